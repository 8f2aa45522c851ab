/*
 * Holds event exchange rows, each trading one or two material costs for one reward, plus a helper
 * that builds the default table and exposes it as JSON through IAssetHelper. RegistryDefaultData
 * calls RegistData once per row. RegistData copies its twelve arguments into a new
 * T_Camp_Hunting_Event_Reward and hands it to the base Add, keyed by ID with 0 for both code and
 * index. The four JSON members only forward to the inherited AssetHelper methods.
 */
using UnityEngine;

// Game data
namespace GameAsset
{
	// data
	/// <summary>
	/// One event exchange row: up to two material costs (_need_*_1 and _need_*_2) for one
	/// reward of _reward_type/_reward_strID, _reward_value units of it.
	/// </summary>
	public class T_Camp_Hunting_Event_Reward : IAssetData
	{
		/// <summary>
		/// Key passed to Add and returned by GetAssetID; the default rows use 630001 to 630013.
		/// </summary>
		public int ID;
		public string _strID;
		public int _max_count;
		public string _need_type_1;
		public string _need_strID_1;
		public int _need_value_1;
		public string _need_type_2;
		public string _need_strID_2;
		public int _need_value_2;
		public string _reward_type;
		public string _reward_strID;
		public int _reward_value;
		// Constructor
		public T_Camp_Hunting_Event_Reward()
		{
			ID = 0;
			_strID = string.Empty;
			_max_count = 0;
			_need_type_1 = string.Empty;
			_need_strID_1 = string.Empty;
			_need_value_1 = 0;
			_need_type_2 = string.Empty;
			_need_strID_2 = string.Empty;
			_need_value_2 = 0;
			_reward_type = string.Empty;
			_reward_strID = string.Empty;
			_reward_value = 0;
		}

		// Constructor
		public T_Camp_Hunting_Event_Reward( int ID, string _strID, int _max_count, string _need_type_1, string _need_strID_1, int _need_value_1, string _need_type_2, string _need_strID_2, int _need_value_2, string _reward_type, string _reward_strID, int _reward_value )
		{
			this.ID = ID;
			this._strID = _strID;
			this._max_count = _max_count;
			this._need_type_1 = _need_type_1;
			this._need_strID_1 = _need_strID_1;
			this._need_value_1 = _need_value_1;
			this._need_type_2 = _need_type_2;
			this._need_strID_2 = _need_strID_2;
			this._need_value_2 = _need_value_2;
			this._reward_type = _reward_type;
			this._reward_strID = _reward_strID;
			this._reward_value = _reward_value;
		}

		public int GetAssetID()
		{
			return ID;
		}

		public int GetCode()
		{
			// Always 0, the same code value RegistData passes to Add.
			return 0;
		}

		public int GetIndex()
		{
			// Always 0, because this class has no _index field and RegistData also passes 0 as the
			// index to Add.
			return 0;
		}
	}

	// define of helper class
	public class T_Camp_Hunting_Event_Reward_Helper : AssetHelper<T_Camp_Hunting_Event_Reward>, IAssetHelper {

		// Constructor
		public T_Camp_Hunting_Event_Reward_Helper ()
		{
		}

		// Add new data
		public bool RegistData( int ID, string _strID, int _max_count, string _need_type_1, string _need_strID_1, int _need_value_1, string _need_type_2, string _need_strID_2, int _need_value_2, string _reward_type, string _reward_strID, int _reward_value)
		{
			T_Camp_Hunting_Event_Reward pData = new T_Camp_Hunting_Event_Reward( ID, _strID, _max_count, _need_type_1, _need_strID_1, _need_value_1, _need_type_2, _need_strID_2, _need_value_2, _reward_type, _reward_strID, _reward_value);
			// Hands back whatever the base Add reports, though RegistryDefaultData ignores every
			// result.
			return base.Add( ID, 0, 0, pData);
		}

		// Generate default data
		public override void RegistryDefaultData()
		{
		    // Row 630001 needs both costs, 20 HOLLOWEEN_CANDY plus 10 HOLLOWEEN_PRESENT, and gives
		    // one SKIN with _max_count 1.
		    RegistData( 630001, "HOLLOWEEN_REWARD_1", 1, "MATERIAL", "HOLLOWEEN_CANDY", 20, "MATERIAL", "HOLLOWEEN_PRESENT", 10, "SKIN", "SKIN_HERO_1", 1);
		    // _need_type_2 and _need_strID_2 are empty here, yet _need_value_2 is 10, and it is 1
		    // in the later single-cost rows, so a zero value does not mark an unused second cost.
		    // GEM and GOLD rows put "0" in _reward_strID and carry the amount in _reward_value.
		    RegistData( 630002, "HOLLOWEEN_REWARD_2", 1, "MATERIAL", "HOLLOWEEN_PRESENT", 30, "", "", 10, "GEM", "0", 1000);
		    RegistData( 630003, "HOLLOWEEN_REWARD_3", 2, "MATERIAL", "HOLLOWEEN_CANDY", 50, "MATERIAL", "HOLLOWEEN_PRESENT", 10, "GEM", "0", 500);
		    RegistData( 630004, "HOLLOWEEN_REWARD_4", 5, "MATERIAL", "HOLLOWEEN_CANDY", 10, "MATERIAL", "HOLLOWEEN_PRESENT", 3, "MATERIAL", "DINO_BEAD", 4);
		    RegistData( 630005, "HOLLOWEEN_REWARD_5", 5, "MATERIAL", "HOLLOWEEN_CANDY", 20, "MATERIAL", "HOLLOWEEN_PRESENT", 1, "MATERIAL", "HOOCHIRI_FLOWER", 4);
		    RegistData( 630006, "HOLLOWEEN_REWARD_6", 5, "MATERIAL", "HOLLOWEEN_CANDY", 15, "", "", 1, "MATERIAL", "BAT_SCROLL", 200);
		    // Rows 630007 to 630011 lower the candy cost by 2 each (10, 8, 6, 4, 2) as the potion
		    // suffix drops from 5 to 1.
		    RegistData( 630007, "HOLLOWEEN_REWARD_7", 10, "MATERIAL", "HOLLOWEEN_CANDY", 10, "", "", 1, "ITEM", "EXP_BIG_POTION_5", 1);
		    RegistData( 630008, "HOLLOWEEN_REWARD_8", 10, "MATERIAL", "HOLLOWEEN_CANDY", 8, "", "", 1, "ITEM", "EXP_BIG_POTION_4", 1);
		    RegistData( 630009, "HOLLOWEEN_REWARD_9", 10, "MATERIAL", "HOLLOWEEN_CANDY", 6, "", "", 1, "ITEM", "EXP_BIG_POTION_3", 1);
		    RegistData( 630010, "HOLLOWEEN_REWARD_10", 10, "MATERIAL", "HOLLOWEEN_CANDY", 4, "", "", 1, "ITEM", "EXP_BIG_POTION_2", 1);
		    RegistData( 630011, "HOLLOWEEN_REWARD_11", 10, "MATERIAL", "HOLLOWEEN_CANDY", 2, "", "", 1, "ITEM", "EXP_BIG_POTION_1", 1);
		    RegistData( 630012, "HOLLOWEEN_REWARD_12", 5, "MATERIAL", "HOLLOWEEN_PRESENT", 5, "", "", 1, "GOLD", "0", 20000);
		    RegistData( 630013, "HOLLOWEEN_REWARD_13", 10, "MATERIAL", "HOLLOWEEN_CANDY", 10, "", "", 1, "GOLD", "0", 5000);
		}

		string IAssetHelper.GetJsonData( int assetID )
		{
			// The unqualified call binds to the inherited AssetHelper method rather than to this
			// explicit implementation, so it does not recurse. These forwards are reachable only
			// through an IAssetHelper reference.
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
