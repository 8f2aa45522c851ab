using System;
using UnityEngine;

namespace JalbeRa
{
    // Action의 Type
    public class defActionType
    {
        // LOGIN SERVER
        public const int	AccountAuthLogin			= 101;  // 로그인 서버에게 사용자 인증 확인 
        /// <summary>
        /// Login server codes sit in the 100s; game server codes start at 1001.
        /// </summary>
        public const int	Account_ServerList			= 102;  // 로그인 서버에서 서버 리스트 받기

        // GAME SERVER
        public const int	GameAuthLogin				= 1001; // 게임서버에게 사용자 인증 확인
        public const int	Game_AuthLink				= 1002; // 게임서버에게 사용자 인증 연결 완료보고 
        /// <summary>
        /// UserDefinePacket is the base of the 1100 block. CreateGameUser and the codes after it
        /// take the next numbers.
        /// </summary>
        public const int    UserDefinePacket            = 1100; // 자유 정의 패킷 100~199
        public const int	CreateGameUser				= 1101; // 게임 생성 요청
        public const int	LoadGameUser				= 1102; // 게임에 들어기 위해 요청
        public const int    ServerNotify                = 1103;
        public const int    Game_AccountLink            = 1104;
        public const int    Game_Ping                   = 1105;
        /// <summary>
        /// Initial load requests run 1201-1238, one per kind of user or system data.
        /// </summary>
        public const int	Load_ConfigInfo				= 1201; // 게임시스템 정보
        public const int	Load_UserInfo				= 1202; // 유저 기본 정보
        public const int	Load_PartySkill				= 1203; // 파티스킬
        public const int	Load_PlayerUnit				= 1204; // 캐릭터 
        public const int	Load_PlayerDeck				= 1205; // 캐릭터 간택
        public const int	Load_UnitElement			= 1206; // 유닛별 자질
        public const int	Load_ItemEquip				= 1207; // 장비 아이템
        public const int	Load_ItemNormal				= 1208; // 일반 아이템
        public const int	Load_FieldInfo				= 1209; // 필드 장소
        public const int	Load_MailInfo				= 1210; // 우편함 
        public const int	Load_ZoneRecord				= 1211; // ZONE별 클리어 기록
        public const int	Load_ScoutInfo				= 1212; // 수배서
        public const int	Load_AchieveInfo			= 1213; // 업적
        public const int	Load_EventInfo				= 1214; // 이벤트 정보
        public const int	Load_EventUserInfo			= 1215; // 유저 이벤트 정보
        public const int	Load_UnitBoardInfo			= 1216; // 유닛 게시판 정보
        public const int	Load_FMartInfo				= 1217; // 마을상점 정보
        public const int	Load_UserPvpInfo			= 1218; // 유저 결투정보
        public const int	Load_UserSaveInfo			= 1219; // 세이브 정보
        public const int	Load_PayItemInfo			= 1220; // 과금 아이템
        public const int	Load_PvpRankInfo			= 1221; // 결투장 랭킹 정보
        public const int	Load_PvpRankUserInfo		= 1222; // 결투장 랭킹 유저 덱 정보
        public const int	Load_PvpHistoryList			= 1223; // 결투장 히스토리 리스트
        public const int	Load_PvpHistoryUserInfo		= 1224; // 결투장 히스토리 유저 덱 정보
        public const int	Load_ServerEvnet			= 1225; // 서버가 보내는 event(일괄 등)
        public const int	Load_CampRequestInfo		= 1226; // 캠프 요청
        public const int	Load_CampRequestList		= 1227; // 캠프 요청보낸 리스트
        public const int    Load_UserAcademyInfo        = 1228; // 유저 아카데미 정보
        public const int	Load_UserPetInfo			= 1229; // 유저 펫 리스트
        public const int    Load_GochiriMission         = 1230; // 고치리 튜토리얼 
        public const int    Load_IntimacyRankInfo       = 1231; // 친밀도 랭크 정보
        public const int    Load_CharIntimacyRank       = 1232; // 케릭터별 친밀도랭크
        public const int    Load_GemEventInfo           = 1233; // 결제시 보너스 이벤트
        public const int    Load_ColosseumInfo          = 1234; // 콜로세움 정보
        public const int    Load_ColosseumUI            = 1235; // UI
        public const int    Load_ColosseumRankInfo      = 1236; // 콜로세움 점수 랭커 리스트
        public const int    Load_ColosseumRankUserInfo  = 1237; // 점수 랭커 덱 정보
        public const int    Load_ColosseumHistoryList   = 1238; // 타임라인 히스토리 리스트

		/// <summary>
		/// Update codes reuse the last two digits of their Load code, e.g. Load_UserInfo 1202 and
		/// Update_UserInfo 1302. Keep that pairing when adding new ones.
		/// </summary>
		public const int	Update_UserInfo				= 1302;
        public const int	Update_PartySkill			= 1303;
		public const int	Update_PlayerUnit			= 1304;
		public const int	Update_PlayerDeck			= 1305;
		public const int	Update_UnitElement			= 1306;
		public const int	Update_ItemEquip			= 1307;
		public const int	Update_ItemNormal			= 1308;
		public const int	Update_FieldInfo			= 1309;
		public const int	Update_MailInfo				= 1310;
        public const int	Update_UnitBoardInfo		= 1316;
        public const int	Update_FMartInfo			= 1317;
        public const int	Update_UserPvpInfo			= 1318;
        public const int	Update_UserSaveInfo			= 1319;
        public const int    Update_PvpHistory           = 1323;
        public const int    Update_CampRequestInfo      = 1326;
        public const int    Update_UserPetInfo          = 1329;

		/// <summary>
		/// 1400-1403 are one-off requests. Load_AssetData sits here, not in the 1201 load block.
		/// </summary>
		public const int	RequstReward				= 1400;

        public const int	Req_PvpRankUser				= 1401;

        public const int	Load_AssetData				= 1402;
        public const int    Req_ColosseumRankUser       = 1403; // 랭킹리스트에서 선택한 유저의 정보 요청


        // Purchasing Server 3000~3999
        public const int InAppBuy_Start = 3000;
        /// <summary>
        /// Store-specific purchase codes follow InAppBuy_Start inside the 3000-3999 range.
        /// </summary>
        public const int InAppBuy_Google = 3001;
        public const int InAppBuy_Apple = 3002;

        // ChatServer 5001~5999
        public const int Chat = 5001;           // 일반채팅
        /// <summary>
        /// Chat codes stay within 5001-5999.
        /// </summary>
        public const int ChatResponese = 5002;  // 채팅방인원 조회
        public const int ChatRoomJoin = 5003;   // 채팅방 들어가기 요청

        public defActionType()
		{}
    }
}
