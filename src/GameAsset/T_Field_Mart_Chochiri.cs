namespace GameAsset
{
	/// <summary>
	/// One equipment good of the Chochiri shop at a mart level: an equipment box (T_Item_Equip_Box)
	/// and count, and its chance in percent to be stocked.
	/// </summary>
	public class T_Field_Mart_Chochiri : IAssetData
	{
		public int ID;
		public int _index;
		public int _mart_level;
		public int _appearance_pct;
		public string _reward_str_ID;
		public int _reward_value;

		public T_Field_Mart_Chochiri()
		{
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
