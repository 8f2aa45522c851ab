using JalbeRa;
/// <summary>
/// 튜토리얼
/// </summary>
public enum eTutorial
{
    battle_move,         // 전투 이동 튜토리얼
    buyBerserker,        // 베르서커(약탈 영웅) 구매 튜토리얼
}

/// <summary>
/// 이벤트 유형 리스트. 리터럴 상수
/// </summary>
public enum eEventType
{
    None,
    Connected,          // 연결되었다.
    TimeConnect,        // 연결시도 중.
    /// <summary>
    /// New event types go above it.
    /// </summary>
    MAX,
}

/// <summary>
/// UI 스탭 리스트. 스탭 생성에 ID로 사용
/// </summary>
public enum eGUISetID
{
    None = 0,
    PartyBag,               // 파티 보관함
    MemberInfo,             // 멤버 정보
    PartySetting,           // 파티 설정
    Speech,                 // 준비실
    World,                  // 월드
    PartySkill,             // 파티 스킬
    Quest,                  // 퀘스트
    Element,                // 속성 설정
    CreatNick = 10,         // 계정 닉네임
    Popup_SkillUpgrade,     // 스킬 강화
    Popup_SkillLearn,       // 스킬 배우기
    Popup_SoulUpgrade,      // 혼령 강화
    Popup_Coffin,           // 혼령 관 강화
    Dungeon,                // 던전
    PvP,                    // PvP
    PvPStatics,             // PvP 전적
    Popup_GetCharacter,     // 몽키소환
    Option = 21,            // 옵션창, 회원정보
    TotalMap,               // 월드
    CharacterSelect,        // 성좌 교체
    JobChange,              // 직업 교체
    MailBox,                // 메일박스
    Chatting,               // 채팅창
    Torch,                  // 펙토리
    SoulSearch,             // 혼령 검색
    CubeReward,             // 상자보상창
    CharacterFire,          // 몽키방생
    PartySkillUpgrade,      // 스킬강화 선택
    Popup_ExplorerResult,   // 탐험결과창
    EventBoard,             // 이벤트보드
    BreedResult,            // 몽키 승급
    GiveUp,                 // 몽키진화
    Popup_newbieGuide,      // 파티 새로운 기능 안내
    LanguageSetup,          // 언어변경
    DismissResult,          // 몽키방생
    Friendship,             // 친구목록
    Assess,                 // 기사평가
    Popup_inputComment,     // 코멘트입력창
    Popup_CharacterRate,    // 확률표시
    Popup_GetSkillEf,       // 스킬흭득연출
    ServerList,             // 서버선택 팝업
    Account,                // 계정등록
    Popup_Coupon,           // 쿠폰등록
    Opponent,               // 상대찾기
    PvPReward,              // 승리보상
    Book,                   // 백서.
    Popup_PvPResult,        // PvP승리결과.
    Market_Item,            // 시장 아이템 거래창.
    Market_Inn,             // 시장 여관 숙박창.
    Forge,                  // 대장간(펙토리 개선판?)
    Market_Wanderer,        // 시장 떠도는자 거래창.
    Market_Teleport,        // 시장 텔레포트창.
    Market_Character,       // 시장 몽키거래창.
    Popup_SoulAwaken,       // 혼령각성창
    Popup_GetItemEf,        // 아이템흭득연출
    Popup_BillingDetail,    // 구매내역창.
    Popup_JobChangeEf,      // 직업변경 연출창.
    HoochiriGift,           // '호치리' 선물 수령창.
    PvPDefend,              // 방어진 설정창.
    PvPHistory,             // 이전경기.
    UserTerms,              // 주의사항.
    Pause,                  // 일시정지창.
    Popup_FloorReward,      // 탐험층 보상창.
    Darkness,               // 다크니스 시작창.
    DarkBox,                // 다크니스 보상 획득창.
    DarknessReward,        // 다크니스 보상.
    Popup_ExplorerStart,    // 탐험 시작창.
    CraftItem,              // 제작된 아이템창.
    Map,                    // 킹덤.
    SkinSetup,              // 스킨변경
    Collection,             // 계획창
    CollectionStageInfo,    // 계획 층 창
    CollectionUnitList,     // 계획 구매창
    Popup_AcademyResult,
    Popup_EquipUpgradeResult,
    Popup_AcademyGetReward,
    Popup_AutoSetting,
    PetUpgrade,                 // 펫 승급창
    Popup_WagonSetting,         // 마차 세팅창
    Popup_AutoRetry,            // 자동 재도전 창
    Popup_CountrySetting,       // 국가영역 표기 포지션대치 창
    Popup_ImmediateRevive,      // 자동 부활 창
    Attention,                  // 귀속 관련 창
    FriendshipRank,             // 친구들 랭킹
    FriendshipTotalRank,        // 친우국의 전체 랭킹
    GochiriMission,             // 고치리 랭킹 보상
    ColosseumPvP,               // 콜로세움 PVP enter gui
    ConsumedGemRewardEvent,     // 이벤트 보상 & 랭킹 이벤트
    Popup_ConsumedGemRankingReward, // 누적 사용 젬 랭킹 보상 획득 gui
    Popup_ColosseumRankingList, // 랭킹 리스트
    HalloweenHuntingEvent,      // 할로윈 헌팅 이벤트
    Popup_ColosseumStatics,     // OpenAPI - 전적
    Popup_ColosseumRewardInfo,  // OpenAPI - 보상내역
    Popup_DarkmodeResult,       // 다크니스 결과창
    Popup_ColosseumResult,      // 콜로세움 PvP 결과 gui
    Popup_ColosseumHistory,     // 콜로세움 PvP 기록 gui
    Shop,                       // 상인 NPC
    Popup_ColosseumBattleRecord,// 전투기록
    Cheat = 998,            // 치트
    Guide,                  // 가이드
    Quit,                   // 퀴트
    Continue,
}
/**
* @brief 트윈 백업용 enum
*/
public enum eTwinUI_Type
{
    Scale,
    Rotation,
    Position,
    Active,

};

/// <summary>
/// 서버의 리스트 (서버 그룹화), 서버 번호 결정 용으로 사용
/// </summary>
public enum Server {
    None = -1,
    Global = 0,
    Korea = 1,
    Singapore,
    Philippines,
    Japan,
    Thai,
    Vietnam,
    Malaysia,
    Indonesia = 50,
    China = 100,
    Taiwan = 101,
}

/// <summary>
/// UI/Inven.cs - 인벤토리 모드, 불러온 인벤토리 데이터 확인시에 정거장 구분
/// </summary>
public enum InvenMode
{
    Bag = 0,
    OutBox = 1
}

/// <summary>
/// 광고 타입(광고 시청에 대한 보상)
/// </summary>
public static class defAdvertiseType {
    public const int None = 0;        // 무
    public const int Film_Tomb= 1;    // 필름, 무덤 광고
};

/// <summary>
/// 구역 타입 인덱스 번호
/// </summary>
public static class defAreaIndex
{
    public const int Explore = 0;       // 탐험
    public const int Academy = 1;       // 아카데미
    public const int PVP = 2;           // 시합
    public const int Dark = 3;          // 다크니스
    public const int Colosseum = 4;     // 콜로세움
    public const int GoldDungeon = 99;  // 골드 던전

    public const int Max = 5;           // 구역 최대 개수
};

/// <summary>
/// SCREEN DEFAULT SIZE
/// UnityManager.cs, UI.cs, GUI_Option, GUI_AutoSetting, NGUIManager 에서 사용
/// </summary>
public static class SCREEN
{
    public const int WIDTH = 1280;
    public const int HEIGHT = 800;
}
/**
 * 네트워크 관련 정의
 */
public static class Network
{
    /// <summary>  
    /// 서버 타입
    /// </summary>
    public enum eConnServerType
    {
        eServerType_Dev = 1,   // 개발 서버
        eServerType_Genghis = 2,
        eServerType_Hong = 3
    }

    /**
    * @brief 네트워크 요청 결과 코드 타입
    */
    public enum eNetCodeType
    {
        OK = 200,                    // 성공(닷넷에서 확인한 상수)	
        FAIL = 500,                  // 실패(닷넷에서 확인한 상수)
        INCORRECT = 501              // 정보 불일치(닷넷에서 확인한 상수)
    }
    public const int AUTO_AUTHTOKEN_LOGIN = 0; //0 기본, 1 구글, 2 트위터, 3 페이스북   
};

/**
* @brief 잠금 컨텐츠 확인용  (전체 ID값은 스프레드 시트 예외상황 참조)
*/
public static class UNLOCK
{    
    /// <summary>
    /// 골드 던전
    /// </summary>
    public const int GoldDungeon = 10;
};

/**
 * @description 동일한 꼬임 방지 용 타이틀 + 버전
 */
public static class defVersionOptioin
{
    public const string DeleteAll_Key = "PlayerPrefsDeleteAll";     // 한번만 실행되는 구간에서 사용 예정
    public const string DeleteAll_Ver = "171215f";
};

/// <summary>
/// 게임 내 최대값 정의
/// </summary>
public static class MAX
{
    public const int PARTY_BAG_CAPACITY = 16;
    public const int MEMBER_INVEN_SLOT = 100;
    public const int PLAYER_CAPACITY = 20;
    public const int UNIT_LEVEL = 200;
    public const int GAME_CHA = 4;
    public const int DUNGEON_GAME_CHA = 8;
    public const int PLAYER_SKILL = 4;
    public const int LEAGUE = 10;
    public const int CHA_GRADE = 5;
    public const int GOLD = 999999999;
    public const int GEM = 999999;
    public const int VAMP_COIN = 99999;
    public const int COLOSSEUM_COIN = 99999;
    public const int INVENTAB = 8;
    public const int ITEM_GRADE = 5;
    public const int GUILD_LEVEL = 100;
    public const int STAGE_HEART = 30;
    public const int LIMIT_STAGE_HEART = 9999;
    public const int DUNGEON_HEART = 3;
    public const int FRIEND_STAGE_HEART = 3;
    public const int CASH_SHOP_GOODS = 3;
    public const int EQUIP_UPGRADE = 10;
    public const int SKILL_UPGRADE = 10;
    public const int CHAPTER = 64;
    public const int STAGE_MAX = 6;
    public const int DUNGEON_TYPE = 4;
    public const int DUNGEON_STAGE = 6;
    public const long MISSION_REFRESH_TIME = 300000L;
    public const int MAXPRESENT = 28;
    public const int CHAPTER_REWARD_CLEARCOUNT = 5;
    public const int WEEKLY_CLEARCOUNT = 10;
    public const int CLANMEMBER = 30;
    public const int PLAYER_DECK = 1;
    public const int COLOSSEUM_DECK = 7;
    public const int ZONETYPE = 5;
    public const int COFFIN_SIZE = 8;
    public const int GOLDDUNGEON_LIMIT = 3;
    public const float DEFAULT_ATK_DMG_RATE = 1f;
    public const int REQUEST_LV_MAX = 10;
    public const int GAME_COLOSSEUM_CHA = 6;
    public const int COLOSSEUM_MODE = 7;
}

/// <summary>
/// 버튼 콜백
/// </summary>
public delegate void OnButtonDelegate();

/// <summary>
/// 빌보드 렌더링 방식
/// </summary>
public enum RenderBillBoardType
{
    Normal = 0,
    Horizontal = 1,
    Vertical = 2,
}

/// <summary>
/// UI 레이어
/// </summary>
public enum eGUILayer
{
    None = 0,
    Fix1 = 1,
    Main1 = 11,
    Main2 = 12,
    Sub1 = 21,
    Sub2 = 22,
}

/// <summary>
/// 길찾기 노드
/// </summary>
public struct pathNode
{
    public IntVector2 _index;
    public IntVector2 _parentIndex;
    public float _distance;
}

/// <summary>
/// 구매 상품 정보
/// </summary>
public struct tPurchaseItemInfo
{
    private bool _Enabled;
    private string _ProductId;
    private string _ItemName;
    private string _ItemType;
    private string _Description;
    private string _PriceString;
    private float _Price;
    private string _CurrentcyCode;
}
