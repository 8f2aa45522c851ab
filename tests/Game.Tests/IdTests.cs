/*
 * Checks ID generation and the random and number helpers in VGenerateID and VDataUtil, mostly by
 * sampling many calls.
 */
using System.Collections.Generic;
using System.Linq;
using JalbeRa;
using Xunit;

public class IdTests
{
	[Fact]
	public void NewUniqIdsAreDistinctAndKeepTheirType()
	{
		// 3000 IDs in a row must all differ, and each must carry the EQUIPITEM type back out of
		// GetUniqIDType.
		var ids = Enumerable.Range(0, 3000).Select(i => VGenerateID.NewUniqID(eUniqIDType.EQUIPITEM)).ToList();
		Assert.Equal(ids.Count, ids.Distinct().Count());
		Assert.All(ids, id => Assert.Equal(eUniqIDType.EQUIPITEM, VGenerateID.GetUniqIDType(id)));
		Assert.Equal(eUniqIDType.None, VGenerateID.GetUniqIDType(123456789L));
	}

	[Fact]
	public void RandBoxIndexPicksOnlyPositiveWeights()
	{
		// With weights 3, 0 and 7, 300 draws must only ever land on indexes 0 and 2. A zero weight
		// is never picked, and all-zero or null lists give -1.
		var picks = Enumerable.Range(0, 300).Select(i => VDataUtil.GetRandBoxIndex(new List<int> { 3, 0, 7 })).Distinct().OrderBy(i => i);
		Assert.Equal(new[] { 0, 2 }, picks);
		Assert.Equal(-1, VDataUtil.GetRandBoxIndex(new List<int> { 0, 0, 0 }));
		Assert.Equal(-1, VDataUtil.GetRandBoxIndex(new List<int> { 0 }));
		Assert.Equal(-1, VDataUtil.GetRandBoxIndex(null));
	}

	[Fact]
	public void PerMilHitsAndClipNumbers()
	{
		Assert.False(VDataUtil.IsHit_PerMil(0));
		Assert.True(VDataUtil.IsHit_PerMil(1000));
		Assert.False(VDataUtil.IsHit_PerMil(50, 100, 100));
		Assert.False(VDataUtil.IsHit_PerMil(0, 0, 100));
		Assert.True(VDataUtil.IsHit_PerMil(100, 0, 100));
		// RtnClipNumber rounds down to a multiple of the unit, so 1234 becomes 1200. Values below
		// the unit, such as 50, come back unchanged.
		Assert.Equal(new[] { 1200, 100, 50, 1200 },
			new[] { VDataUtil.RtnClipNumber(1234, 100), VDataUtil.RtnClipNumber(100, 100), VDataUtil.RtnClipNumber(50, 100), VDataUtil.RtnClipNumber(1200, 100) });
	}
}
