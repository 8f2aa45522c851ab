namespace GameAsset
{
	/// <summary>
	/// One stock of the character shop of a shop type: picked by its _pdf weight, it offers
	/// _reward_value units from the character box _reward_str_ID at a discount rolled in percent.
	/// </summary>
	public class T_Field_Mart_slot1 : IAssetData
	{
		public int ID;
		public int _index;
		public string _mart_slot1_type;
		public int _pdf;
		public int _decrease_cost_pct_min;
		public int _decrease_cost_pct_max;
		public string _reward_str_ID;
		public int _reward_value;

		public T_Field_Mart_slot1()
		{
			_mart_slot1_type = string.Empty;
			_reward_str_ID = string.Empty;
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
