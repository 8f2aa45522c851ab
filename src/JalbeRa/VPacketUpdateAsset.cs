/*
 * Small message holders, plus defAssetUpdateType, which turns an update-type name into an int
 * constant.
 */
namespace JalbeRa
{
	public class VPacketPurchaseItem
	{
		public int assetID;
		public int count;
	}

	public class VPacketHotSaleItem
	{
		public int assetID;
		public int count;
	}

	public static class defAssetUpdateType
	{
		public const int None = 0;
		public const int ALL = 1;
		public const int AssetID = 2;

		/// <summary>
		/// The match is exact and case-sensitive. Examples: "ALL" gives 1, while "all", null or any
		/// unknown name gives None (0).
		/// </summary>
		public static int GetType( string _strType )
		{
			switch( _strType )
			{
			case "ALL": return ALL;
			case "AssetID": return AssetID;
			}

			return None;
		}
	}

	public class VPacketUpdateAsset
	{
		public string tbName;
		public int type;
		public string strJson;
	}

    public class VPacketChatSystem1
    {
        public int assetID;
        public int grade;
        public int maxLv;
    }
}
