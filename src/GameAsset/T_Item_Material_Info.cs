namespace GameAsset
{
	/// <summary>A material item (e.g. a sealed stone): its string ID and its icon's sprite.</summary>
	public class T_Item_Material_Info : IAssetData
	{
		public int ID;
		public int _index;
		public string _str_ID;
		public string _res_name;

		public T_Item_Material_Info()
		{
			_str_ID = string.Empty;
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
