/*
 * Holds one row of the field map object table. Both constructors set every field, and the
 * IAssetData methods return ID, _index and 0.
 */
namespace GameAsset
{
	/// <summary>
	/// One object placed on a field map and the reward it gives.
	/// </summary>
	public class T_Field_Map_Object : IAssetData
	{
		public int ID;
		public int _index;
		public string _object_strID;
		/// <summary>
		/// _is_vanished and _is_shining are ints rather than bools, both 0 by default.
		/// </summary>
		public int _is_vanished;
		public int _is_shining;
		public string _res_name;
		public string _reward_type;
		public string _reward_ID;
		public int _reward_value;

		public T_Field_Map_Object()
		{
			ID = 0;
			_index = 0;
			_object_strID = string.Empty;
			_is_vanished = 0;
			_is_shining = 0;
			_res_name = string.Empty;
			_reward_type = string.Empty;
			_reward_ID = string.Empty;
			_reward_value = 0;
		}

		/// <summary>
		/// Parameters follow the field order. The last three form the reward as type, string ID and
		/// amount.
		/// </summary>
		public T_Field_Map_Object(int ID, int _index, string _object_strID, int _is_vanished, int _is_shining, string _res_name, string _reward_type, string _reward_ID, int _reward_value)
		{
			this.ID = ID;
			this._index = _index;
			this._object_strID = _object_strID;
			this._is_vanished = _is_vanished;
			this._is_shining = _is_shining;
			this._res_name = _res_name;
			this._reward_type = _reward_type;
			this._reward_ID = _reward_ID;
			this._reward_value = _reward_value;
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
