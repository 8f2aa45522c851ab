namespace GameAsset
{
	/// <summary>
	/// One character: its name key, art, gender (defPlayerSexType) and the job it starts with.
	/// </summary>
	public class T_Character_Info : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		public string _res_name;
		public int _gender;
		public int _job_ID;

		public T_Character_Info()
		{
			_strID = string.Empty;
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
