namespace GameAsset
{
	/// <summary>
	/// One weighted entry of a map object box: the rows sharing _str_ID form the box.
	/// </summary>
	public class T_Field_Map_Object_Box : IAssetData
	{
		public int ID;
		public int _index;
		public string _str_ID;
		public int _pdf;
		public int _map_object_ID;

		public T_Field_Map_Object_Box()
		{
			ID = 0;
			_index = 0;
			_str_ID = string.Empty;
			_pdf = 0;
			_map_object_ID = 0;
		}

		public T_Field_Map_Object_Box(int ID, int _index, string _str_ID, int _pdf, int _map_object_ID)
		{
			this.ID = ID;
			this._index = _index;
			this._str_ID = _str_ID;
			this._pdf = _pdf;
			this._map_object_ID = _map_object_ID;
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
