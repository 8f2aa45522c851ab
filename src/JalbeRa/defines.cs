/*
 * Holds the game's shared codes as groups of constants in static classes, plus a few enums. Each
 * static class only groups `const` fields, so callers pass and compare plain ints or strings, and
 * nothing stops a value from one group being used where another group is expected. `const` values
 * are copied into the code that reads them, so a changed value here takes effect elsewhere only
 * after that code is rebuilt.
 */
using System;

namespace JalbeRa
{
	/// <summary>
	/// Codes skip 3 and 7, so MAX (15, one past DISPEL at 14) bounds the range of codes rather than
	/// counting states; an array indexed by these codes must hold 15 slots, with 0, 3 and 7 unused.
	/// </summary>
	public static class abnormalState
	{
		public const int NONE	= 0;
		public const int CHARM	= 1;	//매혹 혼동		
		public const int COUNTER	= 2;	//반사	
		public const int HIDE	= 4;	//숨음		
		public const int IMMUNE	= 5;	//면역		
		public const int PROVOKE	= 6;	//도발	
		public const int REST	= 8;	//쉼		
		public const int SILENCE	= 9;	//침묵	
		public const int STUN	= 10;	//기절 혼절 빈사		
		public const int PANIC	= 11;	//공황	
		public const int SNARE	= 12;	//구속	
		public const int KNOCKBACK	= 13;	//넉백	
		public const int DISPEL	= 14;	//전이 소멸	
		public const int MAX	= 15;	//END	
	}

	public static class defAcademyClearType
	{
		public const int None	= 0;	//NONE
		public const int Clear	= 1;
		public const int Complete	= 2;
	}

	public static class defAchieveModeType
	{
		public const int None	= 0;
		public const int DailyMission	= 1;
		public const int Achievement	= 2;
		public const int GochiriMission	= 3;
	}

	public static class defAchieveRewardType
	{
		public const int None	= 0;
		public const int Reward	= 1;
		public const int Completed	= 2;
	}

	public static class defAttribute
	{
		public const int Melee	= 1;	//군대 병기
		public const int Range	= 2;	//사내 무기
		public const int Gun	= 3;	//총
		public const int Magic	= 4;	//마녀
	}

	public static class defColosseumGameType
	{
		public const int None	= 0;	//NONE
		public const int Start	= 1;
		public const int Win	= 2;
		public const int Lose	= 3;
	}

	public static class defColosseumOpponentType
	{
		public const int None	= 0;	//NONE
		public const int Bot	= 1;
		public const int Player	= 2;
		public const int NotFindOpponents	= 3;
	}

	public static class defColosseumResultType
	{
		public const int None	= 0;	//NONE
		public const int AttackWin	= 1;
		public const int DefenceWin	= 2;
		public const int AttackLose	= 3;
		public const int DefenceLose	= 4;
	}

	/// <summary>
	/// The _None_HitMotion kinds (5 to 7) are separate codes, not a fixed offset from a base kind:
	/// Attack_None_HitMotion is Attack plus 4, but Skill_Physical has no such variant, so no single
	/// offset maps every kind to its variant.
	/// </summary>
	public static class defDamageType
	{
		public const int None	= 0;	//NONE
		public const int Attack	= 1;
		public const int Skill_Magic	= 2;
		public const int Skill_Physical	= 3;
		public const int Skill_True	= 4;
		public const int Attack_None_HitMotion	= 5;
		public const int Skill_Magic_None_HitMotion	= 6;
		public const int Skill_True_None_HitMotion	= 7;
		public const int Trap_True	= 8;	//함정
	}

	/// <summary>
	/// Lock starts at 0 and Max sits one past the last option, so Max equals the number of options
	/// (1 here).
	/// </summary>
	public static class defEquipOption
	{
		public const int Lock	= 0;
		public const int Max	= 1;
	}

	/// <summary>
	/// Indexes run 0 to 4 with no gaps, so MAX (5) is both the part count and the first invalid
	/// index; a loop `for (i = 0; i &lt; MAX; i++)` visits all five parts.
	/// </summary>
	public static class defEquipPartIndex
	{
		public const int Weapon = 0;
		public const int Helmet = 1;
		public const int Armor = 2;
		public const int Boots = 3;
		public const int Accessory = 4;		
		public const int MAX = 5;
	}

	public static class defEventModeType
	{
		public const int None	= 0;
		public const int DailyAttnd	= 1;
		public const int SpecialAttnd	= 2;
		public const int RelayReward	= 3;
	}

	public static class defFieldMartType
	{
		public const int None	= 0;	//NONE
		public const int Chochiri	= 1;	//초치리망딸
		public const int Bachiri	= 2;	//바치리망딸
		public const int Gochiri	= 3;	//고치리망딸
	}

	public static class defFieldState
	{
		public const int None	= 0;	//NONE
		public const int Potal	= 1;	//Enter by potal
	}

	/// <summary>
	/// Members have no explicit values, so they take 0 through 4 in declaration order (STAY = 0,
	/// WARP = 4); inserting or reordering a member shifts every later value and changes the meaning
	/// of any number already stored or sent.
	/// </summary>
	public enum defFieldUnitMoveType
	{
		STAY,		// 고정
		TOWER,
		ROAMING,	// 자유 배회
		PATROL,		// 지정 경로 수호 move path 바탕
		WARP,		// 워프
	}
	/// <summary>
	/// Max equals Firm (5) rather than lying one past it, so a range check against it must be
	/// inclusive: 5 &lt;= Max holds, while a loop `i &lt; Max` stops at Trust.
	/// </summary>
	public static class defFriendshipType
	{
		public const int None	= 0;
		public const int Unknown	= 1;
		public const int Acquaintance	= 2;
		public const int Friend	= 3;
		public const int Trust	= 4;
		public const int Firm	= 5;
		public const int Max	= 5;
	}

	/// <summary>
	/// These values match defPartyDeckType only in part: Explore 1, PVP 3, DarkMode 5 and Colosseum
	/// 7 agree, but Academy is 6 here and 4 there, and 2 is Dungeon here but Gold there, so one
	/// code cannot stand in for the other without a mapping.
	/// </summary>
	public static class defGameMode
	{
		public const int None	= 0;
		public const int Explore	= 1;	//탐색
		public const int Dungeon	= 2;	//모험
		public const int PVP	= 3;	//습격전
		public const int Scenario	= 4;	//시나리오
		public const int DarkMode	= 5;	//쿠로
		public const int Academy   = 6;
		public const int Colosseum = 7;
	}

	/// <summary>
	/// The two negative codes are the only values below Human. Monster at 100 sits well apart from
	/// the small codes 0 to 2.
	/// </summary>
	public static class defHumanType
	{
		public const int Coffin 	= -2;	//코핀휴면
		public const int Dead	= -1;	//사망
		public const int Human	= 0;	//망딸
		public const int Vampire	= 1;	//뱀파이어
		public const int VampireMan	= 2;	//하드뱀파이어맨
		public const int Monster	= 100;	//몬스터
	}

	/// <summary>
	/// Values fall in bands: 1 to 4 for single containers, 10 and 12 for BagAndStorage and TempBox,
	/// 100 for Player, 200 and 201 for Ground and Mart. Mart here is 201 while
	/// defPlayerInvenType.Mart is 11, so the two Mart codes are not interchangeable.
	/// </summary>
	public static class defInvenType
	{
		public const int None	= 0;
		public const int Bag	= 1;
		public const int Storage	= 2;
		public const int Materials	= 3;
		public const int Mail	= 4;
		public const int BagAndStorage	= 10;
		public const int Player	= 100;
		public const int TempBox	= 12;	// 상점 망딸 임시 보관 (= defPlayerInvenType.Temp)
		public const int Ground	= 200;
		public const int Mart	= 201;
	}

	public static class defLoadGameUserType
	{
		public const int RequestUser	= 1;	//유저 정보 요청
		public const int CreateUser	= 2;	//유저 생성
		public const int RetryLogined	= 3;	//로그인 재시도
	}

	public static class defMailMsgType
	{
		public const int None	= 0;	//NONE
		public const int AssetID	= 1;	//에셋아이디
		public const int LanguageCode	= 2;	//언어코드
		public const int FieldAID	= 3;	//필드아이디
	}

	/// <summary>
	/// Shop variants occupy 9 to 11 and System stands alone at 100, so 6 to 8 and 12 to 99 are
	/// unassigned.
	/// </summary>
	public static class defMailSendType
	{
		public const int None	= 0;	//NONE
		public const int Normal	= 1;	//일반
		public const int Eternal	= 2;	//기한없음
		public const int Short	= 3;	//단기
		public const int Long	= 4;	//장기
		public const int One	= 5;
		public const int Shop	= 9;
		public const int Shop_Eternal	= 10;
		public const int Shop_Long	= 11;
		public const int System	= 100;
	}

	public static class defMartNpcType
	{
		public const int None	= 0;
		public const int Wanderer	= 1;
		public const int Teleport	= 2;
		public const int EvilSoul	= 3;
	}

	public static class defNetEquipCommand
	{
		public const int None	= 0;
		public const int MoveInven	= 1;
		public const int PlayerEquip	= 2;
		public const int EquipLock	= 3;
	}

	public static class defNetItemCommand
	{
		public const int None	= 0;
		public const int ItemMoveInven	= 1;
		public const int MaterialMoveInven	= 2;
		public const int SaveItem	= 100;
		public const int SaveMaterial	= 200;
	}

	public static class defPartyDeckType
	{
		public const int None	= 0;	//NONE
		public const int Explore	= 1;	//탐색
		public const int Gold	= 2;	//금광
		public const int PVP	= 3;	//습격전
		public const int Academy	= 4;
		public const int DarkMode	= 5;	//쿠로
		public const int Colosseum	= 7;	//콜로세움
	}

	/// <summary>
	/// Max (3) is one past the last pet type, Hoochiri (2), unlike defFriendshipType, where Max
	/// equals its last member.
	/// </summary>
	public static class defPetType
	{
		public const int None	= 0;	//NONE
		public const int Dino	= 1;	//디노
		public const int Hoochiri	= 2;
		public const int Max	= 3;	//end
	}

	/// <summary>
	/// User is 0 and the other two start at 11, so values 1 to 10 match none of these.
	/// </summary>
	public static class defPlayerInvenType
	{
		public const int User	= 0;	//유저 인벤토리
		public const int Mart	= 11;	//망딸 인벤토리
		public const int Temp	= 12;	//임시 인벤토리
	}

	public static class defPlayerOption
	{
		public const int Lock	= 0;
		public const int Work	= 1;
		public const int Max	= 2;
	}

	public static class defPlayerSexType
	{
		public const int Male	= 0;	//남
		public const int Female	= 1;	//여
	}

	/// <summary>
	/// Only the two win outcomes appear here; defColosseumResultType uses the same 1 and 2 for
	/// these names and adds AttackLose and DefenceLose as 3 and 4.
	/// </summary>
	public static class defPvpResultType
	{
		public const int None	= 0;	//NONE
		public const int AttackWin	= 1;
		public const int DefenceWin	= 2;
	}

	/// <summary>
	/// All is 0, so unlike most groups here, the zero value names a real request rather than None.
	/// </summary>
	public static class defReqAchieveInfo
	{
		public const int All	= 0;	//전체 업데이트
		public const int AchiveList	= 1;	//업적 갱신
		public const int MissionList	= 2;	//미션 갱신
		public const int AchiveData	= 3;	//업적 갱신 조건
		public const int MissionData	= 4;	//미션 갱신 조건
		public const int RewardAll	= 5;
	}

	public static class defReqUnitBoardCommand
	{
		public const int UnitGrade	= 1;
		public const int Good	= 2;
		public const int WriteText	= 3;
	}

	public static class defSaveUnitCmd
	{
		public const int None	= 0;
		public const int ChangeHP	= 1;	//hp 
		public const int ChangeMP	= 2;	//mp
		public const int CoffinRecovery= 3;	//코핀 회복
		public const int Option	= 4;
	}

	public static class defSaveUserCommand
	{
		public const int None	= 0;
		public const int ScenarioID	= 1;
		public const int SceneType	= 3;
		public const int CountryFlag	= 4;
	}

	public static class defScenarioType
	{
		public const int None	= 0;	//NONE
		public const int CreatedCharacter	= 1;	//캐릭터 생성
		public const int Chapter2_start	= 2;	//메라르덴호
		public const int Chapter2_end	= 3;	//메라르덴호_종장
		public const int Chapter3_Start	= 4;	//오만의 고리
		public const int Chapter3_End	= 5;	//오만의 고리_종장
	}

	public static class defServerMark
	{
		public const int None	= 0;	//NONE
		public const int New	= 1;	//New
		public const int Recommend	= 2;	//recommend
	}

	/// <summary>
	/// Codes are banded by thousands, with load progress in the 1000s and commands in the 2000s, so
	/// integer division by 1000 gives the band: 2003 / 1000 = 2.
	/// </summary>
	public static class defServerNotifyCode
	{
		public const int StartUserLoad	= 1000;	//시작
		public const int CompleteUserLoad	= 1001;	//완료
		public const int LogoutCommand	= 2001;	//로그아웃 명령(강제 로그아웃,,)
		public const int CloseAppCommand	= 2002;	//종료 명령
		public const int KickCommand	= 2003;	//강제로 접속종료
	}

	/// <summary>
	/// These are strings, and each value spells its own field name, so matching is by text; C#
	/// string equality is ordinal and case-sensitive, so "enemy_short" would match none of them.
	/// </summary>
	public static class defSkillTarget
	{
		public const string SELF	= "SELF";	//자신
		public const string ENEMY_SHORT	= "ENEMY_SHORT";	//적_가까운_순
		public const string ENEMY_HP_HIGH	= "ENEMY_HP_HIGH";	//적_HP_높은_순
		public const string ENEMY_HP_LOW	= "ENEMY_HP_LOW";	//적_HP_낮은_순
		public const string ENEMY_LONG	= "ENEMY_LONG";	//적_멀리있는_순
		public const string FRIEND_SHORT	= "FRIEND_SHORT";	//우군_가까운_순
		public const string FRIEND_HP_LOW	= "FRIEND_HP_LOW";	//우군_HP_낮은_순
		public const string FRIEND_HP_HIGH	= "FRIEND_HP_HIGH";	//우군_HP_높은_순
		public const string FRIEND_LONG	= "FRIEND_LONG";	//우군_멀리있는_순
	}

	/// <summary>
	/// Numbered grades use 1 to 5 and Common, Premium and Field start at 100, so the two ranges
	/// cannot collide, and grade &gt;= Common separates them.
	/// </summary>
	public static class defUnitGradeType
	{
		public const int Grade1	= 1;
		public const int Grade2	= 2;
		public const int Grade3	= 3;
		public const int Grade4	= 4;
		public const int Grade5	= 5;
		public const int Common	= 100;	//유닛 크루트
		public const int Premium	= 101;	//유닛 프리미엄 크루트
		public const int Field	= 102;	//유닛 필드
	}

	public static class defUnitTempDataType
	{
		public const int None	= 0;	//NONE
		public const int Scout	= 1;	//정찰
	}

	public static class defUnitType
	{
		public const int Player	= 1;	//유저 유닛
		public const int Monster	= 2;	//몬스터 유닛
	}

	public static class defUpdateColosseumCommand
	{
		public const int None	= 0;
		public const int DefenceInfo	= 1;
	}

	/// <summary>
	/// Codes run 1 to 5 with no zero member, so a default int of 0 matches no command.
	/// </summary>
	public static class defUpdateFieldCmd
	{
		public const int Save			= 1;
		public const int GameModeStart	= 2;
		public const int GameModeResult	= 3;
		public const int MoveField		= 4;
		public const int GameModeContinue 	= 5;
	}

	public static class defUpdateMailCmd
	{
		public const int Receive	= 1;
	}

	public static class defUpdatePetInfo
	{
		public const int None	= 0;	//NONE
		public const int Create	= 1;
		public const int Active	= 2;
		public const int UseStamina	= 3;
		public const int UseStaminaItem	= 4;	// 활력도 먹이 (VMPet.UseStaminaItem)
		public const int UseExpItem	= 5;	// 경험치 아이템 (VMPet.UseExpItem)
	}

	/// <summary>
	/// Codes skip 1, 4 to 6, 8 and 12, so they cannot serve as dense array indexes; the three
	/// Coffin commands run consecutively from 9 to 11.
	/// </summary>
	public static class defUpdatePlayerCmd
	{
		public const int None	= 0;
		public const int SaveUnit	= 2;
		public const int AddIncreaseStat	= 3;
		public const int BiteHuman	= 7;
		public const int CoffinEnter	= 9;
		public const int CoffinCancel	= 10;
		public const int CoffinComplete	= 11;
		public const int SkinChange	= 13;
		public const int SaveUnitList = 14;
	}

	public static class defUpdatePvpCommand
	{
		public const int None	= 0;
		public const int DefenceInfo	= 1;
	}

	public static class defUpdateUserCommand
	{
		public const int None	= 0;	//NONE
		public const int Save	= 1;	//유저 저장
		public const int PlayTime	= 2;	//플레이 시간
		public const int ChangeDay	= 3;	//날짜변경
	}

	public static class defUserSaveValueType
	{
		public const int Server	= 0;	//서버 입력
		public const int Client	= 1;	//클라 입력
	}

	public enum eBlockType
	{
		None	= 0,	//NONE
		Block = 1,
		
		ChatBlock = 1000,
	};

	public enum eChatType
	{
		None	= 0,	//NONE
		Chat = 1,
		All = 100,
		System1 = 101,
		System2 = 102,	//// 클라에서만 사용
		System3 = 103,	//쿠로 정보 사용
		System4 = 104,	//SOS 요청 리스트 사용
	};

	
	public enum eMobileType
	{
		Normal = 0,
		Android = 1,
		iPhone = 2,
		iPad = 3,
		iPod = 4,
		Phone_AppStore = 5,
		Mac = 6,
		WindowsPhone7 = 7,
		Unknow = 8,
	};

	
	/// <summary>
	/// Explicit values leave 6 to 8 unused, with Loading at 9. Casting an int from that gap to
	/// eSceneType still succeeds because C# enums accept any value of their underlying type, so
	/// only a check such as Enum.IsDefined rejects it.
	/// </summary>
	public enum eSceneType
	{
		None	= 0,	//NONE
		Intro = 1,
		Camp = 2,
		Stage = 3,		// 스크롤 배경
		Depot = 4,		// 단일 배경
		Empty = 5,
		Loading = 9,
	};

	/// <summary>
	/// Values run from 0 with no gaps, and MAX (11) is one past Skin (10), so an array of length
	/// (int)eUniqIDType.MAX has one slot for each member before MAX, None included.
	/// </summary>
	public enum eUniqIDType
	{
		None 			= 0,
		CHARACTER 		= 1,	//캐릭터
		MONSTER 		= 2,	//몬스터
		ITEM  			= 3	,	//아이템
		EQUIPITEM 		= 4	,	//장비 아이템
		FIELD_SP_OBJ 	= 5	,	//전이 오브젝트
		FIELD_SOUL_OBJ 	= 6	,	//영혼석
		FIELD_BREAK_OBJ	= 7	,	//파괴 가능 맵
		PARTY_SKILL	  	= 8	,	//파티 스킬
		MATERIAL	  	= 9	,	//재료
		Skin 		  	= 10	,	//데이터 타입 스킨
		MAX 			= 11
	};

}
