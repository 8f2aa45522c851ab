/*
 * Checks the packet records' by-name column indexer: every column is written from loosely typed
 * values and read back converted to its stored type. It also covers date columns, which are stored
 * as timestamps and read as DateTime, and MathUtils.ParseJson on bad input.
 */
using System;
using System.Collections.Generic;
using HFramework;
using JalbeRa;
using Xunit;

public class PacketTests
{
	[Fact]
	public void ColosseumRankIsWrittenAndReadByColumnName()
	{
		var rec = new VPacketColosseumRank();
		var values = new Dictionary<string, object> {
			{ "uPlayerID", "12345678901" }, { "Nickname", "Kim" }, { "CountryFlag", null }, { "League", 3 },
			{ "Point", "1500" }, { "Level", 42L }, { "Intimacy", "7" }, { "UnitList", new List<int> { 11, 12 } },
			{ "EquipList", "[]" }, { "OptionList", new int[0] }, { "DefenceInfo", "{\"hp\":1}" }, { "SkinList", "" },
		};
		// Every name from GetColumnList must be present in the dictionary, or the lookup throws.
		foreach (string col in rec.GetColumnList())
			rec[col] = values[col];

		// The numeric string becomes a long, and a null string column reads back as "".
		Assert.Equal(12345678901L, rec["uPlayerID"]);
		Assert.Equal("Kim", rec["Nickname"]);
		Assert.Equal("", rec["CountryFlag"]);
		// Strings and a long all come back as int, for example "1500" as 1500 and 42L as 42.
		Assert.Equal(new object[] { 3, 1500, 42, 7 }, new[] { rec["League"], rec["Point"], rec["Level"], rec["Intimacy"] });
		// A list is stored as its JSON text, so parsing the text back gives 11 and 12.
		Assert.Equal(new List<int> { 11, 12 }, MathUtils.ParseJson<List<int>>((string)rec["UnitList"]));
		Assert.Equal(new object[] { "[]", "[]", "{\"hp\":1}", "" }, new[] { rec["EquipList"], rec["OptionList"], rec["DefenceInfo"], rec["SkinList"] });
		// An unknown column reads as null rather than throwing.
		Assert.Null(rec["NoSuchColumn"]);
		Assert.Null(MathUtils.ParseJson<List<int>>("not json"));
		Assert.Null(MathUtils.ParseJson<List<int>>(""));
	}

	[Fact]
	public void DateColumnsAreStoredAsTimestampsAndReadAsDates()
	{
		var date = new DateTime(2024, 1, 2, 3, 4, 5);
		var req = new VPacketUserRequestData();
		req["StartDate"] = date;
		req["InvestDate"] = "2024-01-02 03:04:05";
		// A DateTime and a text date in the same form both become the same timestamp. Reading the
		// column by name gives the DateTime back.
		Assert.Equal(date.TimestampFromDateTime(), req.StartDate);
		Assert.Equal(req.StartDate, req.InvestDate);
		Assert.Equal(date, req["StartDate"]);
		Assert.Equal(date, req["InvestDate"]);

		req["InvestDate"] = req["InvestDate"];	// a value read by column writes back unchanged
		Assert.Equal(req.StartDate, req.InvestDate);

		var history = new VPacketColosseumHistory();
		// TimeFromTimestamp followed by the column write must keep 1700000000 exactly.
		history["PlayDate"] = NetTimeUtil.TimeFromTimestamp(1700000000);
		Assert.Equal(1700000000L, history.PlayDate);
	}

	[Fact]
	public void ColumnValuesConvertTolerantly()
	{
		var rec = new VPacketAchieveInfo();
		// Empty, null and non-numeric values become 0, " 25 " is trimmed to 25, a null string
		// becomes "", and the int 5 becomes "5".
		rec["Level"] = "";
		rec["MaxLevel"] = null;
		rec["Achieve"] = "abc";
		rec["Require"] = " 25 ";
		rec["rType"] = null;
		rec["rID"] = 5;
		Assert.Equal(new object[] { 0, 0, 0, 25, "", "5" },
			new[] { rec["Level"], rec["MaxLevel"], rec["Achieve"], rec["Require"], rec["rType"], rec["rID"] });
	}
}
