namespace GameAsset
{
	/// <summary>
	/// One entry of a character box: rows sharing _str_ID make one box, _pdf is the entry's weight
	/// in it, and it yields _character_ID at _grade.
	/// </summary>
	public class T_Character_Box : IAssetData
	{
		public int ID;
		public int _index;
		public string _str_ID;
		public int _pdf;
		public int _character_ID;
		public int _grade;

		public T_Character_Box()
		{
			_str_ID = string.Empty;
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
