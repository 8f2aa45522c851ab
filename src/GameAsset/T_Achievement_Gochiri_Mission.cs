namespace GameAsset
{
	/// <summary>
	/// One Gochiri mission, in _index order: what it asks (_require_value: a count, or a zone for a
	/// zone mission) and its reward.
	/// </summary>
	public class T_Achievement_Gochiri_Mission : IAssetData
	{
		public int ID;
		public int _index;
		public int _require_value;
		public string _reward_type;
		public string _reward_strID;
		public int _reward_value;

		public T_Achievement_Gochiri_Mission()
		{
			_reward_type = string.Empty;
			_reward_strID = string.Empty;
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
