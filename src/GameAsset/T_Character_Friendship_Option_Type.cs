/*
 * One row of a friendship option table: ID is the asset ID, _index the index, and GetCode always
 * returns 0.
 */
namespace GameAsset
{
	/// <summary>
	/// One friendship bonus kind, named by _option_type.
	/// </summary>
	public class T_Character_Friendship_Option_Type : IAssetData
	{
		public int ID;
		public int _index;
		public string _option_type;

		/// <summary>
		/// Defaults leave _option_type as an empty string, never null.
		/// </summary>
		public T_Character_Friendship_Option_Type()
		{
			ID = 0;
			_index = 0;
			_option_type = string.Empty;
		}

		public T_Character_Friendship_Option_Type(int ID, int _index, string _option_type)
		{
			this.ID = ID;
			this._index = _index;
			this._option_type = _option_type;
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
