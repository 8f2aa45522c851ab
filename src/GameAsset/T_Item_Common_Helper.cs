/*
 * Builds T_Item_Common records and hands each one to the base AssetHelper's Add method. It also
 * registers a fixed default table and forwards the IAssetHelper JSON calls to the base class.
 */
namespace GameAsset
{
	public class T_Item_Common_Helper : AssetHelper<T_Item_Common>, IAssetHelper
	{
		public T_Item_Common_Helper()
			: base()
		{

		}

		/// <summary>
		/// Passes 0 as Add's second argument, the same constant that T_Item_Common.GetCode returns,
		/// next to the ID and index; Add's bool result is returned unchanged.
		/// </summary>
		public bool RegistData(int ID, int _index, string _strID, int _value)
		{
			return Add(ID, 0, _index, new T_Item_Common(ID, _index, _strID, _value));
		}

		/// <summary>
		/// Registers 36 entries with IDs 245001 to 245036 and indexes 1 to 36, so each ID is 245000
		/// plus its index (for example 245021 is index 21); values are stored as written, including
		/// the negative FAIL_FACTOR.
		/// </summary>
		public override void RegistryDefaultData()
		{
			// The SUCCESS_PCT values fall from 100 at index 1 to 5 at index 10, and the later
			// SUCCESS_DESC values run from 4 down to 1.
			this.RegistData(245001, 1, "SUCCESS_PCT_1", 100);
			this.RegistData(245002, 2, "SUCCESS_PCT_2", 100);
			this.RegistData(245003, 3, "SUCCESS_PCT_3", 80);
			this.RegistData(245004, 4, "SUCCESS_PCT_4", 60);
			this.RegistData(245005, 5, "SUCCESS_PCT_5", 50);
			this.RegistData(245006, 6, "SUCCESS_PCT_6", 40);
			this.RegistData(245007, 7, "SUCCESS_PCT_7", 30);
			this.RegistData(245008, 8, "SUCCESS_PCT_8", 20);
			this.RegistData(245009, 9, "SUCCESS_PCT_9", 10);
			this.RegistData(245010, 10, "SUCCESS_PCT_10", 5);
			this.RegistData(245011, 11, "SUCCESS_DESC_1", 4);
			this.RegistData(245012, 12, "SUCCESS_DESC_2", 4);
			this.RegistData(245013, 13, "SUCCESS_DESC_3", 3);
			this.RegistData(245014, 14, "SUCCESS_DESC_4", 3);
			this.RegistData(245015, 15, "SUCCESS_DESC_5", 3);
			this.RegistData(245016, 16, "SUCCESS_DESC_6", 2);
			this.RegistData(245017, 17, "SUCCESS_DESC_7", 2);
			this.RegistData(245018, 18, "SUCCESS_DESC_8", 2);
			this.RegistData(245019, 19, "SUCCESS_DESC_9", 1);
			this.RegistData(245020, 20, "SUCCESS_DESC_10", 1);
			this.RegistData(245021, 21, "UPGRADE_GOLD_FACTOR", 250);
			this.RegistData(245022, 22, "CHECK_EQUIP_LV", 1);
			this.RegistData(245023, 23, "CHECK_EQUIP_GRADE", 1);
			this.RegistData(245024, 24, "CHECK_EQUIP_UNIQUE", 1);
			this.RegistData(245025, 25, "SUCCESS_FACTOR", 1);
			this.RegistData(245026, 26, "FAIL_FACTOR", -1);
			this.RegistData(245027, 27, "NEED_PROTECTION_COUNT_1", 0);
			this.RegistData(245028, 28, "NEED_PROTECTION_COUNT_2", 0);
			this.RegistData(245029, 29, "NEED_PROTECTION_COUNT_3", 1);
			this.RegistData(245030, 30, "NEED_PROTECTION_COUNT_4", 2);
			this.RegistData(245031, 31, "NEED_PROTECTION_COUNT_5", 3);
			this.RegistData(245032, 32, "NEED_PROTECTION_COUNT_6", 3);
			this.RegistData(245033, 33, "NEED_PROTECTION_COUNT_7", 4);
			this.RegistData(245034, 34, "NEED_PROTECTION_COUNT_8", 4);
			this.RegistData(245035, 35, "NEED_PROTECTION_COUNT_9", 5);
			this.RegistData(245036, 36, "NEED_PROTECTION_COUNT_10", 5);
		}

		/// <summary>
		/// These explicit interface members let a caller holding only an IAssetHelper reach the
		/// base class JSON get and set methods.
		/// </summary>
		string IAssetHelper.GetJsonData(int assetID)
		{
			return base.GetJsonData(assetID);
		}

		string IAssetHelper.GetJsonList()
		{
			return base.GetJsonList();
		}

		bool IAssetHelper.SetJsonData(string jsonData)
		{
			return base.SetJsonData(jsonData);
		}

		int IAssetHelper.SetJsonList(string jsonListData)
		{
			return base.SetJsonList(jsonListData);
		}
	}
}
