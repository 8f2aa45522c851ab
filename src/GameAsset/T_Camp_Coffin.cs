namespace GameAsset
{
	/// <summary>
	/// Coffin recovery of one unit grade (_index): the seconds a rest takes, the seconds one paid
	/// shortening takes off and its gem price.
	/// </summary>
	public class T_Camp_Coffin : IAssetData
	{
		public int ID;
		public int _index;
		public int _need_time;
		public int _dec_time;
		public int _dec_cost;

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
