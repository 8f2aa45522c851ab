namespace JalbeRa
{
	/// <summary>
	/// Stat bonuses a unit gets from buffs. Packs add up with +, which leaves both operands as they
	/// are and counts a null operand as an empty pack.
	/// </summary>
	public class CharacterBuffStatPack
	{
		public int m_STR;
		public int m_AGI;
		public int m_INT;
		public int m_ATK;
		public int m_DEF;

		public void Clear()
		{
			m_STR = 0;
			m_AGI = 0;
			m_INT = 0;
			m_ATK = 0;
			m_DEF = 0;
		}

		public static CharacterBuffStatPack operator +(CharacterBuffStatPack _lhs, CharacterBuffStatPack _rhs)
		{
			CharacterBuffStatPack pack = new CharacterBuffStatPack();
			foreach (CharacterBuffStatPack add in new CharacterBuffStatPack[] { _lhs, _rhs })
			{
				if (add == null)
				{
					continue;
				}
				pack.m_STR += add.m_STR;
				pack.m_AGI += add.m_AGI;
				pack.m_INT += add.m_INT;
				pack.m_ATK += add.m_ATK;
				pack.m_DEF += add.m_DEF;
			}
			return pack;
		}
	}
}
