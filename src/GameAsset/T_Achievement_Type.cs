namespace GameAsset
{
	/// <summary>An achievement or daily mission (by its AssetID) and its icon.</summary>
	public class T_Achievement_Type : IAssetData
	{
		public int ID;
		public int _index;
		public string _res_name;

		public T_Achievement_Type()
		{
			_res_name = string.Empty;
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
