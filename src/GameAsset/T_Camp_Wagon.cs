/*
 * Holds wagon levels, each giving the paradise needed, the stamina cap and an option value, plus a
 * helper that registers twenty default levels and forwards JSON calls to AssetHelper. RegistData
 * creates a T_Camp_Wagon and adds it keyed by ID, with code 0 and _index as the index, which
 * GetCode and GetIndex return in turn.
 */
using UnityEngine;

// Game data
namespace GameAsset
{
	// data
	/// <summary>
	/// One wagon level: the paradise needed to reach it, its stamina cap and an option value.
	/// </summary>
	public class T_Camp_Wagon : IAssetData
	{
		public int ID;
		public int _index;
		public string _strID;
		/// <summary>
		/// Equals _index in every default row.
		/// </summary>
		public int _wagon_lv;
		/// <summary>
		/// Between rows, the gap grows by 25 each level (50, 75, 100, ...), so level n needs
		/// 25*(n-1)*(n+2)/2. For n = 20 this gives 25*19*22/2 = 5225.
		/// </summary>
		public int _need_paradise;
		/// <summary>
		/// Rises by 15 per level from 40, as 40 + 15*(n-1), so level 20 gets 325.
		/// </summary>
		public int _max_stamina;
		/// <summary>
		/// Equals 2*(n-1) in the defaults: 0 at level 1 and 38 at level 20.
		/// </summary>
		public int _option_value;
		// Constructor
		public T_Camp_Wagon()
		{
			ID = 0;
			_index = 0;
			_strID = string.Empty;
			_wagon_lv = 0;
			_need_paradise = 0;
			_max_stamina = 0;
			_option_value = 0;
		}

		// Constructor
		public T_Camp_Wagon( int ID, int _index, string _strID, int _wagon_lv, int _need_paradise, int _max_stamina, int _option_value )
		{
			this.ID = ID;
			this._index = _index;
			this._strID = _strID;
			this._wagon_lv = _wagon_lv;
			this._need_paradise = _need_paradise;
			this._max_stamina = _max_stamina;
			this._option_value = _option_value;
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
	public class T_Camp_Wagon_Helper : AssetHelper<T_Camp_Wagon>, IAssetHelper {

		// Constructor
		public T_Camp_Wagon_Helper ()
		{
		}

		// Add new data
		public bool RegistData( int ID, int _index, string _strID, int _wagon_lv, int _need_paradise, int _max_stamina, int _option_value)
		{
			T_Camp_Wagon pData = new T_Camp_Wagon( ID, _index, _strID, _wagon_lv, _need_paradise, _max_stamina, _option_value);
			// Add's result is passed back, though RegistryDefaultData does not check it.
			return base.Add( ID, 0, _index, pData);
		}

		// Generate default data
		public override void RegistryDefaultData()
		{
		    RegistData( 626001, 1, "WAGON_1", 1, 0, 40, 0);
		    RegistData( 626002, 2, "WAGON_2", 2, 50, 55, 2);
		    RegistData( 626003, 3, "WAGON_3", 3, 125, 70, 4);
		    RegistData( 626004, 4, "WAGON_4", 4, 225, 85, 6);
		    RegistData( 626005, 5, "WAGON_5", 5, 350, 100, 8);
		    RegistData( 626006, 6, "WAGON_6", 6, 500, 115, 10);
		    RegistData( 626007, 7, "WAGON_7", 7, 675, 130, 12);
		    RegistData( 626008, 8, "WAGON_8", 8, 875, 145, 14);
		    RegistData( 626009, 9, "WAGON_9", 9, 1100, 160, 16);
		    RegistData( 626010, 10, "WAGON_10", 10, 1350, 175, 18);
		    RegistData( 626011, 11, "WAGON_11", 11, 1625, 190, 20);
		    RegistData( 626012, 12, "WAGON_12", 12, 1925, 205, 22);
		    RegistData( 626013, 13, "WAGON_13", 13, 2250, 220, 24);
		    RegistData( 626014, 14, "WAGON_14", 14, 2600, 235, 26);
		    RegistData( 626015, 15, "WAGON_15", 15, 2975, 250, 28);
		    RegistData( 626016, 16, "WAGON_16", 16, 3375, 265, 30);
		    RegistData( 626017, 17, "WAGON_17", 17, 3800, 280, 32);
		    RegistData( 626018, 18, "WAGON_18", 18, 4250, 295, 34);
		    RegistData( 626019, 19, "WAGON_19", 19, 4725, 310, 36);
		    RegistData( 626020, 20, "WAGON_20", 20, 5225, 325, 38);
		}

		string IAssetHelper.GetJsonData( int assetID )
		{
			// Forwards to the inherited AssetHelper method; the unqualified name cannot bind back
			// to this explicit implementation.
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
