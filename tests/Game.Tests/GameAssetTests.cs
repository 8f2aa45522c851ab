/*
 * Checks the game's data tables through the shared AssetManager and through fresh helper
 * instances. Rows are looked up by ID, by stored index and by predicate, serialized to JSON and
 * read back, and edited in place by ID. Duplicate IDs, missing IDs and unreadable JSON are each
 * checked for the result they give.
 */
using GameAsset;
using Xunit;

public class GameAssetTests
{
	[Fact]
	public void TablesLoadAndLookUp()
	{
		AssetManager assets = AssetManager.Instance;

		// Zone 7 needs zone 6 and level 13; zones are found by ID, by stored index or by a field.
		Assert.Equal(13, assets.zoneInfo.FindID(490007)._need_lv);
		Assert.Equal(490007, assets.zoneInfo.Find(z => z._zone == 7).ID);
		Assert.Equal(400073, assets.field_Info.FindIndex(73).ID);
		// Counts the rows up to zone 20 whose required zone is the zone just before them; the
		// table is expected to hold 20 such rows.
		Assert.Equal(20, assets.zoneInfo.FindAll(z => z._need_zone == z._zone - 1 && z._zone <= 20).Count);

		Assert.Equal(36, assets.item_Common.GetCount());
		Assert.Equal("SUCCESS_PCT_1", assets.item_Common[0]._strID);
		Assert.Equal(245036, assets.item_Common[35].ID);
	}

	[Fact]
	public void JsonListRoundTripAndRowOverwrite()
	{
		// Zone rows carry a short field; tutorial rows have no IAssetData.
		string zones = AssetManager.Instance.zoneInfo.GetJsonList();
		T_Field_Zone_Info_Helper zoneCopy = new T_Field_Zone_Info_Helper();
		// SetJsonList returns the number of rows it read. Comparing the re-serialized text with
		// the source shows that order and values survive the round trip.
		Assert.Equal(AssetManager.Instance.zoneInfo.GetCount(), zoneCopy.SetJsonList(zones));
		Assert.Equal(zones, zoneCopy.GetJsonList());

		string talks = AssetManager.Instance.tutorial_Talk.GetJsonList();
		T_Tutorial_Talk_Table_Helper talkCopy = new T_Tutorial_Talk_Table_Helper();
		Assert.Equal(20, talkCopy.SetJsonList(talks));
		Assert.Equal(talks, talkCopy.GetJsonList());

		T_Item_Common_Helper items = new T_Item_Common_Helper();
		items.RegistryDefaultData();
		// The text edit changes only this row's _value from 80 to 99. SetJsonData then overwrites
		// the row with the same ID in place, so the count stays 36 and index 2 reads 99.
		string row = items.GetJsonData(245003).Replace("\"_value\":80", "\"_value\":99");
		Assert.True(items.SetJsonData(row));
		Assert.Equal(99, items[2]._value);
		Assert.Equal(36, items.GetCount());
		Assert.Equal(row, items.GetJsonData(245003));
	}

	[Fact]
	public void DuplicateIdRefusedAndMissesGiveNothing()
	{
		T_Item_Common_Helper items = new T_Item_Common_Helper();
		items.RegistryDefaultData();

		// Registering an ID that already exists returns false and keeps the first row's data.
		Assert.False(items.RegistData(245001, 99, "OTHER", 1));
		Assert.Equal(36, items.GetCount());
		Assert.Equal("SUCCESS_PCT_1", items.FindID(245001)._strID);

		// An index may repeat; FindIndex gives the row registered first.
		Assert.True(items.RegistData(245999, 1, "SAME_INDEX", 1));
		Assert.Equal(245001, items.FindIndex(1).ID);

		// A miss never throws: it gives null rows, an empty string, false for bad JSON and 0 rows
		// for an empty list.
		Assert.Null(items.FindID(1));
		Assert.Null(items.FindIndex(1000));
		Assert.Equal(string.Empty, items.GetJsonData(1));
		Assert.False(items.SetJsonData("not json"));
		Assert.Equal(0, items.SetJsonList(string.Empty));
	}
}
