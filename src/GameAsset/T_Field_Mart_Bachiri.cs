namespace GameAsset
{
	/// <summary>
	/// One potion on the Bachiri shop's list at a mart level: what it heals (rolled within the
	/// ranges when the stock is made), its price range, and its chance in percent to be stocked.
	/// </summary>
	public class T_Field_Mart_Bachiri : IAssetData
	{
		public int ID;
		public int _index;
		public string _goods_type;
		public int _mart_level;
		public int _appearance_pct;
		public int _hp_value_min;
		public int _hp_value_max;
		public int _mp_value_min;
		public int _mp_value_max;
		public int _cost_min;
		public int _cost_max;

		public T_Field_Mart_Bachiri()
		{
			_goods_type = string.Empty;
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
