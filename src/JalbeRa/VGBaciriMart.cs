/*
 * One item of the Bachiri shop: VDataBachiriMart holds its saved values, and VGBaciriMart pairs
 * them with the mart_Bachiri row found by m_aID, which stays null when no row matches.
 */
using HFramework;
using GameAsset;

namespace JalbeRa
{
	// 바치리 상점
	#region CLASS

	public class VDataBachiriMart
	{
		public int m_aID;					// 상점에셋 ID
		public int m_hp;					// HP 회복량
		public int m_mp;					// MP 회복량
		public int m_cost;					// 가격
		public int m_count;					// 구매횟수

		public VDataBachiriMart()
		{
			m_aID = 0;
			m_hp = 0;
			m_mp = 0;
			m_cost = 0;
			m_count = 0;
		}
	}

	public class VGBaciriMart
	{
		public VGBaciriMart()
		{
			m_Data = new VDataBachiriMart();
			m_Asset = null;
		}
		public VGBaciriMart(VDataBachiriMart _data)
		{
			m_Data = _data;
			m_Asset = AssetManager.Instance.mart_Bachiri.FindID(_data.m_aID);
		}

		public VDataBachiriMart m_Data { get; private set; }
		public GameAsset.T_Field_Mart_Bachiri m_Asset { get; private set; }

		/// <summary>
		/// False for a blank item, whose m_aID is 0, and for an ID with no table row.
		/// </summary>
		public bool IsValid()
		{
			if (m_Data.m_aID == 0 || m_Asset == null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Replaces the row without checking it against m_Data.m_aID.
		/// </summary>
		public void SetAsset(GameAsset.T_Field_Mart_Bachiri _asset)
		{
			m_Asset = _asset;
		}
	}

	#endregion // CLASS
}
