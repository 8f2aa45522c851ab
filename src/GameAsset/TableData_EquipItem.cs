/*
 * Defines table rows for equipment types and equipment upgrades, plus a helper that builds and
 * stores the equipment-type rows. Each row class implements IAssetData by reporting its ID as the
 * asset ID, its _index as the index, and a constant code of 0. The helper's RegistData builds a
 * T_Item_Equip_Type from its arguments and passes it to the inherited Add with the same ID, code 0
 * and index. RegistryDefaultData feeds a fixed set of twenty rows through RegistData, and the
 * explicit IAssetHelper members forward the JSON calls to the inherited methods of the same names.
 */
namespace GameAsset
{
	public class T_Item_Equip_Type : IAssetData
	{
		public int     ID;
		public int     _index;
		public string  _equip_type;
		public int     _attack_range;
		public string  _parts_type;

		/// <summary>
		/// Starts every field at zero or an empty string, so a row built without arguments has no
		/// null strings.
		/// </summary>
		public T_Item_Equip_Type()
		{
			ID = 0;
			_index = 0;
			_equip_type = string.Empty;
			_attack_range = 0;
			_parts_type = string.Empty;
		}

		/// <summary>
		/// Each parameter shadows the field of the same name, which is why every assignment goes
		/// through this.
		/// </summary>
		public T_Item_Equip_Type(int ID, int _index, string _equip_type, int _attack_range, string _parts_type)
		{
			this.ID = ID;
			this._index = _index;
			this._equip_type = _equip_type;
			this._attack_range = _attack_range;
			this._parts_type = _parts_type;
		}
	#region framework
		public int  GetAssetID()
		{
			return ID;
		}
		public int  GetCode()
		{
			// The code is 0 for every row, matching the 0 that RegistData passes to Add.
			return 0;
		}
		public int  GetIndex()
		{
			return _index;
		}
	#endregion
	}
	////////////////////////////////////////////////////////////////////////////////////

	public class T_Item_Equip_Type_Helper : AssetHelper<T_Item_Equip_Type>, IAssetHelper
	{
		public T_Item_Equip_Type_Helper()
			: base()
		{
		}

		public bool RegistData(int ID, int _index, string _equip_type, int _attack_range, string _parts_type)
		{
			T_Item_Equip_Type asset = new T_Item_Equip_Type(ID, _index, _equip_type, _attack_range, _parts_type);
			// Add's result is returned unchanged, so the caller sees whatever Add reports for this
			// ID and index.
			return base.Add(ID, 0, _index, asset);
		}

		public override void RegistryDefaultData()
		{
			// IDs run from 200001 to 200020, with _index equal to the ID minus 200000; for
			// example, 200011 has index 11. The weapon rows carry a nonzero _attack_range, while
			// the accessory and armor rows use 0.
			RegistData(200001, 1, "GREATSWORD", 3, "WEAPON"); // 무기
			RegistData(200002, 2, "SWORD", 2, "WEAPON");
			RegistData(200003, 3, "KNUCKLE", 2, "WEAPON");
			RegistData(200004, 4, "MACE", 33, "WEAPON");
			RegistData(200005, 5, "LANCE", 3, "WEAPON");
			RegistData(200006, 6, "LONGBOW", 32, "WEAPON");
			RegistData(200007, 7, "BOWGUN", 31, "WEAPON");
			RegistData(200008, 8, "MUSKET", 36, "WEAPON");
			RegistData(200009, 9, "STAFF", 4, "WEAPON");
			RegistData(200010, 10, "WAND", 6, "WEAPON");

			RegistData(200011, 11, "ACCESSORY", 0, "ACCESSORY"); // 악세사리

			RegistData(200012, 12, "HELMET1", 0, "HELMET");
			RegistData(200013, 13, "ARMOR1", 0, "ARMOR");
			RegistData(200014, 14, "BOOTS1", 0, "BOOTS");
			RegistData(200015, 15, "HELMET2", 0, "HELMET");
			RegistData(200016, 16, "ARMOR2", 0, "ARMOR");
			RegistData(200017, 17, "BOOTS2", 0, "BOOTS");
			RegistData(200018, 18, "HELMET3", 0, "HELMET");
			RegistData(200019, 19, "ARMOR3", 0, "ARMOR");
			RegistData(200020, 20, "BOOTS3", 0, "BOOTS");
		}

		#region framework
		/// <summary>
		/// These explicit implementations let the helper be driven through IAssetHelper, and each
		/// one only delegates.
		/// </summary>
		string IAssetHelper.GetJsonData(int assetID)
		{
			return GetJsonData(assetID);
		}
		string IAssetHelper.GetJsonList()
		{
			return GetJsonList();
		}
		bool IAssetHelper.SetJsonData(string jsonData)
		{
			return SetJsonData(jsonData);
		}

		int IAssetHelper.SetJsonList(string jsonListData)
		{
			return SetJsonList(jsonListData);
		}
		#endregion
	}

	///////////////////////////////////////////////////////////////////////////////

	public class T_Item_Equip_Upgrade : IAssetData
	{
		public int     ID;
		public int     _index;
		public int     _equip_lv;
		public string  _strID;
		public int     _atk_on;
		public int     _def_on;
		public int     _str_on;
		public int     _agi_on;
		public int     _int_on;
		public int     _value_1;
		public int     _value_2;
		public int     _value_3;
		public int     _value_4;
		public int     _value_5;
		public int     _value_6;
		public int     _value_7;
		public int     _value_8;
		public int     _value_9;
		public float   _value_10;

		/// <summary>
		/// Uses the same zero-and-empty defaults as T_Item_Equip_Type; _value_10 is the only float
		/// field.
		/// </summary>
		public T_Item_Equip_Upgrade()
		{
			ID = 0;
			_index = 0;
			_equip_lv = 0;
			_strID = string.Empty;
			_atk_on = 0;
			_def_on = 0;
			_str_on = 0;
			_agi_on = 0;
			_int_on = 0;
			_value_1 = 0;
			_value_2 = 0;
			_value_3 = 0;
			_value_4 = 0;
			_value_5 = 0;
			_value_6 = 0;
			_value_7 = 0;
			_value_8 = 0;
			_value_9 = 0;
			_value_10 = 0;
		}

		/// <summary>
		/// The arguments follow the field declaration order, so callers must pass the nine int
		/// values and then the float in that order.
		/// </summary>
		public T_Item_Equip_Upgrade(int ID, int _index, int _equip_lv, string _strID, int _atk_on, int _def_on, int _str_on, int _agi_on, int _int_on, int _value_1, int _value_2, int _value_3, int _value_4, int _value_5, int _value_6, int _value_7, int _value_8, int _value_9, float _value_10)
		{
			this.ID = ID;
			this._index = _index;
			this._equip_lv = _equip_lv;
			this._strID = _strID;
			this._atk_on = _atk_on;
			this._def_on = _def_on;
			this._str_on = _str_on;
			this._agi_on = _agi_on;
			this._int_on = _int_on;
			this._value_1 = _value_1;
			this._value_2 = _value_2;
			this._value_3 = _value_3;
			this._value_4 = _value_4;
			this._value_5 = _value_5;
			this._value_6 = _value_6;
			this._value_7 = _value_7;
			this._value_8 = _value_8;
			this._value_9 = _value_9;
			this._value_10 = _value_10;
		}
		#region framework
		public int  GetAssetID()
		{
			return ID;
		}
		public int  GetCode()
		{
			// As with the equipment-type row, the code is always 0.
			return 0;
		}
		public int  GetIndex()
		{
			return _index;
		}
	#endregion
	}
}
