namespace GameAsset
{
	/// <summary>
	/// One job: the weapon types (T_Item_Equip_Type._equip_type, comma separated) it can use, its
	/// stats at level 1 (each grows by a tenth of itself per level) and its four skill slots (0 =
	/// empty).
	/// </summary>
	public class T_Character_Job_Info : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		public string _weapon_type;
		public int _hp;
		public int _mp;
		public int _str;
		public int _agi;
		public int _int;
		public int _skill_ID_1;
		public int _skill_ID_2;
		public int _skill_ID_3;
		public int _skill_ID_4;

		public T_Character_Job_Info()
		{
			_strID = string.Empty;
			_weapon_type = string.Empty;
		}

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
