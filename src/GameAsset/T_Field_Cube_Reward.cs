/*
 * Holds one row of the field cube reward table, with ID and _index as the asset keys and a code
 * that is always 0.
 */
namespace GameAsset
{
	/// <summary>
	/// One reward of a field cube; the rows sharing _str_ID form the cube and _pdf is the weight.
	/// </summary>
	public class T_Field_Cube_Reward : IAssetData
	{
		public int ID;
		public int _index;
		public string _str_ID;
		public int _pdf;
		public int _max_count;
		public string _reward_type;
		public string _reward_strID;
		public int _reward_value;

		/// <summary>
		/// Defaults are empty strings and zeros, so an unset row has weight 0.
		/// </summary>
		public T_Field_Cube_Reward()
		{
			ID = 0;
			_index = 0;
			_str_ID = string.Empty;
			_pdf = 0;
			_max_count = 0;
			_reward_type = string.Empty;
			_reward_strID = string.Empty;
			_reward_value = 0;
		}

		/// <summary>
		/// Parameters follow the field order. The last three name one reward as a type, a string ID
		/// and an amount.
		/// </summary>
		public T_Field_Cube_Reward(int ID, int _index, string _str_ID, int _pdf, int _max_count, string _reward_type, string _reward_strID, int _reward_value)
		{
			this.ID = ID;
			this._index = _index;
			this._str_ID = _str_ID;
			this._pdf = _pdf;
			this._max_count = _max_count;
			this._reward_type = _reward_type;
			this._reward_strID = _reward_strID;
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
