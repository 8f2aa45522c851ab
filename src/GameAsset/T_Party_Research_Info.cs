/*
 * Holds one party research row as public fields with no logic of its own. The base and factor
 * pairs and the cost fields are stored as given and never combined here, and IAssetData sees only
 * ID and _index.
 */
namespace GameAsset
{
	/// <summary>
	/// One party research node: unlock level, effect target, level cap, effect base and factor,
	/// level-up cost and one-time open cost.
	/// </summary>
	public class T_Party_Research_Info : IAssetData
	{
		public int ID;
		public string _strID;
		public int _index;
		public int _need_character_lv;
		public string _option_type;
		public string _target_type;
		public string _target_ID;
		public int _max_lv;
		public int _effect_base;
		public int _effect_factor;
		public string _lv_up_cost_type;
		public string _lv_up_cost_strID;
		public int _lv_up_cost_value_base;
		public int _lv_up_cost_value_factor;
		public string _open_cost_type;
		public string _open_cost_strID;
		public int _open_cost_value;
		public int _sub_index;
		public string _res_name;

		/// <summary>
		/// Sets every string to string.Empty rather than null, so a row built this way can be read
		/// field by field without null checks; the full constructor copies whatever it gets, null
		/// included.
		/// </summary>
		public T_Party_Research_Info()
		{
			ID = 0;
			_strID = string.Empty;
			_index = 0;
			_need_character_lv = 0;
			_option_type = string.Empty;
			_target_type = string.Empty;
			_target_ID = string.Empty;
			_max_lv = 0;
			_effect_base = 0;
			_effect_factor = 0;
			_lv_up_cost_type = string.Empty;
			_lv_up_cost_strID = string.Empty;
			_lv_up_cost_value_base = 0;
			_lv_up_cost_value_factor = 0;
			_open_cost_type = string.Empty;
			_open_cost_strID = string.Empty;
			_open_cost_value = 0;
			_sub_index = 0;
			_res_name = string.Empty;
		}

		/// <summary>
		/// Arguments follow field order, with _strID before _index, the reverse of
		/// T_Item_Equip_Skill_Box. Swapping those two fails to compile because their types differ,
		/// but swapping two ints such as _max_lv and _effect_base compiles and stores the wrong
		/// values.
		/// </summary>
		public T_Party_Research_Info(int ID, string _strID, int _index, int _need_character_lv, string _option_type, string _target_type, string _target_ID, int _max_lv, int _effect_base, int _effect_factor, string _lv_up_cost_type, string _lv_up_cost_strID, int _lv_up_cost_value_base, int _lv_up_cost_value_factor, string _open_cost_type, string _open_cost_strID, int _open_cost_value, int _sub_index, string _res_name)
		{
			this.ID = ID;
			this._strID = _strID;
			this._index = _index;
			this._need_character_lv = _need_character_lv;
			this._option_type = _option_type;
			this._target_type = _target_type;
			this._target_ID = _target_ID;
			this._max_lv = _max_lv;
			this._effect_base = _effect_base;
			this._effect_factor = _effect_factor;
			this._lv_up_cost_type = _lv_up_cost_type;
			this._lv_up_cost_strID = _lv_up_cost_strID;
			this._lv_up_cost_value_base = _lv_up_cost_value_base;
			this._lv_up_cost_value_factor = _lv_up_cost_value_factor;
			this._open_cost_type = _open_cost_type;
			this._open_cost_strID = _open_cost_strID;
			this._open_cost_value = _open_cost_value;
			this._sub_index = _sub_index;
			this._res_name = _res_name;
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
			// _sub_index plays no part in GetIndex or GetAssetID.
			return _index;
		}
	}
}
