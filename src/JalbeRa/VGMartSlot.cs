/*
 * Holds the saved state of the two in-game mart slots. VGMartSlot2 keeps at most one of three
 * payload shapes, chosen by an npc type: a list of reward entries, a single teleport entry or a
 * single evil soul entry. ClearData allocates the one matching the type and nulls the others, and
 * IsValid checks only that one. VGMartSlot1 wraps one buddy-unit offer whose fields must all be
 * set to count as valid.
 */
using System.Collections.Generic;
using HFramework;
using GameAsset;
using VNetwork;

namespace JalbeRa
{
	#region CLASS

	public class VDataMartSlot2_Type1		// 인게임상점
	{
		public int m_aID;				// 상점에셋 ID
		public int m_rType;				// cost reward데이터 타입(ITEM COIN)
		public int m_rID;				// 보상내용 ID
		public int m_rValue;			// 보상내용 Count
		public int m_buyCnt;			// 구매횟수 : 구매수량제한 있는 경우 아이템별로 핸들링이 필요해서, 기록에 추가합니다.

		public VDataMartSlot2_Type1()
		{
			m_aID = 0;
			m_rType = 0;
			m_rID = 0;
			m_rValue = 0;
			m_buyCnt = 0;
		}
	}

	public class VDataMartSlot2_Type2		// 순간이동
	{
		public int m_aID;				// 상점에셋 ID
		public int m_buyCnt;			// 구매횟수 : 인게임 상점인경우에만 적용

		public VDataMartSlot2_Type2()
		{
			m_aID = 0;
			m_buyCnt = 0;
		}
	}

	public class VDataMartSlot2_Type3		// 악령의 영혼
	{
		public int m_aID;				// 상점에셋 ID
		public int m_buyCnt;			// 구매횟수 : 인게임 상점인경우에만 적용

		public VDataMartSlot2_Type3()
		{
			m_aID = 0;
			m_buyCnt = 0;
		}
	}

	public class VGMartSlot2
	{
		/// <summary>
		/// Compared against defMartNpcType values; any other value, such as the 0 that
		/// VMart_Slot2.ClearData passes, leaves all three payload fields null.
		/// </summary>
		public int m_npcType;
		public List<VDataMartSlot2_Type1> m_DataList;
		public VDataMartSlot2_Type2 m_Data2;
		public VDataMartSlot2_Type3 m_Data3;

		public VGMartSlot2()
		{
			m_npcType = 0;
			m_DataList = null;
			m_Data2 = null;
			m_Data3 = null;
		}

		public VGMartSlot2(int _npcType)
		{
			ClearData(_npcType);
		}

		/// <summary>
		/// The npc type comes from the asset's name through VMart_Slot2.GetNpcType; an empty info
		/// string keeps the default payload ClearData created, otherwise the JSON is parsed into
		/// whichever shape that type uses.
		/// </summary>
		public VGMartSlot2(GameAsset.T_Field_Mart_slot2 _asset, string _martInfo)
		{
			int npcType = VMart_Slot2.GetNpcType(_asset);
			ClearData(npcType);

			if (string.IsNullOrEmpty(_martInfo))
				return;

			if (m_npcType == defMartNpcType.Wanderer)
			{
				m_DataList = MathUtils.ParseJson<List<VDataMartSlot2_Type1>>(_martInfo);
			}
			else if (m_npcType == defMartNpcType.Teleport)
			{
				m_Data2 = MathUtils.ParseJson<VDataMartSlot2_Type2>(_martInfo);
			}
			else if (m_npcType == defMartNpcType.EvilSoul)
			{
				m_Data3 = MathUtils.ParseJson<VDataMartSlot2_Type3>(_martInfo);
			}
		}

		/// <summary>
		/// Stores the given list itself as the payload, replacing the empty list ClearData made, so
		/// a null argument leaves m_DataList null.
		/// </summary>
		public VGMartSlot2(List<VDataMartSlot2_Type1> _dataList)
		{
			ClearData(defMartNpcType.Wanderer);
			m_DataList = _dataList;
		}

		public VGMartSlot2(VDataMartSlot2_Type2 _data)
		{
			ClearData(defMartNpcType.Teleport);
			m_Data2 = _data; 
		}

		public VGMartSlot2(VDataMartSlot2_Type3 _data)
		{
			ClearData(defMartNpcType.EvilSoul);
			m_Data3 = _data;
		}

		public void ClearData()
		{
			ClearData(m_npcType);
		}

		public void ClearData(int _npcType)
		{
			m_npcType = _npcType;
			m_DataList = null;
			m_Data2 = null;
			m_Data3 = null;
			switch (_npcType)
			{
				case defMartNpcType.Wanderer:
					m_DataList = new List<VDataMartSlot2_Type1>();
					break;
				case defMartNpcType.Teleport:
					m_Data2 = new VDataMartSlot2_Type2();
					break;
				case defMartNpcType.EvilSoul:
					m_Data3 = new VDataMartSlot2_Type3();
					break;
			}
		}

		/// <summary>
		/// Wanderer needs at least one reward entry, Teleport and EvilSoul need a nonzero asset ID;
		/// any other npc type is never valid.
		/// </summary>
		public bool IsValid()
		{
			switch(m_npcType)
			{
				case defMartNpcType.Wanderer: if (m_DataList.Count > 0) return true; break;
				case defMartNpcType.Teleport: if (m_Data2.m_aID != 0) return true; break;
				case defMartNpcType.EvilSoul: if (m_Data3.m_aID != 0) return true; break;
			}
			return false;
		}
	}


	public class VDataMartSlot1
	{
		public int m_aID;					// 상점에셋 ID
		public int m_salePct;				// 상점 할인율(비율)
		public int m_count;					// 가방에 들어있지 않지만, 가챠머신으로 구입할 경우 아이템 회수를 저장

		public long m_uSerial;				// BuddyUnit UniqID
		public int m_assetID;				// BuddyUnit AssetID
		public int m_grade;					// BuddyUnit 세력
		public int m_maxLv;					// BuddyUnit 최대 레벨

		public VDataMartSlot1()
		{
			m_aID = 0;
			m_salePct = 0;

			m_count = 0;

			m_uSerial = 0;
			m_assetID = 0;
			m_grade = 0;
			m_maxLv = 0;
		}
	}

	public class VGMartSlot1
	{
		public VGMartSlot1()
		{
			m_Data = new VDataMartSlot1();

		}
		public VGMartSlot1(VDataMartSlot1 _data)
		{
			m_Data = _data;

		} 


		public VDataMartSlot1 m_Data { get; private set; }

		/// <summary>
		/// Every field of the offer must be set: asset ID, unit serial, unit asset ID and grade
		/// nonzero, max level above zero.
		/// </summary>
		public bool IsValid()
		{
			if (m_Data.m_aID == 0 || m_Data.m_uSerial == 0 || m_Data.m_assetID == 0 ||
				m_Data.m_grade == 0 || m_Data.m_maxLv <= 0)
			{
				return false;
			}

			return true;
		}
	}

	#endregion // CLASS
}
