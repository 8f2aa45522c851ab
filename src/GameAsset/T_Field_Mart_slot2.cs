namespace GameAsset
{
	/// <summary>
	/// One NPC of the second slot of a shop type, picked by its _pdf weight; _name gives its kind
	/// (VMart_Slot2.GetNpcType); a wanderer offers up to two rewards.
	/// </summary>
	public class T_Field_Mart_slot2 : IAssetData
	{
		public int ID;
		public int _index;
		public string _name;
		public string _mart_slot2_type;
		public int _pdf;
		public string _reward1_type;
		public string _reward1_str_ID;
		public int _reward1_value;
		public string _reward2_type;
		public string _reward2_str_ID;
		public int _reward2_value;

		public T_Field_Mart_slot2()
		{
			_name = string.Empty;
			_mart_slot2_type = string.Empty;
			_reward1_type = string.Empty;
			_reward1_str_ID = string.Empty;
			_reward2_type = string.Empty;
			_reward2_str_ID = string.Empty;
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
