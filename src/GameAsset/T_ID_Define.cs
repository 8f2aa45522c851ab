/*
 * Holds one ID-table row: a starting ID, a _maxID and a type name. GetCode and GetIndex always
 * return 0, so only GetAssetID varies between rows.
 */
namespace GameAsset
{
	public class T_ID_Define : IAssetData
	{
		public int ID;
		public int _maxID;
		public string _rewardType;
		
		public T_ID_Define()
		{
			ID = 0;
			_maxID = 0;
			_rewardType = string.Empty;
		}
		
		public T_ID_Define(int ID, int _maxID, string _rewardType)
		{
			this.ID = ID;
			this._maxID = _maxID;
			this._rewardType = _rewardType;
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
			return 0;
		}
	}
}
