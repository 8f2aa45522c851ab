namespace GameAsset
{
	/// <summary>
	/// One named integer setting for events; VGConfig reads _strID as the key and _value.
	/// </summary>
	public class T_Event_Common : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		public int _value;

		public T_Event_Common()
		{
			ID = 0;
			_index = 0;
			_strID = string.Empty;
			_value = 0;
		}

		public T_Event_Common(int ID, int _index, string _strID, int _value)
		{
			this.ID = ID;
			this._index = _index;
			this._strID = _strID;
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
