namespace GameAsset
{
	/// <summary>
	/// One weighted entry of a field monster box (the rows sharing _str_ID, a field's
	/// _monster_box_ID or _boss_box_ID): the monster (T_Field_Monster) drawn by its _pdf weight.
	/// </summary>
	public class T_Field_Monster_Box : IAssetData
	{
		public int ID;
		public int _index;
		public string _str_ID = string.Empty;
		public int _pdf;
		public int _monster_ID;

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
