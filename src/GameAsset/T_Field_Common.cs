namespace GameAsset
{
	/// <summary>
	/// One named integer setting for the field; VGConfig reads _str_ID as the key and _value.
	/// </summary>
	public class T_Field_Common : IAssetData
	{
		public int ID;
		public int _index;
		public string _str_ID;
		public int _value;

		public T_Field_Common()
		{
			ID = 0;
			_index = 0;
			_str_ID = string.Empty;
			_value = 0;
		}

		public T_Field_Common(int ID, int _index, string _str_ID, int _value)
		{
			this.ID = ID;
			this._index = _index;
			this._str_ID = _str_ID;
			this._value = _value;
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
