namespace GameAsset
{
	/// <summary>
	/// One weighted entry of a trap box (the rows sharing _str_ID, a field's _trap_str_ID): the trap's
	/// kind (VMTrap.eTrapType), its strength drawn between _trap_damage_min and _trap_damage_max (a
	/// damage trap's percent of max HP, a summon trap's count of monsters) and its area (a
	/// VSkillManager area code).
	/// </summary>
	public class T_Field_Trap_Box : IAssetData
	{
		public int ID;
		public int _index;
		public string _str_ID = string.Empty;
		public int _pdf;
		public int _trap_type;
		public int _trap_damage_min;
		public int _trap_damage_max;
		public int _trap_range_index;

		public int GetAssetID()
		{
			return ID;
		}

		public int GetCode()
		{
			return 0;
		}

		public int GetIndex()
		{
			return _index;
		}
	}
}
