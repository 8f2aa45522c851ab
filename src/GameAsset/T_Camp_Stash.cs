/*
 * Holds storage expansion steps, each giving slot caps for equipment and items and the cost of
 * each, plus a helper that registers ten default steps and forwards JSON reads and writes to
 * AssetHelper. RegistData builds a T_Camp_Stash and passes ID, code 0 and _index to the base Add,
 * the same values that GetAssetID, GetCode and GetIndex return.
 */
using UnityEngine;

// Game data
namespace GameAsset
{
	// data
	/// <summary>
	/// One storage expansion step: the equipment and item slot caps at this _index, and the
	/// cost of each.
	/// </summary>
	public class T_Camp_Stash : IAssetData
	{
		public int ID;
		/// <summary>
		/// Step number, 1 to 10 in the defaults; it is passed to Add as the index and returned by
		/// GetIndex.
		/// </summary>
		public int _index;
		public int _max_slot_equip;
		public string _cost_type_equip;
		public int _cost_value_equip;
		public int _max_slot_item;
		public string _cost_type_item;
		public int _cost_value_item;
		// Constructor
		public T_Camp_Stash()
		{
			ID = 0;
			_index = 0;
			_max_slot_equip = 0;
			_cost_type_equip = string.Empty;
			_cost_value_equip = 0;
			_max_slot_item = 0;
			_cost_type_item = string.Empty;
			_cost_value_item = 0;
		}

		// Constructor
		public T_Camp_Stash( int ID, int _index, int _max_slot_equip, string _cost_type_equip, int _cost_value_equip, int _max_slot_item, string _cost_type_item, int _cost_value_item )
		{
			this.ID = ID;
			this._index = _index;
			this._max_slot_equip = _max_slot_equip;
			this._cost_type_equip = _cost_type_equip;
			this._cost_value_equip = _cost_value_equip;
			this._max_slot_item = _max_slot_item;
			this._cost_type_item = _cost_type_item;
			this._cost_value_item = _cost_value_item;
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
	public class T_Camp_Stash_Helper : AssetHelper<T_Camp_Stash>, IAssetHelper {

		// Constructor
		public T_Camp_Stash_Helper ()
		{
		}

		// Add new data
		public bool RegistData( int ID, int _index, int _max_slot_equip, string _cost_type_equip, int _cost_value_equip, int _max_slot_item, string _cost_type_item, int _cost_value_item)
		{
			T_Camp_Stash pData = new T_Camp_Stash( ID, _index, _max_slot_equip, _cost_type_equip, _cost_value_equip, _max_slot_item, _cost_type_item, _cost_value_item);
			// Add's result goes back to the caller, but RegistryDefaultData ignores it.
			return base.Add( ID, 0, _index, pData);
		}

		// Generate default data
		public override void RegistryDefaultData()
		{
		    // Step 1 is the starting size at 0 GOLD. Each later step adds 5 slots to both caps (20
		    // up to 65). Steps 2 and 3 cost GOLD and steps from 4 on cost GEM. The equip and item
		    // columns hold identical values in every row.
		    RegistData( 600001, 1, 20, "GOLD", 0, 20, "GOLD", 0);
		    RegistData( 600002, 2, 25, "GOLD", 25000, 25, "GOLD", 25000);
		    RegistData( 600003, 3, 30, "GOLD", 50000, 30, "GOLD", 50000);
		    RegistData( 600004, 4, 35, "GEM", 500, 35, "GEM", 500);
		    RegistData( 600005, 5, 40, "GEM", 1000, 40, "GEM", 1000);
		    RegistData( 600006, 6, 45, "GEM", 2000, 45, "GEM", 2000);
		    RegistData( 600007, 7, 50, "GEM", 3000, 50, "GEM", 3000);
		    RegistData( 600008, 8, 55, "GEM", 3000, 55, "GEM", 3000);
		    RegistData( 600009, 9, 60, "GEM", 3000, 60, "GEM", 3000);
		    RegistData( 600010, 10, 65, "GEM", 3000, 65, "GEM", 3000);
		}

		string IAssetHelper.GetJsonData( int assetID )
		{
			// Binds to the inherited AssetHelper method, because an explicit interface
			// implementation cannot be called by its simple name.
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
