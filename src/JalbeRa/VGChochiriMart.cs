/*
 * Pairs a saved Chochiri mart entry (asset ID, reward type, ID and count, equipment uniq ID) with
 * its mart asset row; VMart_Chochiri builds, saves and reloads lists of these.
 */
using HFramework;
using GameAsset;
using VNetwork;

namespace JalbeRa
{
	// 카카리카 상점
	#region CLASS

	public class VDataChochiriMart
	{
		public int m_aID;					// 상점에셋 ID
		public int m_rType;					// cost reward데이터 타입(ITEM COIN)
		public int m_rID;					// 보상내용 ID
		public int m_rValue;				// 보상내용 Count
		public long m_rUniqID;				// 보상내용 UniqID

		public string m_itemInfo;
		public int m_buyType;

		public VDataChochiriMart()
		{
			m_aID = 0;
			m_rType = 0;
			m_rID = 0;
			m_rValue = 0;
			m_rUniqID = 0;
			m_itemInfo = string.Empty;
			m_buyType = 0;
		}
	}

	public class VGChochiriMart
	{
		public VGChochiriMart()
		{
			m_Data = new VDataChochiriMart();
			m_Asset = null;
		}
		/// <summary>
		/// Looks up the asset by m_aID; an ID with no matching row leaves m_Asset null, which makes
		/// IsValid return false.
		/// </summary>
		public VGChochiriMart(VDataChochiriMart _data)
		{
			m_Data = _data;
			m_Asset = AssetManager.Instance.mart_Chochiri.FindID(_data.m_aID);
		}


		public VDataChochiriMart m_Data { get; private set; }
		public GameAsset.T_Field_Mart_Chochiri m_Asset { get; private set; }

		/// <summary>
		/// Valid only with a nonzero asset ID, a nonzero reward type and a resolved asset.
		/// </summary>
		public bool IsValid()
		{
			if (m_Data.m_aID == 0 || m_Data.m_rType == 0)
			{
				return false;
			}

			if (m_Asset == null)
			{
				return false;
			}

			return true;
		}

		public void SetAsset(GameAsset.T_Field_Mart_Chochiri _asset)
		{
			m_Asset = _asset;
		}
	}

	#endregion // CLASS
}
