namespace GameAsset
{
	/// <summary>
	/// Row of the field monster box table. Nothing reads its columns yet, so only the key fields
	/// are kept.
	/// </summary>
	public class T_Field_Monster_Box : IAssetData
	{
		public int ID;
		public int _index;

		public T_Field_Monster_Box()
		{
			ID = 0;
			_index = 0;
		}

		public T_Field_Monster_Box(int ID, int _index)
		{
			this.ID = ID;
			this._index = _index;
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
