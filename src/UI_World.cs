/*
 * Runs an NGUI world-selection screen that lists story chapters or explore zones in a wrapped,
 * centering scroll list and starts the selected stage. Awake builds six recycled buttons and hooks
 * SetItemData to fill them and OnCenterCallback to track the centered one. OnStartUI refreshes the
 * items and the cube badge, then SetMode sizes the list for the current mode and scrolls to a
 * start index. A click on the centered button runs mode checks in CenterOn and ends in
 * NetStageStart, which starts the field locally or over the network and then calls OnStageStart to
 * save the party and load the Stage scene. curMode, selectIndex, centerTrans, curNeedLv,
 * startIndex and isContinue are shared between these steps.
 */
using HFramework;
using HFramework.Net;
using System;
using System.Collections.Generic;
using System.Collections;
using GameAsset;
using UnityEngine;
using JalbeRa;

public class UI_World : MonoBehaviour
{
	/// <summary>
	/// Story items carry zone id 1000 + n and Explore items carry n, where n is the wrapped real
	/// index plus one (see SetItemData).
	/// </summary>
	public enum ExploreMode
	{
		Story		= 0
		, Explore
	}


	public GameObject	bt_area;
	Transform			bt_cubeReward;
	/// <summary>
	/// A value of -1 means no index was requested; SetMode uses any other value once and then
	/// resets it to -1.
	/// </summary>
	int startIndex = -1;
	ExploreMode curMode = ExploreMode.Explore;

	UIWrapContent wrapContent;
	UIScrollView myScrollView;
	/// <summary>
	/// SetItemData writes this for each filled item that shows a level shortfall. CenterOn reads it
	/// for the Explore warning, so it holds the requirement of the item filled last with a
	/// shortfall.
	/// </summary>
	int	curNeedLv;
 	
	/// <summary>
	/// OnCenterCallback sets this; CenterOn compares the clicked button to it to choose between
	/// entering a stage and only centering.
	/// </summary>
	Transform	centerTrans;

	/// <summary>
	/// Copied from the centered item's ButtonHelper.index, so it is a zone id such as 1003 in Story
	/// or 3 in Explore. CenterOn, NetStageStart and OnStageStart use it to look up field and zone
	/// rows.
	/// </summary>
	int selectIndex = 0;


	void Awake()
	{
		// The hierarchy is required: child 0 holds the UIScrollView, and its child 0 holds the
		// UIWrapContent.
		myScrollView = transform.GetChild(0).GetComponent<UIScrollView>();
		wrapContent = transform.GetChild(0).GetChild(0).GetComponent<UIWrapContent>();

		// The wrap content recycles these six buttons for any number of zones. Each click goes to
		// CenterOn, which reads UIButton.current to learn which button was pressed.
		for(int i = 0; i < 6; ++i)
		{
			Transform trans = NGUITools.AddChild(wrapContent.gameObject, bt_area).transform;
			EventDelegate.Add(trans.GetComponent<UIButton>().onClick, CenterOn);
		}

		bt_cubeReward = transform.Find("bt_cubeReward");
		

		wrapContent.InitScroll();
		wrapContent.onInitializeItem = SetItemData;
		wrapContent.GetComponent<UICenterOnChild>().onCenter += OnCenterCallback;
	}

	/// <summary>
	/// An index of -1 is ignored, which keeps the previous mode and start index. Otherwise both are
	/// stored for the next SetMode run.
	/// </summary>
	public void SetStartIndex(ExploreMode selectMode, int index)
	{
		if (index == -1)
			return;

		curMode = selectMode;
		startIndex = index;
	}

	void OnStartUI()
	{
		// Without a loaded character only Story mode is offered; ModeChange enforces the same
		// rule.
		if(!VAccountManager.Instance.IsLoadCharacter())
		{
			curMode = ExploreMode.Story;
		}

		for (int i = 0; i < wrapContent.transform.childCount; ++i)
		{
			Transform item = wrapContent.transform.GetChild(i);
			ButtonHelper helper = item.GetComponent<ButtonHelper>();
			if(helper == null)
				continue;

			// For explore items helper.index is the real index plus one, so index 3 refreshes real
			// index 2.
			wrapContent.UpdateItem(item, helper.index - 1);
		}

		// The cube badge shows only when cubeAreaCount is above zero, and only then can the cube
		// tutorial start.
		if(VFieldRewardManager.Instance.cubeAreaCount > 0)
		{
			bt_cubeReward.GetChild(0).GetChild(0).gameObject.SetActive(true);
			if(GameHelper.Instance.JudgeShowHelper(GameHelper.eHelpType.cubeReward) == true)
				StartCoroutine(TutorialStartRoutine());
		}
		else
		{
			bt_cubeReward.GetChild(0).GetChild(0).gameObject.SetActive(false);
		}

		StartCoroutine(SetMode());
	}

	/// <summary>
	/// Waits for two frames to end before it copies the cube button's position onto the tutorial
	/// button.
	/// </summary>
	IEnumerator TutorialStartRoutine()
	{
		yield return new WaitForEndOfFrame(); 
		yield return new WaitForEndOfFrame(); 

		Transform cubeObj = transform.Find("tutorialCubeBtn");
		cubeObj.gameObject.SetActive(true);
		cubeObj.position = bt_cubeReward.GetChild(0).position;
		GameHelper.Instance.ShowHelper(GameHelper.eHelpType.cubeReward, cubeObj);
	}

	void Start()
	{
	}

	/// <summary>
	/// A click on a button that is not centered only centers it. A second click on the centered
	/// button runs the checks and starts a stage.
	/// </summary>
	public void CenterOn()
	{
		Transform trans = UIButton.current.transform;
		if(centerTrans == trans)
		{
			switch(curMode)
			{
			case ExploreMode.Story:
				if(trans.Find("set_lock").gameObject.activeInHierarchy == true)
				{
					int index = trans.GetComponent<ButtonHelper>().index;
					// Story ids are 1000 + zoneIndex, so an id below 1003 is chapter 1 or 2. Those
					// are the only chapters SetItemData can unlock; locked later chapters get the
					// For_Update message.
					if(index < 1 * 1000 + 3)
						CommonPopupManager.Instance.SimpleError("warning_not_open_stage");
					else
					{
						CommonPopupManager.Instance.SimpleError(Localization.Get("For_Update"));
					}
					return;
				}
				else if(trans.Find("set_complete").gameObject.activeInHierarchy == true)
				{
					CommonPopupManager.Instance.SimpleError("warning_clear_story");
					return;
				}
				break;
			case ExploreMode.Explore:
				if(trans.Find("set_lock").gameObject.activeInHierarchy == true)
				{
					CommonPopupManager.Instance.SimpleError("warning_not_open_stage");
					return;
				}
				else if(trans.Find("set_shortLv").gameObject.activeInHierarchy == true)
				{
					string strMsg = string.Format(Localization.Get("warnig_NotEnoughLv"), curNeedLv);

					CommonPopupManager.Instance.StartPopup( CommonPopupManager.ePopupType.ACTION, strMsg
					                                       , UI_Control.Instance.UIOn_Breed, null, string.Empty, Localization.Get("go_to_level_up"), string.Empty, string.Empty );

					return;
				}
				break;
			default:
				break;
			}

			// Both tables are searched for the row whose _zone equals selectIndex.
			T_Field_Info fieldInfo = AssetManager.Instance.field_Info.Find( m => m._zone == selectIndex);
			string tileSetName = string.Empty;
			T_Field_Zone_Info zoneInfo = null;
			{
				zoneInfo = AssetManager.Instance.zoneInfo.Find( m => m._zone == selectIndex );
				tileSetName = Localization.Get("Tile_Set_Name_" + zoneInfo._tile_set);
			}

			string strContents = string.Format(Localization.Get("confirm_enterStage"), tileSetName);

			VPlayerDeck playerDeck = VPlayerManager.Instance.GetDeck();
			List<VPlayerUnit> partyList = playerDeck.RtnUnitList();

			bool bHasMainChar = false;
			bool bPartyDead = false;
			// bHasMainChar becomes true when a HumanType 2 unit is in the party, and the story
			// check requires that. The loop stops at that unit, so negative HumanType entries
			// after it are not counted in bPartyDead.
			for(int i=0; i<partyList.Count; ++i)
			{
				if(partyList[i].HumanType == defHumanType.VampireMan)
				{
					bHasMainChar = true;
					break;
				}
				if(partyList[i].HumanType < defHumanType.Human)
				{
					bPartyDead = true;
				}
			}

			// Story fields are checked in this order: the level, then whether the main character
			// is in the party (only when a character is loaded), then the party size against
			// _max_party_member. The first check that fails shows its popup and returns.
			if(VFieldManager.Instance.IsStoryMode(fieldInfo))
			{
				if(zoneInfo != null 
				   && VPlayerManager.Instance.GetMainLevel() < zoneInfo._need_lv)
				{
					// 레벨 조건
					string strMsg = string.Format(Localization.Get("warnig_NotEnoughLv"), zoneInfo._need_lv);

					CommonPopupManager.Instance.StartPopup( CommonPopupManager.ePopupType.ACTION, strMsg
					                                       , UI_Control.Instance.UIOn_Breed, null, string.Empty, Localization.Get("go_to_level_up"), string.Empty, string.Empty );
					return;
				}
				else if(VAccountManager.Instance.IsLoadCharacter() == true && bHasMainChar == false)	// 메인 캐릭 편성되었는지 확인
				{
					CommonPopupManager.Instance.SimpleError("warnig_MainCharacter");
					return;
				}
				else if(zoneInfo != null && partyList.Count > zoneInfo._max_party_member)  // 파티인원 버그 체크
				{
					CommonPopupManager.Instance.SimpleError("error_overPartyMemberCount");
					return;
				}

			}

			// A dead member only offers a jump to character select; this path does not start a
			// stage.
			if(bPartyDead == true)
			{
				CommonPopupManager.Instance.StartPopup( CommonPopupManager.ePopupType.YESNO, Localization.Get("error_hasDeadPartyMember")
				                                       , ()=>
				                                       {
					UI_Control.Instance.UIOn_CharSelect();
				}, null, string.Empty, string.Empty, string.Empty, string.Empty);
			}
			else if(curMode == ExploreMode.Explore)
			{
				// If the current field data is valid and is not a story field, the player must
				// confirm a yes/no popup first. After that, a party of fewer than four members
				// gets the newbie guide, and a larger party gets the explore start screen; both
				// paths end in NetStageStart.
				VGFieldInfo info = VFieldManager.Instance.GetFieldInfo();
				if (info.IsValidData () == true 
				    && VFieldManager.Instance.IsStoryMode(info.CurrentFieldAID) == false)
				{
					CommonPopupManager.Instance.StartPopup( CommonPopupManager.ePopupType.YESNO, Localization.Get ("RemovePortal")
					                                       , ()=>{
						if(partyList.Count < 4)
						{
							UI_Control.Instance.UIOn_newbieGuide(NetStageStart);
						}
						else
						{
							UI_Control.Instance.UIOn_ExploreStart(Localization.Get("confirm_enterStage"), NetStageStart);
						}
					}, null, string.Empty, string.Empty, string.Empty, string.Empty);
					return;
				}

				if(partyList.Count < 4)
				{
					UI_Control.Instance.UIOn_newbieGuide(NetStageStart);
				}
				else
				{
					UI_Control.Instance.UIOn_ExploreStart(Localization.Get("confirm_enterStage"), NetStageStart);
				}
			}
			else
			{
				NetStageStart();
			}
		}
		else
		{
			// Centering fires OnCenterCallback, which updates centerTrans and selectIndex for the
			// next click.
			wrapContent.GetComponent<UICenterOnChild>().CenterOn(trans);
		}
	}
	
	/// <summary>
	/// The wrap content passes the real index. The zone id is the real index plus one in Explore
	/// and 1000 plus that in Story, so real index 2 becomes zone 3 or zone 1003. In Story a missing
	/// zone hides the item. In Explore a missing zone returns early and leaves the item's old
	/// contents in place.
	/// </summary>
	void SetItemData(GameObject _go, int _wrapIndex, int _realIndex)
	{
		Transform trans = _go.transform;

		UISprite image = null;
		T_Field_Zone_Info zoneInfo = null;
		string name = string.Empty;

		Transform block = trans.Find("set_lock");
		Transform shortBlock = trans.Find("set_shortLv");
		Transform clear = trans.Find("set_complete");
		Transform cubeLabel = trans.Find("num_cube");
		// The lock and complete markers are cleared first, and each branch below sets them again.
		block.gameObject.SetActive(false);
		clear.gameObject.SetActive(false);
		{
			int zoneIndex = _realIndex + 1;
			
			UILabel title = trans.Find("txt_title").GetComponent<UILabel>();
			UILabel grade = trans.Find("txt_grade").GetComponent<UILabel>();
			switch(curMode)
			{
			case ExploreMode.Story:
				_go.name = _realIndex.ToString();
				image = trans.GetChild(0).GetComponent<UISprite>();

				int storyZoneIndex = (1000 + zoneIndex);
				{
					zoneInfo = AssetManager.Instance.zoneInfo.Find( m => m._zone == storyZoneIndex );
					if(zoneInfo == null)
					{
						_go.SetActive(false);
						return;
					}
					_go.SetActive(true);

					name = "Tile_Set_Name_" + zoneInfo._tile_set;
					title.text = Localization.Get(name);
				}


				// 스토리모드가 가능한지 체크
				if (_realIndex <= CutSceneReader.Instance.GetClearedChapter 
				    && _realIndex < 2)		// 1챕터는 오픈해준다
				{
					// Only real indices 0 and 1 can unlock, and only up to GetClearedChapter. With
					// cleared chapter 1, index 0 is marked complete, and index 1 is the current
					// chapter, which gets the level or party-size notice.
					image.spriteName = "storyimage" + _realIndex.ToString();
					if (_realIndex == CutSceneReader.Instance.GetClearedChapter)
					{
						// 여기서 레벨조건을 체크한다.
						if(VPlayerManager.Instance.GetMainLevel() < zoneInfo._need_lv)
						{
							curNeedLv = zoneInfo._need_lv;
							shortBlock.gameObject.SetActive(true);
							string strInfo = string.Format(Localization.Get("story_need_lv"), zoneInfo._need_lv);
							shortBlock.GetChild(0).GetComponent<UILabel>().text = strInfo;
						}
						// 1 챕터는 제외해준다. 1챕터에는 편성할 캐릭이 없음
						else if(_realIndex != 0)
						{
							shortBlock.gameObject.SetActive(true);
							string strInfo = string.Format(Localization.Get("Story_max_party_member"), zoneInfo._max_party_member);
							string strMsg = zoneInfo != null ? strInfo : string.Empty;
							shortBlock.GetChild(0).GetComponent<UILabel>().text = strMsg;
						}
						else
						{
							shortBlock.gameObject.SetActive(false);
						}

						clear.gameObject.SetActive(false);
					}
					else
					{
						clear.gameObject.SetActive(true);
						shortBlock.gameObject.SetActive(false);
					}

					image.GrayScale(false);
					title.color = Color.white;
					title.applyGradient = true;
					block.gameObject.SetActive(false);
				}
				else
				{
					clear.gameObject.SetActive(false);
					image.spriteName = "dungeon1";
					image.GrayScale(true);
					title.color = Color.gray;
					title.applyGradient = false;
					block.gameObject.SetActive(true);
					shortBlock.gameObject.SetActive(false);
				}	
					
				grade.text = string.Format( Localization.Get("chapter"), zoneIndex );
				

				// OnCenterCallback copies this id into selectIndex, and CenterOn compares it with
				// 1003.
				_go.GetComponent<ButtonHelper>().index = storyZoneIndex;

				cubeLabel.gameObject.SetActive(false);
				break;
			case ExploreMode.Explore:
				_go.name = _realIndex.ToString();
				image = trans.GetChild(0).GetComponent<UISprite>();

				zoneInfo = AssetManager.Instance.zoneInfo.Find( m => m._zone == zoneIndex );
				if(zoneInfo == null)
					return;

				image.spriteName = "stageimage" + zoneInfo._tile_set.ToString();
	
				{
					name = "Tile_Set_Name_" + zoneInfo._tile_set;
					title.text = Localization.Get(name);
				}

				bool bCanExplore = false;
				// Zones up to clearAreas, inclusive, are open. For example, clearAreas 2 opens
				// real indices 0 to 2, which are zones 1 to 3.
				if(_realIndex <= VFieldRewardManager.Instance.clearAreas)
				{
					bCanExplore = true;
				}
				
				int clearCount = VFieldRewardManager.Instance.GetClearCountByAID(zoneInfo.ID);

				clear.gameObject.SetActive(false);
				if(bCanExplore == false)
				{
					image.GrayScale(true);
					title.color = Color.gray;
					title.applyGradient = false;
					block.gameObject.SetActive(true);
					shortBlock.gameObject.SetActive(false);
				}
				else
				{
					image.GrayScale(false);
					title.applyGradient = true;
					title.color = Color.white;
					block.gameObject.SetActive(false);

					// 난이도
					if(VPlayerManager.Instance.GetMainLevel() < zoneInfo._need_lv)
					{
						curNeedLv = zoneInfo._need_lv;
						shortBlock.gameObject.SetActive(true);
						string strInfo = string.Format(Localization.Get("story_need_lv"), zoneInfo._need_lv);
						shortBlock.GetChild(0).GetComponent<UILabel>().text = strInfo;
					}
					else
					{
						shortBlock.gameObject.SetActive(false);
					}
				}
				
				grade.text = Localization.Get("difficulty") + " " + Localization.Get(zoneInfo._difficulty_name);

				_go.GetComponent<ButtonHelper>().index = zoneIndex;
				
				cubeLabel.gameObject.SetActive(true);
				// The label shows the cube reward count that VUserManager reports for this zone.
				cubeLabel.GetComponent<UILabel>().text = VUserManager.Instance.GetCubeRewardCount(zoneInfo).ToString();
				break;
			default:
				break;
			}
		}
	}	// SetItemData

	
	/// <summary>
	/// A null object is ignored. The centered child plays its scale tween forward and turns on its
	/// first grandchild; every other child plays the tween in reverse and hides that grandchild.
	/// </summary>
	void OnCenterCallback(GameObject centeredObject)
	{
		if(centeredObject == null)
		{
			return;
		}

		Transform wrapTrans = wrapContent.transform;
		
		centerTrans = centeredObject.transform;
		
		ButtonHelper helper = centerTrans.GetComponent<ButtonHelper>();
		selectIndex = helper.index;
		
		
		for(int i = 0; i < wrapTrans.childCount; ++i)
		{
			Transform child = wrapTrans.GetChild(i);
			
			if(child == centerTrans)
			{
				child.GetComponent<TweenScale>().PlayForward();
				child.GetChild(0).GetChild(0).gameObject.SetActive(true);
			}
			else
			{
				child.GetComponent<TweenScale>().PlayReverse();
				child.GetChild(0).GetChild(0).gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Nothing happens when no field row matches selectIndex. The game mode becomes Story or Field
	/// depending on IsStoryMode.
	/// </summary>
	public void NetStageStart()
	{
		T_Field_Info fieldInfo = AssetManager.Instance.field_Info.Find( m => m._zone == selectIndex );
		if(fieldInfo == null)
			return;
		
		// 스토리 이벤트 모드인지 파악하고 모드 설정
		if (VFieldManager.Instance.IsStoryMode(fieldInfo) == true)
		{	
			if(VAccountManager.Instance.IsLoadCharacter() == false)
			{
				VUserManager.Instance.m_userInfo.m_Data.m_scenarioID = 0;
			}

			VUserManager.Instance.SetGameMode((int)GlobalDefine.eGameMode.Story);
		}
		else
		{
			VUserManager.Instance.SetGameMode((int)GlobalDefine.eGameMode.Field);
		}

		if(VAccountManager.Instance.IsLoadCharacter() == false)
		{
			// Without a loaded character, a local field is created with the Field mode value even
			// when the user mode was set to Story above. OnStageStart is then called directly with
			// a null package.
			int fieldAID = selectIndex;
			int gameMode = (int)GlobalDefine.eGameMode.Field;

			VFieldManager.Instance.SetCreateLocalField(fieldAID, gameMode);
	
			OnStageStart(null);
			return;
		}

		int curGameMode = VUserManager.Instance.GetGameMode ();
		int selectFieldAID = selectIndex;
		// With a character, the quest NPC position prefs are zeroed before the server start
		// request, and OnStageStart runs as its callback.
		Crypto.SetPrefsInt("questNPCPosX", 0);
		Crypto.SetPrefsInt("questNPCPosY", 0);
		VFieldManager.Instance.NetStartGameMode(curGameMode, selectFieldAID, VPlayerManager.Instance.m_partyDeck.GetActiveIndex(1) ,OnStageStart );
	}
	
	public void OnStageStart(NetPackage _package)
	{
		int fieldZone = 0;
		int fieldAID = 0;
		
		T_Field_Info fieldInfo = AssetManager.Instance.field_Info.Find( m => m._zone == selectIndex );

	
		// Only Explore stores the zone id. SetMode later reads it back to restore the scroll
		// position.
		if(curMode == ExploreMode.Explore)
		{

		PlayerPrefs.SetInt("LastStageIndex", selectIndex);
		}
		

		if (fieldInfo != null)
		{
			fieldZone = fieldInfo._zone;
			fieldAID = fieldInfo.ID;
			VUserManager.Instance.OnNewField();
			if(CutSceneReader.Instance.IsAvailableStagePlaying())
			{
				if(CutSceneReader.Instance.IsPlayingChapter1() == true)
				{
					// 튜토리얼 1챕터 진행시, 로컬에서 대체 타입이 다르면 재 세팅
					string resName = VUserManager.Instance.GetFakeMainChaRes;
					int defaultCha = AssetManager.Instance.character_Info.Find( m => m._res_name == resName ).ID;
					List<VPlayerUnit> list = VPlayerManager.Instance.GetList();
					VPlayerUnit playerUnit = list.Find( m => m.m_AssetInfo.ID == defaultCha);
					if(playerUnit == null)	// 해당하는 캐릭터가 없으면 튜토리얼 기본 캐릭터 생성
					{
						VPlayerManager.Instance.NewTutorialData();
					}
				}

				// cutscene start를 가야 카운트가 낮아진다
				int chapter = CutSceneReader.Instance.GetChapter;
				int nextScenarioID = CutSceneReader.Instance.GetChapterScenarioStartID(chapter);
				// A start id of 0 stops here with no popup and no scene change.
				if(nextScenarioID == 0)
					return;

				VUserManager.Instance.CurrentScenarioID = nextScenarioID;
				// An odd stored scenario id such as 3 is replaced by GetNextScenarioType; an even
				// id keeps its value.
				if((VUserManager.Instance.m_userInfo.m_Data.m_scenarioID % 2) == 1)
				{
					VUserManager.Instance.m_userInfo.m_Data.m_scenarioID = CutSceneReader.Instance.GetNextScenarioType;
				}
			}

			// default active index
			VPlayerManager.Instance.SetSelectDeck( VUserManager.Instance.GetGameMode() );
			
			List<long> aryUniqID = new List<long>();	// 파티원
			
			// A member at 0 HP or below stops the start before anything is saved. Every other
			// non-null member has its passive skills reset and recovery applied, and its id is
			// collected for NetSaveUnitList. That save and the local prefs save both happen before
			// the move to the Stage scene.
			for(int i=0; i<VPlayerManager.Instance.m_partyList.Count; ++i)  	// 전투 직전에 파티 정보 저장.. 캐릭터 행동력 처리...
			{
				if(VPlayerManager.Instance.m_partyList[i] != null) 
				{
					// One member at 0 HP or below stops the start before the party save and the
					// scene move.
					if(VPlayerManager.Instance.m_partyList[i].GetHP() <= 0)
					{
						CommonPopupManager.Instance.SimpleError(Localization.Get("error_partyMemberDead"));
						return;
					}
					VPlayerManager.Instance.m_partyList[i].ResetCharPassiveSkill();  // 스테이지 시작할 때 초기화 시켜줌
										
					VPlayerManager.Instance.m_partyList[i].SetRecovery();
					
					
					aryUniqID.Add(VPlayerManager.Instance.m_partyList[i].GetUniqID());
				}
			}
			
			VPlayerManager.Instance.NetSaveUnitList(aryUniqID, 0);  // 전투 직전에 파티 정보 저장.. 캐릭터 행동력 처리...
			
			VPlayerManager.Instance.SavePrefs();
			
			VFieldManager.Instance.SetMaxTorchlight();

			GameManager.Instance.MoveScene ("Stage");
		}
		
	}
	
	public Transform bt_modeSwap;
	

	/// <summary>
	/// Without a loaded character this forces Story and shows an error. Otherwise it toggles the
	/// mode and clears isContinue, so SetMode scrolls to the new mode's default index.
	/// </summary>
	public void ModeChange()
	{
		// 로컬
		if(VAccountManager.Instance.IsLoadCharacter () == false)
		{
			curMode = ExploreMode.Story;
			CommonPopupManager.Instance.SimpleError("error_onlyStoryMode");
			return;
		}
	
		if(curMode == ExploreMode.Explore)
		{
			curMode = ExploreMode.Story;
		}
		else
		{
			curMode = ExploreMode.Explore;
		}
		
		isContinue = false;

		StartCoroutine( SetMode() );
	}
	
	/// <summary>
	/// Starts false and is set true after each SetMode run. Later runs then leave the scroll where
	/// it is unless startIndex is set or ModeChange clears the flag.
	/// </summary>
	bool	isContinue;
	IEnumerator SetMode()
	{
		int maxCount = 10;
		int curIndex = 0;
		if(curMode == ExploreMode.Story)
		{
			transform.Find("txt_title").GetComponent<UILabel>().text = Localization.Get( "SelectWorld_Story" );
			bt_modeSwap.GetChild(0).GetComponent<UILabel>().text = Localization.Get("shortcut_explore");
			bt_modeSwap.GetChild(1).GetComponent<UISprite>().spriteName = "icon_gameMode1";
			bt_cubeReward.gameObject.SetActive(false);

			// A scenario id below 1 limits the story list to a single chapter.
			if(VUserManager.Instance.m_userInfo.m_Data.m_scenarioID < 1)
			{
				maxCount = 1;
			    curIndex = 0;
			    // 1챕터는, 이벤트가 연동되어 있어, 시나리오가 노출되도록 파편작업 한 경우가 아니면 상대 못보여준다
			}
			else
			{
				maxCount = AssetManager.Instance.zoneInfo.FindAll( m => m._mode == defGameMode.Scenario ).Count;
				// The index is clamped to the last item; for example, with 5 scenario zones and
				// cleared chapter 7 it becomes 4.
				curIndex = Mathf.Min(maxCount-1, CutSceneReader.Instance.GetClearedChapter);
			}
		}
		else
		{
			transform.Find("txt_title").GetComponent<UILabel>().text = Localization.Get( "SelectWorld_Explore" );
			bt_modeSwap.GetChild(0).GetComponent<UILabel>().text = Localization.Get("shortcut_story");
			bt_modeSwap.GetChild(1).GetComponent<UISprite>().spriteName = "icon_gameMode2";
			bt_cubeReward.gameObject.SetActive(true);
			
			maxCount = AssetManager.Instance.zoneInfo.FindAll( m => m._mode == defGameMode.Explore ).Count;
			curIndex = Mathf.Min(maxCount-1, VFieldRewardManager.Instance.clearAreas);
			
			// 마지막 스테이지로 이동...
			int lastIndex = PlayerPrefs.GetInt("LastStageIndex", 0);
			// LastStageIndex holds a zone id, which is the real index plus one, so one is
			// subtracted. A value of 0 means none is stored. This result replaces the clamped
			// clearAreas index.
			if(lastIndex != 0)
				curIndex = lastIndex - 1;
		}

		// One frame passes between SetMaxIndex and the scroll, and another passes before Recenter.
		wrapContent.SetMaxIndex(maxCount);
		yield return null;

		// A requested startIndex takes priority over the mode's default index and is used only
		// once.
		if(startIndex != -1)
		{
			MoveScrollToIndex(startIndex);
		}
		else if(isContinue == false)
			MoveScrollToIndex(curIndex);
		
		startIndex = -1;
		isContinue = true;
		yield return null;

		wrapContent.GetComponent<UICenterOnChild>().Recenter();
	}
		
	void MoveScrollToIndex(int moveIndex)
	{
		wrapContent.StartScroll(false, moveIndex);

		
		// The target x is the negative index times the item size; index 3 with itemSize 200 gives
		// x -600. MoveTarget receives the same point with y raised by 10, and SpringPanel then
		// springs the panel to pos at strength 14.
		Vector3 pos = new Vector3(-(moveIndex * wrapContent.itemSize), myScrollView.transform.localPosition.y, 0);
		
		myScrollView.MoveTarget( (pos - new Vector3(0,-10,0)) );
		SpringPanel.Begin(myScrollView.gameObject, pos, 14);
	}
	
	/********************* cube *********************************/
	
	public void OnClick_GoCubeReward()
	{
		// The cube reward screen opens only in Explore mode; SetMode also hides this button in
		// Story mode.
		if(curMode == ExploreMode.Explore)
		{
			UI_Control.Instance.UIOn_CubeReward();
		}
	}
}
