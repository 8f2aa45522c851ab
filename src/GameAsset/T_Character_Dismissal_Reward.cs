namespace GameAsset
{
	/// <summary>
	/// What dismissing a unit of grade _character_grade gives: _reward_value of the material
	/// _reward_strID (a sealed stone).
	/// </summary>
	public class T_Character_Dismissal_Reward : IAssetData
	{
		public int ID;
		public int _index;
		public int _character_grade;
		public string _reward_strID;
		public int _reward_value;

		public T_Character_Dismissal_Reward()
		{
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
