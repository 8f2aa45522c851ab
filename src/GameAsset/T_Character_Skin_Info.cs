/*
 * Holds one row of the character skin table. Both constructors set every field, and the IAssetData
 * methods return ID, _index and a constant 0 code.
 */
namespace GameAsset
{
	/// <summary>
	/// One character skin: the character it belongs to, its price and one bonus given as option
	/// type, target and value.
	/// </summary>
	public class T_Character_Skin_Info : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		public string _skin_type;
		public int _skin_index;
		public string _res_name;
		public string _link_character_strID;
		public int _price_KRW;
		public string _option_type;
		public string _target_type;
		public string _target_ID;
		public int _option_value;
		public int _gender;
		public int _voice_type;

		/// <summary>
		/// Strings default to string.Empty and numbers to 0, so a row built this way has no null
		/// fields.
		/// </summary>
		public T_Character_Skin_Info()
		{
			ID = 0;
			_index = 0;
			_strID = string.Empty;
			_skin_type = string.Empty;
			_skin_index = 0;
			_res_name = string.Empty;
			_link_character_strID = string.Empty;
			_price_KRW = 0;
			_option_type = string.Empty;
			_target_type = string.Empty;
			_target_ID = string.Empty;
			_option_value = 0;
			_gender = 0;
			_voice_type = 0;
		}

		/// <summary>
		/// Parameters follow the field order exactly. Many string arguments sit side by side, so
		/// swapping two still compiles; callers must keep this order.
		/// </summary>
		public T_Character_Skin_Info(int ID, int _index, string _strID, string _skin_type, int _skin_index, string _res_name, string _link_character_strID, int _price_KRW, string _option_type, string _target_type, string _target_ID, int _option_value, int _gender, int _voice_type)
		{
			this.ID = ID;
			this._index = _index;
			this._strID = _strID;
			this._skin_type = _skin_type;
			this._skin_index = _skin_index;
			this._res_name = _res_name;
			this._link_character_strID = _link_character_strID;
			this._price_KRW = _price_KRW;
			this._option_type = _option_type;
			this._target_type = _target_type;
			this._target_ID = _target_ID;
			this._option_value = _option_value;
			this._gender = _gender;
			this._voice_type = _voice_type;
		}

		public int GetAssetID()
		{
			return ID;
		}

		/// <summary>
		/// Always 0 for every skin row.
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
