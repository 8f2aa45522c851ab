namespace GameAsset
{
	/// <summary>
	/// The price of opening coffin slot _index (GOLD or GEM).
	/// </summary>
	public class T_Camp_Coffin_Slot : IAssetData
	{
		public int ID;
		public int _index;
		public string _cost_type;
		public int _cost_value;

		public T_Camp_Coffin_Slot()
		{
			_cost_type = string.Empty;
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
