/*
 * Drives a four-tab reward board: daily check-in, event check-in, daily missions and achievements,
 * with `currentShowTab` (0–3) selecting the data type every method reads. Awake clones slot and
 * mission-row prefabs under fixed child positions. OnStartUI resets to tab 0, and SetTabIndex
 * either requests a check-in reward or reloads mission data before drawing. Check-in tabs are
 * drawn by ShowDailyCheck, which also starts a one-minute countdown coroutine that OnCloseUI
 * stops. Mission tabs feed a wrap-content list through the SetAchieveItem callback, and reward
 * buttons send a CUserRewardPacket whose reply refreshes the cached data and redraws the current
 * tab.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;
using VNetwork;
using GameAsset;
using System;

public class UI_EventCheckBoard : MonoBehaviour
{
    //출석 보상 아이템 갯수
    public int specialItems = 7;
    /// <summary>
    /// Number of daily slot prefabs cloned in Awake; ShowDailyCheck hides any slot beyond the event
    /// list length.
    /// </summary>
    public int dailyItems = 28;
    public int weeklyItems = 4;
    /// <summary>
    /// Number of mission rows cloned in Awake; the wrap content reuses these rows for lists of any
    /// length.
    /// </summary>
    public int missionItems = 5;

    //참조
    public GameObject bt_mission;
    /// <summary>
    /// Prefab cloned once per daily slot; each clone must keep its children in the order
    /// ShowDailyCheck reads them (icon, name, frame, type, state label).
    /// </summary>
    public GameObject bt_daily;
    public GameObject bt_weekly;

    //레퍼런스 
    Transform set_dailyList;
    /// <summary>
    /// Root of the mission and achievement list (child 1 of this object), shown in place of
    /// set_dailyList on tabs 2 and 3.
    /// </summary>
    Transform set_mission;

    //건사
    int currentShowTab = 0;

    //임무목표
    UIScrollView missionScrollView;
    UIWrapContent missionWrap;
    UILabel timeLabel;
    Transform myTrans;
    UI_Tabs tabComp;

    /// <summary>
    /// Type key for achievements; passed to GetAcheiveInfoList and ReqLoadAchieveInfo and shared by
    /// SetAchieveItem and the reward click handler.
    /// </summary>
    const int defReqTypeAchieve = 1;
    const int defReqTypeDailyMission = 2;

    /// <summary>
    /// Earliest time the mission cache may be reloaded from the server again; IsAbleRefreshMission
    /// moves it 500 ms ahead each time it allows a reload.
    /// </summary>
    DateTime missionRefreshDate;
    /// <summary>
    /// False right after a tab change so the first list draw skips the bounce; the Show* methods
    /// set it to true, so later redraws (after a reward) animate.
    /// </summary>
    bool isContinue = false;
    /// <summary>
    /// Cached wait object reused by CoUpdateTime for each one-minute pause.
    /// </summary>
    WaitForSeconds waitMin;
    /// <summary>
    /// Handle of the running countdown coroutine; non-null means one is active, which keeps
    /// ShowDailyCheck from starting a second one.
    /// </summary>
    IEnumerator coRoutineUpdateTime;
    // Use this for initialization
    void Awake()
    {
        // Relies on a fixed hierarchy: child 0 is the daily list, child 1 the mission list, plus
        // named children "num_remainingTime" and "tabs".
        myTrans = transform;
        set_dailyList = myTrans.GetChild(0);
        //매일매일 체크
        for (int i = 0; i < dailyItems; i++)
        {
            // Slots go into the grandchild container of the daily list, the same container
            // ShowDailyCheck, PlayRecvDay1 and CoGetDailyCheckItem index into.
            Transform t = NGUITools.AddChild(set_dailyList.GetChild(0).GetChild(0).gameObject, bt_daily).transform;
            EventDelegate.Add(t.GetComponent<UIButton>().onClick, OnClick_RecvDailyCheck);
            // Slots start hidden; ShowDailyCheck activates only as many as the event list has
            // entries.
            t.gameObject.SetActive(false);
        }

        //임무목표
        set_mission = myTrans.GetChild(1);
        missionScrollView = set_mission.GetChild(0).GetComponent<UIScrollView>();
        missionWrap = set_mission.GetChild(0).GetChild(0).GetComponent<UIWrapContent>();

        for (int i = 0; i < missionItems; i++)
        {
            Transform t = NGUITools.AddChild(set_mission.GetChild(0).GetChild(0).gameObject, bt_mission).transform;
            // Suffix gives each cloned row a distinct name, e.g. "_0" to "_4" for five rows.
            t.name += "_" + i;
            Transform button = t.Find("bt");
            // Only the "bt" child is wired; SetAchieveItem puts the achievement AssetID into this
            // button's ButtonHelper, and the click handler reads it back.
            EventDelegate.Add(button.GetComponent<UIButton>().onClick, OnClick_RecvAchieveReward);
        }

        // Called after all rows are added so the wrap content sees the full set of children.
        missionWrap.InitScroll();

        timeLabel = myTrans.Find("num_remainingTime").GetComponent<UILabel>();
        tabComp = myTrans.Find("tabs").GetComponent<UI_Tabs>();

        waitMin = new WaitForSeconds(60f);
    }

    //ui가 켜질때 호출
    public void OnStartUI()
    {
        // Re-fetches the references in case OnStartUI runs before Awake has filled them.
        if (tabComp == null) tabComp = myTrans.Find("tabs").GetComponent<UI_Tabs>();
        if (timeLabel == null) timeLabel = myTrans.Find("num_remainingTime").GetComponent<UILabel>();

        tabComp.SetIndexPair(0);
        // Tab 0 is always the tab shown on open, both in the tab strip and in the content.
        SetTabIndex(0);

        if (Singleton<VUserManager>.Instance.GetEventList(2) == null)
        {
            // Tab button 1 (event check-in) is hidden when the user manager has no type-2 event
            // list.
            tabComp.transform.GetChild(1).gameObject.SetActive(false);
        }
        else
        {
            tabComp.transform.GetChild(1).gameObject.SetActive(true);
        }

        Singleton<VGSaveData>.Instance.SetValue("OPEN_DAILY_CHECK", false, true);

        // Tab children 3 and 2 carry the "new" badges for achievements and daily missions;
        // SetTabIndex clears them when those tabs are opened.
        if (UIRefreshManager.Instance.HasNewAchive) tabComp.transform.GetChild(3).Find("icon_new").gameObject.SetActive(true);
        if (UIRefreshManager.Instance.hasNewMission) tabComp.transform.GetChild(2).Find("icon_new").gameObject.SetActive(true);
        // Sets the throttle time to now, so on a later mission tab open a reload is allowed once
        // the clock has passed this moment.
        missionRefreshDate = NetDateTime.Now;
    }

    //꺼질때
    public void OnCloseUI()
    {
        if (coRoutineUpdateTime != null)
        {
            // Clearing the handle lets ShowDailyCheck start a fresh countdown the next time the
            // board opens.
            StopCoroutine(coRoutineUpdateTime);
            coRoutineUpdateTime = null;
        }
    }

    //탭눌렀을때
    public void SetTab()
    {
        // The tab index comes from the clicked button's ButtonHelper, so each tab button must
        // carry one with index 0–3.
        ButtonHelper bh = UIButton.current.GetComponent<ButtonHelper>();
        SetTabIndex(bh.index);
        ItemPopupManager.Instance.CloseLastPopup();
    }

    //탭변경
    //index = 0 : daily Check, 1 : event Check, 2 : daily Mission, 3 : Achievement.
    public void SetTabIndex(int index)
    {
        // Reset before any Show* call so the first draw of the new tab does not play the scroll
        // bounce.
        isContinue = false;
        currentShowTab = index;
        UILabel txtTitle = myTrans.Find("txt_title").GetComponent<UILabel>();
        // type stays 0 for the check-in tabs; for tabs 2 and 3 it selects which achievement list
        // the throttle check and reload use.
        int type = 0;
        switch (index)
        {
            case 0:
                type = 0;
                txtTitle.text = Localization.Get("dailyCheck");
                break;
            case 1:
                type = 0;
                txtTitle.text = Localization.Get("eventCheck_1");
                break;
            case 2:
                type = defReqTypeDailyMission;
                txtTitle.text = Localization.Get("dailyMission");
                tabComp.transform.GetChild(2).Find("icon_new").gameObject.SetActive(false);
                UIRefreshManager.Instance.hasNewMission = false;
                break;
            case 3:
                type = defReqTypeAchieve;
                txtTitle.text = Localization.Get("achievement");
                tabComp.transform.GetChild(3).Find("icon_new").gameObject.SetActive(false);
                UIRefreshManager.Instance.HasNewAchive = false;
                break;
        }

        //출석체크나 이벤트 체크 일때
        if (index < 2)
        {
            bool dailyCheck = false;
            // Tab index + 1 maps to the event type (1 daily, 2 event), the same mapping
            // ReqGetDailyCheck uses.
            dailyCheck = Singleton<VUserManager>.Instance.IsRecvDailyInfo(index + 1);

            // No reward is requested unless a character is loaded, even if the user manager
            // reports a pending check-in.
            if (!Singleton<VAccountManager>.Instance.IsLoadCharacter()) dailyCheck = false;
            if (dailyCheck)
            {
                // The request is async; ShowDailyCheck below draws cached state immediately, and
                // the reply later redraws through CoGetDailyCheckItem.
                ReqGetDailyCheck();
            }
            ShowDailyCheck();
        }
        //매일임무와 도전과제일때 : 0.5초 이전에 요청했으면 캐시에 저장된 값을 넘겨줌
        //0.5초 이후에 호출됐을때만 서버 패킷을 보냄
        else if(IsAbleRefreshMission(type))
        {
            // The tab is drawn only once the server reply has filled the cache; the failure
            // callback is null, so on failure nothing is drawn.
            JalbeRa.VRecvUser.ReqLoadAchieveInfo(type, 0, (package) =>
            {
                // Captures index rather than reading currentShowTab, so the reply draws the tab
                // that was requested.
                SelectTabByIndex(index);
            }, null);
        }
        //0.5초 이내
        else
        {
            SelectTabByIndex(index);
        }
    }

    //선택한 뎁스에따라 표시
    void SelectTabByIndex(int index)
    {
        // Only tabs 2 and 3 have a list view; other values draw nothing.
        switch (index)
        {
            case 2:
                ShowDailyMission();
                break;
            case 3:
                ShowAchieves();
                break;
        }
    }

    //일단 일주일은 없는것으로...
    //출석 리워드 요청
    void ReqGetDailyCheck()
    {
        bool isCondition = false;
        
        // Tab 0 maps to event type 1 and tab 1 to type 2.
        VPacketUserEventInfo currentEventInfo = Singleton<VUserManager>.Instance.GetDailyEventInfo(currentShowTab + 1); //index가 넘어가는 문제를 해결.
        //일일 루틴이면...어짜피 둘중에 하나만 있으니 확인은 한개만...
        if( currentEventInfo == null)
        {
            // A missing info entry is treated as claimable, and so is RewardType 1; any other
            // RewardType shows an error and sends nothing.
            isCondition = true;
        }
        else if ( currentEventInfo.RewardType == 1 )
        {
            isCondition = true;
        }

        //받을 수 없는 정보이면 에러
        if (!isCondition)
        {
            CommonPopupManager.Instance.SimpleError("error_notRecvDailyCheck");
            return;
        }

        CUserRewardPacket packet = new CUserRewardPacket();
        //출석체크 요청
        if (currentShowTab == 0) packet.reqType = (int)CUserRewardPacket.TYPE.DAILY_CHECK;
        //이벤트 체크 요청
        else if (currentShowTab == 1) packet.reqType = (int)CUserRewardPacket.TYPE.EVENT_CHECK;
        else return;

        Singleton<VRewardManager>.Instance.SendRequest(packet, (_netPackage) =>
        {
            ActionResult result = _netPackage.GetResponseData();
            string jsonStr = result.Get<string>("RewardJson");
            CUserRewardPacket reward = MathUtils.ParseJson<CUserRewardPacket>(jsonStr);

            // The server returns the day reached as a 1-based number; e.g. "3" marks day 3 as
            // received and animates slot 2.
            int index = reward.resultStr1.ToInt();

            //1은 special 2는 event
            int spcType = 0;
            // Same tab-to-type mapping as elsewhere; a reply arriving after a switch to tab 2 or 3
            // would pass type 0.
            if (currentShowTab == 0) spcType = 1;
            else if (currentShowTab == 1) spcType = 2;

            //일일체크시 내가 받은 보상 정보를 갱신
            Singleton<VUserManager>.Instance.SetEventCheckInfoToRecvDone(spcType, index);

            //어댑터뷰가 켜져있을때만 호출
            if (gameObject.activeInHierarchy)
            {
                //한칸이동한 슬라이스로 만들어서 1일때는 한칸 이동하지 않게 하였음
                StartCoroutine(CoGetDailyCheckItem(index - 1));
            }

        }, (_netPackage) =>
        {
            // Failure is ignored; the slots keep the state drawn before the request.
            return;
        }, 1);
    }

    //각 요일별 첫번째 보상 받을때 연출
    public void PlayRecvDay1()
    {
        // Hides the first slot's done mark so the animation starts from an unmarked slot.
        Transform txtDone = set_dailyList.GetChild(0).GetChild(0).GetChild(0).Find("txt_done");
        txtDone.gameObject.SetActive(false);
        StartCoroutine(CoGetDailyCheckItem(0));
    }

    //텍스쳐 이펙트 출력
    IEnumerator CoGetDailyCheckItem(int slotIndex)
    {
        //텍스쳐 완료로 변경
        Transform item = set_dailyList.GetChild(0).GetChild(0).GetChild(slotIndex);
        // slotIndex is 0-based and must be below the container's child count, or GetChild throws.
        Transform doneMark = item.Find("txt_done");

        //설정
        Vector3 scale = new Vector3(2.5f, 2.5f, 1.5f);
        // z stays 1.5 throughout; only x and y shrink.
        doneMark.localScale = scale;
        doneMark.gameObject.SetActive(true);

        //확대해서 축소되는 이펙트
        //100%를 돌파 한후에 93%에서 정지함
        while (doneMark.localScale.x > 0.93f)
        {
            // Shrinks 10 units per second, so going from 2.5 to below 0.93 takes about 0.16 s; the
            // mark can overshoot slightly below 0.93 on the last frame.
            scale.x -= Time.deltaTime * 10f;
            scale.y -= Time.deltaTime * 10f;
            doneMark.localScale = scale;
            yield return null;
        }

        yield return null;
        //정확한 100%를 위해서 사이즈 리셋
        doneMark.localScale = Vector3.one;

        //info에서 받은 정보로 UI채움
        ShowDailyCheck();
    }

    //정보 갱신해야하는 임무목표라면...
    bool IsAbleRefreshMission(int type)
    {
        //캐쉬가 없을때는 리프레시...
        if (Singleton<VUserManager>.Instance.GetAcheiveInfoCount(type) == 0)
        {
            // An empty cache always reloads without moving missionRefreshDate.
            return true;
        }
        //캐쉬가 있을 때
        else
        {
            //0.5초 지났다면
            if(NetDateTime.Now > missionRefreshDate)
            {
                //다음 업데이트 시간 갱신
                missionRefreshDate = NetDateTime.Now.AddMilliseconds(500d);
                // Example: a call at time T reloads and sets the limit to T+0.5 s; a second call
                // at T+0.2 s returns false and uses the cache.
                return true;
            }
        }
        return false;
    }

    //도전과제보기
    public void ShowAchieves()
    {
        set_dailyList.gameObject.SetActive(false);
        // Panels switch before the null check, so a null list leaves the mission panel shown but
        // its rows unchanged.
        set_mission.gameObject.SetActive(true);

        List<VPacketAchieveInfo> achieves = Singleton<VUserManager>.Instance.GetAcheiveInfoList(defReqTypeAchieve);
        if (achieves == null)
        {
            return;
        }

        // Scrolls back to the top before the list is rebuilt.
        missionScrollView.SetDragAmount(0, 0, false);
        // Both mission tabs share SetAchieveItem, which picks its list from currentShowTab.
        this.missionWrap.onInitializeItem = SetAchieveItem;
        this.missionWrap.SetMaxIndex(achieves.Count);
        // isContinue is false on the first draw after a tab change and true on redraws, such as
        // after a reward claim.
        this.missionWrap.StartScroll(isContinue, 0);
        if (isContinue)
        {
            PlayScrollViewAnimation();
        }
        isContinue = true;

        timeLabel.gameObject.SetActive(false);
    }

    //매일 임무보기
    public void ShowDailyMission()
    {
        set_dailyList.gameObject.SetActive(false);
        set_mission.gameObject.SetActive(true);

        // Same flow as ShowAchieves but reads the daily-mission list.
        List<VPacketAchieveInfo> achieves = Singleton<VUserManager>.Instance.GetAcheiveInfoList(defReqTypeDailyMission);
        if (achieves == null)
        {
            return;
        }

        missionScrollView.SetDragAmount(0, 0, false);
        this.missionWrap.onInitializeItem = SetAchieveItem;
        this.missionWrap.SetMaxIndex(achieves.Count);
        this.missionWrap.StartScroll(isContinue, 0);
        if (isContinue)
        {
            PlayScrollViewAnimation();
        }
        isContinue = true;

        timeLabel.gameObject.SetActive(false);
    }

    //스크롤뷰 연출
    void PlayScrollViewAnimation()
    {
        Vector3 target = missionScrollView.transform.localPosition;
        // Moves the list 15 units down, and the spring (strength 14) brings it back to its stored
        // position, giving a small bounce.
        missionScrollView.MoveTarget(target - new Vector3(0, 15, 0));
        SpringPanel.Begin(missionScrollView.gameObject, target, 14);
    }

    // 시간 갱신
    IEnumerator CoUpdateTime()
    {
        // Loops once a minute, rewriting the label with the hours and minutes until the next daily
        // reset.
        TimeSpan span = new System.TimeSpan();

        while (true)
        {
            int idx = 1;
            //일일체크
            if (currentShowTab == 0)
            {
                idx = 1;
                timeLabel.gameObject.SetActive(true);
                span = Singleton<VUserManager>.Instance.NextDateGap();
                timeLabel.text = string.Format(Localization.Get("timeCount3"), span.Hours, span.Minutes);
                 
            }
            //이벤트첵
            else if (currentShowTab == 1)
            {
                idx = 2;
                timeLabel.gameObject.SetActive(true);
                span = Singleton<VUserManager>.Instance.NextDateGap();
                timeLabel.text = string.Format(Localization.Get("timeCount3"), span.Hours, span.Minutes);
            }
            //그외탭
            else
            {
                // On a mission tab the loop clears the label and its own handle and ends; this
                // happens at the next wake-up, up to a minute after the tab change.
                timeLabel.text = string.Empty;
                coRoutineUpdateTime = null;
                yield break;
            }

            // Reuses the cached 60-second wait.
            yield return waitMin;
        }
    }

    //출석체크와 이벤트 보여줌
    public void ShowDailyCheck(int currentOpen = 0)
    {
        // Panels and label are switched on first; tabs other than 0 and 1 then hide the label and
        // return.
        set_dailyList.gameObject.SetActive(true) ;
        set_mission.gameObject.SetActive(false);
        timeLabel.gameObject.SetActive(true);

        int type = 0;
        bool isHighLight = false;

        //출석체크
        if (currentShowTab == 0) type = 1;
        //이벤트
        else if (currentShowTab == 1) type = 2;
        //그외탭
        else
        {
            timeLabel.gameObject.SetActive(false);
            return;
        }

        TimeSpan span = new TimeSpan();
        // Same countdown text as CoUpdateTime, written now so the label is correct before the
        // first coroutine tick.
        span = Singleton<VUserManager>.Instance.NextDateGap();

        timeLabel.text = string.Format(Localization.Get("timeCount3"), span.Hours, span.Minutes);

        //이벤트첵 출석체크 인덱스를 변수에서 가져온다
        if (currentOpen <= 0)
        {
            // A currentOpen of 0 or less means "use stored progress"; callers can pass a positive
            // day count to override it.
            currentOpen = Singleton<VUserManager>.Instance.GetDailyValueInfo(type);
        }

        if (coRoutineUpdateTime == null)
        {
            coRoutineUpdateTime = CoUpdateTime();
            // Started only when none is running, so repeated redraws do not stack timers.
            StartCoroutine(coRoutineUpdateTime);
        }

        List<VPacketEventReward> eventList = Singleton<VUserManager>.Instance.GetEventList(type);
        Transform slices = set_dailyList.GetChild(0).GetChild(0);
        if (eventList == null)
        {
            // With no event list for this type the slots keep whatever they last showed.
            return;
        }
        for (int i = 0; i < slices.childCount; i++)
        {
            Transform slc = slices.GetChild(i);

            // Slots past the list length are hidden but still get a 1-based day number before the
            // continue below.
            if (i < eventList.Count)
            {
                slc.gameObject.SetActive(true);
            }
            else
            {
                slc.gameObject.SetActive(false);
            }

            UISprite icon = slc.GetChild(0).GetComponent<UISprite>();
            UISprite iconFrame = slc.GetChild(2).GetComponent<UISprite>();
            UISprite iconType = slc.GetChild(3).GetComponent<UISprite>();
            UILabel txtState = slc.GetChild(4).GetComponent<UILabel>();
            UILabel txtIconValue = slc.GetChild(0).GetChild(0).GetComponent<UILabel>();
            UILabel txtItemName = slc.GetChild(1).GetComponent<UILabel>();

            txtState.text = (i + 1).ToString();

            if (eventList.Count <= i)
            {
                continue;
            }

            VPacketEventReward eveInfo = eventList[i];
            ButtonHelper selectItem = slc.GetComponent<ButtonHelper>();

            // The displayed number and the ButtonHelper index both take the reward's Index;
            // OnClick_RecvDailyCheck looks the reward up by this value.
            txtState.text = eveInfo.Index.ToString();
            if (selectItem != null)
            {
                selectItem.index = eveInfo.Index;
            }

            //받았음을 표시
            int day = i + 1;
            // Days up to currentOpen are marked done; e.g. currentOpen 3 marks slots 0–2 and
            // clears the rest.
            if (currentOpen >= day)
            {
                slc.Find("txt_done").gameObject.SetActive(true);
            }
            else
            {
                slc.Find("txt_done").gameObject.SetActive(false);
            }

            //이름보여줌
            int rewardType = defRewardType.GetType(eveInfo.RewardType);
            // The name label is shown only for these reward-type ranges; SetItemIcon still
            // receives it either way.
            if ((rewardType >= 1 && rewardType <= 7) || (rewardType >= defRewardType.FieldKey && rewardType <= defRewardType.CashKey))
            {
                txtItemName.gameObject.SetActive(true);
            }
            else
            {
                txtItemName.gameObject.SetActive(false);
            }

            Singleton<VRewardManager>.Instance.SetItemIcon(eveInfo.RewardType,
                eveInfo.RewardId, eveInfo.RewardValue,
                icon, iconFrame, iconType, txtItemName, txtIconValue);

        }
    }

    //임무 아이템 콜백
    void SetAchieveItem(GameObject _go, int _warpindex, int _realIndex)
    {
        int type = 0;
        // Tabs other than 2 and 3 leave type 0.
        if (currentShowTab == 2) type = defReqTypeDailyMission;
        else if (currentShowTab == 3) type = defReqTypeAchieve;

        List<VPacketAchieveInfo> achieves = Singleton<VUserManager>.Instance.GetAcheiveInfoList(type);
        // The wrap content may ask for indices past the list end; those rows are hidden.
        if (achieves.Count <= _realIndex)
        {
            _go.SetActive(false);
            return;
        }

        _go.SetActive(true);

        UISprite _sprIcon = _go.transform.GetChild(0).GetComponent<UISprite>();
        UILabel txtAchieveName = _go.transform.GetChild(1).GetComponent<UILabel>();
        UILabel txtAchieveDesc = _go.transform.GetChild(2).GetComponent<UILabel>();
        UILabel txtAchieveProg = _go.transform.GetChild(3).GetComponent<UILabel>();
        UILabel txtAchieveReqDesc = txtAchieveProg.transform.GetChild(0).GetComponent<UILabel>();
        ButtonHelper btnAchieve = _go.transform.GetChild(5).GetComponent<ButtonHelper>();
        Transform setProg = _go.transform.Find("set_progress");

        //중앙에 아이콘 출력해줌
        Transform setButtonIcon = _go.transform.GetChild(4);
        UISprite _sprIconButton = setButtonIcon.GetChild(0).GetComponent<UISprite>();
        UISprite _sprIconFrame = setButtonIcon.GetChild(1).GetComponent<UISprite>();
        UISprite _sprIconType = setButtonIcon.GetChild(2).GetComponent<UISprite>();
        UILabel txtItemName = setButtonIcon.GetChild(3).GetComponent<UILabel>();

        // The reward icon block is shown only when the entry has a reward id.
        if (!string.IsNullOrEmpty(achieves[_realIndex].rID))
        {
            setButtonIcon.gameObject.SetActive(true);
            Singleton<VRewardManager>.Instance.SetItemIcon(achieves[_realIndex].rType, achieves[_realIndex].rID, achieves[_realIndex].rValue,
                _sprIconButton, _sprIconFrame, _sprIconType, txtItemName, null);
        }
        else
        {
            setButtonIcon.gameObject.SetActive(false);
        }

        // The row icon keeps its previous sprite when no asset row matches the AssetID.
        T_Achievement_Type data = Singleton<AssetManager>.Instance.achieve_Type.FindID(achieves[_realIndex].AssetID);
        if (data != null)
        {
            _sprIcon.spriteName = data._res_name;
        }

        //제목
        if (Localization.Get(achieves[_realIndex].AssetID + "_title").Contains("{0}"))
            txtAchieveName.text = string.Format(Localization.Get(achieves[_realIndex].AssetID + "_title"), achieves[_realIndex].Level);
        else
            txtAchieveName.text = Localization.Get(achieves[_realIndex].AssetID + "_title");

        //Require값을 바꾸는 방법
        //!주의!
        //타일셋의 Require는 다른곳에서 월드:타일 인덱스로 사용됨 순수 숫자가 필요할때는 AssetID를 사용
        string defaultAchiveDesc = Localization.Get(achieves[_realIndex].AssetID + "_achive_desc");
        string descProg = string.Empty;
        //{0} 사용하는 글이며
        if (defaultAchiveDesc.Contains("{0}"))
        {
            // descProg is filled only for "{0}" descriptions; otherwise it stays empty and the
            // progress label in case 0 shows nothing. E.g. Achieve 3, Require 10 gives "3 / 10".
            descProg = string.Format("{0} / {1}", achieves[_realIndex].Achieve, achieves[_realIndex].Require);
            txtAchieveDesc.text = string.Format(Localization.Get(achieves[_realIndex].AssetID + "_achive_desc"), achieves[_realIndex].Require);
        }
        else
        {
            //스테이지일때!
            if(defaultAchiveDesc.Contains("zone_name"))
            {
                string[] splitedAchiveDesc = defaultAchiveDesc.Split(new string[] { "{zone_name}" }, StringSplitOptions.None);
                // Require packs a world tier and a tile: tier = (Require-1)/5 and tile =
                // Require%5, with 0 meaning tile 5. E.g. 7 gives tier 1 (HERO), tile 2; 10 gives
                // tier 1, tile 5; tiers past 3 fall back to NORMAL.
                int stage = (achieves[_realIndex].Require - 1) / 5;
                int tile = achieves[_realIndex].Require % 5;
                string worldKey = "";
                switch (stage)
                {
                    case 0:
                        worldKey = "NORMAL";
                        break;
                    case 1:
                        worldKey = "HERO";
                        break;
                    case 2:
                        worldKey = "LEGEND";
                        break;
                    case 3:
                        worldKey = "HELL";
                        break;
                    default:
                        worldKey = "NORMAL";
                        break;
                }

                if (tile <= 0) tile = 5;
                // Rebuilds the text around the placeholder, so only the text before and after the
                // first "{zone_name}" is kept.
                txtAchieveDesc.text = splitedAchiveDesc[0] + Localization.Get("Tile_Set_Name_" + tile) + string.Format("({0})", 
                    Localization.Get(worldKey)) + splitedAchiveDesc[1];
            }
            else if (defaultAchiveDesc.Contains("{league_name}"))
            {
                string[] splitedAchiveDesc = defaultAchiveDesc.Split(new string[] { "{league_name}" }, StringSplitOptions.None);

                string reqDesc = Localization.Get(achieves[_realIndex].AssetID + "_require_desc");
                // Here Require is used as the league key suffix.
                txtAchieveDesc.text = splitedAchiveDesc[0] + Localization.Get("challengeLeague_" + achieves[_realIndex].Require) + splitedAchiveDesc[1];
            }
            else
            {
                txtAchieveDesc.text = defaultAchiveDesc;
            }
        }

        // The claim button carries the AssetID so OnClick_RecvAchieveReward can find this entry
        // again.
        btnAchieve.index = achieves[_realIndex].AssetID;
        //완료한임무
        switch (achieves[_realIndex].RewardType)
        {
            //발동된 임무
            case 0:
                txtAchieveProg.gameObject.SetActive(true);
                txtAchieveProg.text = descProg;
                txtAchieveReqDesc.gameObject.SetActive(true);
                txtAchieveReqDesc.text = Localization.Get(achieves[_realIndex].AssetID + "_require_desc");
                //보상을 받지 않았다...
                btnAchieve.gameObject.SetActive(false);

                setProg.gameObject.SetActive(true);
                setProg.GetChild(0).gameObject.SetActive(true);
                setProg.GetChild(1).gameObject.SetActive(true);
                UILabel txtState = setProg.Find("txt_state").GetComponent<UILabel>();
                txtState.text = Localization.Get("mission_progressing");

                UIProgressBar bar = setProg.GetComponent<UIProgressBar>();
                // Progress is Achieve/Require as a float; e.g. 3 of 10 fills the bar to 0.3.
                bar.value = ((float)achieves[_realIndex].Achieve / (float)achieves[_realIndex].Require);

                setProg.GetChild(1).gameObject.SetActive(true);
                break;
            //보상을 받을수있음
            case 1:
                txtAchieveProg.gameObject.SetActive(true);
                // Claimable rows show the done text and the claim button, and hide the progress
                // bar.
                txtAchieveProg.text = Localization.Get("mission_done");

                txtAchieveReqDesc.gameObject.SetActive(false);

                //보상 받기 버튼 표시
                btnAchieve.gameObject.SetActive(true);

                setProg.gameObject.SetActive(false);
                break;
            //보상을 받았음
            case 2:
                //첫번째 텍스트 비움
                txtAchieveProg.gameObject.SetActive(false);

                //두번째 텍스트 비움
                txtAchieveReqDesc.gameObject.SetActive(false);

                btnAchieve.gameObject.SetActive(false);

                // Claimed rows keep the progress block visible, showing only its state text with
                // both child elements hidden.
                setProg.gameObject.SetActive(true);

                UILabel txtDone = setProg.Find("txt_state").GetComponent<UILabel>();
                txtDone.text = Localization.Get("mission_done");
                setProg.GetChild(0).gameObject.SetActive(false);
                setProg.GetChild(1).gameObject.SetActive(false);
                break;
        }
    }

    //일일체크보상 받기 클릭시
    void OnClick_RecvDailyCheck()
    {
        //이벤트체크로 할지?
        int type = 0;
        // Same tab-to-type mapping as ShowDailyCheck; on tabs 2 or 3 type 0 is used.
        if (currentShowTab == 0) type = 1;
        else if (currentShowTab == 1) type = 2;

        List<VPacketEventReward> eventList = Singleton<VUserManager>.Instance.GetEventList(type);

        //어떤것을 클릭했나?
        Transform s = UIButton.current.transform;
        int selectItemID = s.GetComponent<ButtonHelper>().index;

        // An index of 0 is treated as a slot with no reward bound, and the click is ignored.
        if (selectItemID == 0)
        {
            return;
        }
        VPacketEventReward ev = eventList.Find(m => { return m.Index == selectItemID; });

        if (ev != null)
        {
            // The click only opens an item info popup for the slot's reward; claiming happens in
            // ReqGetDailyCheck.
            ItemPopupManager.Instance.StartPopupAsset(0, ev.RewardType, ev.RewardId, ev.RewardValue);
        }
    }

    //임무받기 클릭시
    void OnClick_RecvAchieveReward()
    {
        ButtonHelper helper = UIButton.current.transform.GetComponent<ButtonHelper>();
        if (helper == null)
        {
            return;
        }

        int type = 0;
        if (currentShowTab == 2) type = defReqTypeDailyMission;
        else if (currentShowTab == 3) type = defReqTypeAchieve;

        List<VPacketAchieveInfo> achieves = Singleton<VUserManager>.Instance.GetAcheiveInfoList(type);
        // Looks the entry up by the AssetID that SetAchieveItem stored in the button.
        VPacketAchieveInfo achieve = achieves.Find(m => { return m.AssetID == helper.index; });
        if (achieve == null)
        {
            return;
        }
        //이미 보상을 받았는지?
        if (achieve.RewardType != 1)
        {
            return;
        }

        CUserRewardPacket packet = new CUserRewardPacket();
        //일일임무받기
        if (currentShowTab == 2) packet.reqType = (int)CUserRewardPacket.TYPE.REQUEST_DAILY_MISSION_REWARD;
        //도전과제받기
        else if (currentShowTab == 3) packet.reqType = (int)CUserRewardPacket.TYPE.REQUEST_ACHIEVE_REWARD;
        else return;

        // The server identifies the mission or achievement by its AssetID as a string.
        packet.paramStr = achieve.AssetID.ToString();
        Singleton<VRewardManager>.Instance.SendRequest(packet, (_netPackage) =>
        {
            int _reqType = 0;
            Action doneAct = null;
            switch (currentShowTab)
            {
                case 2:
                    _reqType = defReqTypeDailyMission; doneAct = ShowDailyMission;
                    break;
                case 3:
                    _reqType = defReqTypeAchieve; doneAct = ShowAchieves;
                    break;
            }

            // After a successful claim the list is reloaded, the new badges are updated, and the
            // tab active at reply time is redrawn.
            VRecvUser.ReqLoadAchieveInfo(_reqType, 0, (package) =>
            {
                UIRefreshManager.Instance.ShowNewIcon_Achieve();
                if (doneAct != null) doneAct();
            }, null);

        }, (_netPackage) =>
        {
            // On failure the current tab is redrawn from cached data.
            switch (currentShowTab)
            {
                case 0: case 1: ShowDailyCheck(); break;
                case 2: ShowDailyMission(); break;
                case 3: ShowAchieves(); break;
            }
        }, 1);
    }

    public void ShowEvents_1()
    { 
    }
    public void ShowEvents_2()
    {
    }
}
