using GameAsset;

namespace JalbeRa
{
	/// <summary>
	/// A unit as a field and its battles see it: its camp, kind, stats with equipment and buffs
	/// counted, its HP and MP, and the skill in each of its four slots with its level.
	/// </summary>
	public interface VIFieldUnit
	{
		enum UnitType
		{
			Character,
			Monster,
		}

		bool IsEnemyCamp { get; }

		UnitType GetUnitType();

		long GetUniqID();

		int GetSTR();

		int GetAGI();

		int GetINT();

		/// <summary>Null for an empty slot.</summary>
		T_Skill_Info GetSkillAsset(int _slot);

		int GetSkillLevel(int _slot);

		int GetHP();

		int GetMaxHP();

		int GetMP();

		int GetMaxMP();

		int GetATK();

		int GetDEF();

		/// <summary>The eBattleDamageType of the skill in the slot.</summary>
		int GetSkillDamageType(int _slot);

		/// <summary>
		/// Changes HP by the value, kept between 0 and the maximum; _isSave saves a player's unit on the
		/// game server.
		/// </summary>
		void ChangeHp(int _value, bool _isSave);

		void ChangeMp(int _value, bool _isSave);
	}
}
