/*
 * Registers the default T_ID_Define rows, pairing a starting ID with a larger _maxID and a type
 * name such as CHARACTER, ITEM or SKILL. The rows are grouped by leading digit: 1xxxxx for
 * characters, 2xxxxx and 3xxxxx for items, equipment and skills, 4xxxxx for field data, and 5xxxxx
 * and 6xxxxx for party, dungeon, camp and story. The explicit IAssetHelper members forward to the
 * inherited JSON methods.
 */
namespace GameAsset
{
	public class T_ID_Define_Helper : AssetHelper<T_ID_Define>, IAssetHelper
	{
		public T_ID_Define_Helper()
		{
		}
		
		public bool RegistData(int ID, int _maxID, string _rewardType)
		{
			T_ID_Define obj = new T_ID_Define(ID, _maxID, _rewardType);
			// Both the code and index keys are 0 for every row, so only ID sets rows apart; two
			// calls with the same starting ID would differ in no key at all.
			return base.Add(ID, 0, 0, obj);
		}
		
		/// <summary>
		/// The pairs are not contiguous. For example, 101999 is followed by 103000, so no row
		/// starts anywhere in 102000 to 102999, and ITEM jumps from 203999 to the next start at
		/// 206000.
		/// </summary>
		public override void RegistryDefaultData()
		{
			// index에 중복 가능
			this.RegistData( 100000, 100999, "CHARACTER" );//캐릭터
			this.RegistData( 101000, 101999, "JOB_INFO" );// 직업정보
			this.RegistData( 103000, 103999, "GROWING_POLICY" );// 몬스터 성장타입
			this.RegistData( 107000, 107999, "CHARACTER_BOX" );//캐릭터상자
			this.RegistData( 108000, 108999, "DISMISSAL" );//해고
			this.RegistData( 111000, 112999, "DIALOGUE" );//대사
			this.RegistData( 113000, 114999, "ELEMENT" );//속성
			this.RegistData( 115000, 115999, "ELEMENT_PLATE" );//속성 강화 판
			this.RegistData( 117000, 117999, "VAMPIRE_BONUS" );//뱀파이어 보너스
			this.RegistData( 118000, 118999, "FRIENDSHIP_INFO" );//호감도
			this.RegistData( 119000, 119999, "CHARACTER_THIRST_INFO" );//뱀파이어 개개인 갈증
			this.RegistData( 120000, 120999, "CHARACTER_THIRST_COMMON" );//뱀파이어 공용 갈증

			this.RegistData( 200000, 200999, "EQUIP_TYPE" );//착용형_스킬_장비템_타입
			this.RegistData( 203000, 203999, "ITEM" );//소비형_기계섬유
			this.RegistData( 206000, 206999, "EQUIP_SKILL_BOX" );//착용형_스킬_박스_머리etc
			this.RegistData( 208000, 209999, "ITEM_TICKET_INFO" );//소비형_티켓
			this.RegistData( 210000, 214999, "EQUIP" );//착용형_스킬_장비템
			this.RegistData( 215000, 219999, "ITEM_BOX" );//소비형_기계섬유
			this.RegistData( 220000, 224999, "MATERIAL" );//제작형_재료
			this.RegistData( 225000, 229999, "MATERIAL_BOX" );//제작형_재료_박스
			this.RegistData( 230000, 234999, "EQUIP_BOX" );//착용형_스킬_박스_장비템
			this.RegistData( 310000, 313999, "SKILL" );//인간_스킬

			this.RegistData( 400000, 400999, "FIELD_INFO" );//필드정보
			this.RegistData( 401000, 401999, "FIELD_STAGE_INFO" );//1인 모험
			this.RegistData( 402000, 402999, "FIELD_STAGE_BOX" );
			this.RegistData( 403000, 403999, "FIELD_MAP_OBJECT" );
			this.RegistData( 404000, 404999, "FIELD_MAP_OBJECT_BOX" );
			this.RegistData( 405000, 406999, "FIELD_MONSTER_BOX" );
			this.RegistData( 408000, 408999, "FIELD_Tomb_Reward" );
			this.RegistData( 409000, 409999, "FIELD_Mart_Slot1" );
			this.RegistData( 410000, 410999, "FIELD_Common" );//필드정보
			this.RegistData( 411000, 411999, "FIELD_MART_INFO" );
			// At 414000 to 424999 this row covers 11000 IDs, the widest span in the table.
			this.RegistData( 414000, 424999, "FIELD_MONSTER" );//존별 몬스터&내용
			this.RegistData( 425000, 425999, "FIELD_BOSS_BOX" );//보스정보상자
			this.RegistData( 430000, 434999, "FIELD_Extra_Dungeon_Info" );//ED 몬스터정보

			this.RegistData( 501000, 501999, "PARTY_RESEARCH" );//인원조사&스테이터스정보

			this.RegistData( 600000, 601000, "DUNGEON_WAVE" );//던젼웨이브
			
			this.RegistData( 601000, 601999, "CAMP_COFFIN_SLOT" );//회복 시간
			this.RegistData( 602000, 602999, "CAMP_COFFIN_RECOVERY_COST" );//회복 비용
			this.RegistData( 603000, 603999, "CAMP_COFFIN_TIME_COMPLETE" );//즉시 완료 비용

			//- 스토리 정보
			this.RegistData( 610000, 610999, "STORY_FIELD_INFO" );
			// Covers nine thousand IDs, far more than the one-thousand spans of the two story rows
			// around it.
			this.RegistData( 611000, 619999, "STORY_TRIGGER_TABLE" );
			this.RegistData( 620000, 620999, "STORY_CHAPTER_REWARD" );
		}
		
		/// <summary>
		/// The explicit members forward to the inherited methods.
		/// </summary>
		string IAssetHelper.GetJsonData(int assetID)
		{
			// Through the explicit interface member, this call reaches the inherited public method
			// rather than looping back here.
			return this.GetJsonData(assetID);
		}
		
		string IAssetHelper.GetJsonList()
		{
			return this.GetJsonList();
		}
		
		bool IAssetHelper.SetJsonData(string jsonData)
		{
			return this.SetJsonData(jsonData);
		}
		
		int IAssetHelper.SetJsonList(string jsonListData)
		{
			return this.SetJsonList(jsonListData);
		}
	}
}
