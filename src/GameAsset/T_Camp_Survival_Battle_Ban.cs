/*
 * Holds weekly ban rows for survival battle, plus a helper that registers seven defaults and
 * forwards JSON calls to AssetHelper. RegistData wraps its nine arguments in a
 * T_Camp_Survival_Battle_Ban and adds it keyed by ID, with code 0 and _index as the index,
 * matching what GetCode and GetIndex return.
 */
using UnityEngine;

// Game data
namespace GameAsset
{
	// data
	/// <summary>
	/// Weekly ban row for survival battle: up to three job IDs, plus _is_ban_M and _is_ban_F
	/// kept as 0/1 ints.
	/// </summary>
	public class T_Camp_Survival_Battle_Ban : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		public int _ban_job_id_1;
		public int _ban_job_id_2;
		public int _ban_job_id_3;
		/// <summary>
		/// Both flags are 1 in every default row.
		/// </summary>
		public int _is_ban_M;
		public int _is_ban_F;
		/// <summary>
		/// Runs from 1 to 6 across the first six default rows and is 0 in the seventh.
		/// </summary>
		public int _week;
		// Constructor
		public T_Camp_Survival_Battle_Ban()
		{
			ID = 0;
			_index = 0;
			_strID = string.Empty;
			_ban_job_id_1 = 0;
			_ban_job_id_2 = 0;
			_ban_job_id_3 = 0;
			_is_ban_M = 0;
			_is_ban_F = 0;
			_week = 0;
		}

		// Constructor
		public T_Camp_Survival_Battle_Ban( int ID, int _index, string _strID, int _ban_job_id_1, int _ban_job_id_2, int _ban_job_id_3, int _is_ban_M, int _is_ban_F, int _week )
		{
			this.ID = ID;
			this._index = _index;
			this._strID = _strID;
			this._ban_job_id_1 = _ban_job_id_1;
			this._ban_job_id_2 = _ban_job_id_2;
			this._ban_job_id_3 = _ban_job_id_3;
			this._is_ban_M = _is_ban_M;
			this._is_ban_F = _is_ban_F;
			this._week = _week;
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

	// define of helper class
	public class T_Camp_Survival_Battle_Ban_Helper : AssetHelper<T_Camp_Survival_Battle_Ban>, IAssetHelper {

		// Constructor
		public T_Camp_Survival_Battle_Ban_Helper ()
		{
		}

		// Add new data
		public bool RegistData( int ID, int _index, string _strID, int _ban_job_id_1, int _ban_job_id_2, int _ban_job_id_3, int _is_ban_M, int _is_ban_F, int _week)
		{
			T_Camp_Survival_Battle_Ban pData = new T_Camp_Survival_Battle_Ban( ID, _index, _strID, _ban_job_id_1, _ban_job_id_2, _ban_job_id_3, _is_ban_M, _is_ban_F, _week);
			// Add's result is returned unchanged and ignored by RegistryDefaultData.
			return base.Add( ID, 0, _index, pData);
		}

		// Generate default data
		public override void RegistryDefaultData()
		{
		    RegistData( 627001, 1, "BAN_001", 101001, 101010, 101019, 1, 1, 1);
		    RegistData( 627002, 2, "BAN_002", 101004, 101011, 101021, 1, 1, 2);
		    RegistData( 627003, 3, "BAN_003", 101006, 101013, 101022, 1, 1, 3);
		    RegistData( 627004, 4, "BAN_004", 101007, 101014, 101024, 1, 1, 4);
		    RegistData( 627005, 5, "BAN_005", 101008, 101015, 101025, 1, 1, 5);
		    RegistData( 627006, 6, "BAN_006", 101009, 101018, 101027, 1, 1, 6);
		    // BAN_007 differs from the other rows: its week is 0 and all three job slots are 0,
		    // while both flags stay 1.
		    RegistData( 627007, 7, "BAN_007", 0, 0, 0, 1, 1, 0);
		}

		string IAssetHelper.GetJsonData( int assetID )
		{
			// The simple-name call resolves to the inherited AssetHelper method, so this explicit
			// member only forwards and does not recurse.
			return GetJsonData( assetID );
		}

		string IAssetHelper.GetJsonList()
		{
			return GetJsonList();
		}

		bool IAssetHelper.SetJsonData( string jsonData )
		{
			return SetJsonData( jsonData );
		}

		int IAssetHelper.SetJsonList( string jsonListData )
		{
			return SetJsonList( jsonListData );
		}
	}
}
