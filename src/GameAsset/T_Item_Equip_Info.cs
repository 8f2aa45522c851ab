/*
 * Holds one row of the equipment table. Both constructors set every field, and the IAssetData
 * methods return ID, _index and 0. AssetManager fills its item_Equip_Info helper first with
 * built-in rows and then from Table/T_Item_Equip_Info.
 */
namespace GameAsset
{
	/// <summary>
	/// One piece of equipment: type, grade, level, stat ranges, price and skill boxes.
	/// </summary>
	public class T_Item_Equip_Info : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		public string _equip_type_strID;
		public int _equip_grade;
		/// <summary>
		/// _is_unique is an int, 0 by default, not a bool.
		/// </summary>
		public int _is_unique;
		public int _need_level;
		/// <summary>
		/// Each stat (ATK, DEF, STR, AGI, INT) has a min and max pair, stored as given with no
		/// check that min is at most max.
		/// </summary>
		public int _ATK_min;
		public int _ATK_max;
		public int _DEF_min;
		public int _DEF_max;
		public int _STR_min;
		public int _STR_max;
		public int _AGI_min;
		public int _AGI_max;
		public int _INT_min;
		public int _INT_max;
		public int _selling_price;
		/// <summary>
		/// Up to three skill box string IDs; a slot left unset stays an empty string.
		/// </summary>
		public string _skillbox_strID_1;
		public string _skillbox_strID_2;
		public string _skillbox_strID_3;
		public string _res_name;
		public string _upgrade_type;

		public T_Item_Equip_Info()
		{
			ID = 0;
			_index = 0;
			_strID = string.Empty;
			_equip_type_strID = string.Empty;
			_equip_grade = 0;
			_is_unique = 0;
			_need_level = 0;
			_ATK_min = 0;
			_ATK_max = 0;
			_DEF_min = 0;
			_DEF_max = 0;
			_STR_min = 0;
			_STR_max = 0;
			_AGI_min = 0;
			_AGI_max = 0;
			_INT_min = 0;
			_INT_max = 0;
			_selling_price = 0;
			_skillbox_strID_1 = string.Empty;
			_skillbox_strID_2 = string.Empty;
			_skillbox_strID_3 = string.Empty;
			_res_name = string.Empty;
			_upgrade_type = string.Empty;
		}

		/// <summary>
		/// Twenty-three parameters in field order. The ten stat ints sit side by side, so a swapped
		/// pair still compiles.
		/// </summary>
		public T_Item_Equip_Info(int ID, int _index, string _strID, string _equip_type_strID, int _equip_grade, int _is_unique, int _need_level, int _ATK_min, int _ATK_max, int _DEF_min, int _DEF_max, int _STR_min, int _STR_max, int _AGI_min, int _AGI_max, int _INT_min, int _INT_max, int _selling_price, string _skillbox_strID_1, string _skillbox_strID_2, string _skillbox_strID_3, string _res_name, string _upgrade_type)
		{
			this.ID = ID;
			this._index = _index;
			this._strID = _strID;
			this._equip_type_strID = _equip_type_strID;
			this._equip_grade = _equip_grade;
			this._is_unique = _is_unique;
			this._need_level = _need_level;
			this._ATK_min = _ATK_min;
			this._ATK_max = _ATK_max;
			this._DEF_min = _DEF_min;
			this._DEF_max = _DEF_max;
			this._STR_min = _STR_min;
			this._STR_max = _STR_max;
			this._AGI_min = _AGI_min;
			this._AGI_max = _AGI_max;
			this._INT_min = _INT_min;
			this._INT_max = _INT_max;
			this._selling_price = _selling_price;
			this._skillbox_strID_1 = _skillbox_strID_1;
			this._skillbox_strID_2 = _skillbox_strID_2;
			this._skillbox_strID_3 = _skillbox_strID_3;
			this._res_name = _res_name;
			this._upgrade_type = _upgrade_type;
		}

		public int GetAssetID()
		{
			return ID;
		}

		/// <summary>
		/// Always 0 for equipment rows.
		/// </summary>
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
