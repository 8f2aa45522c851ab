/*
 * Runs the gem-spending reward event screen, which has a list of reward rows, a ranking list, the
 * player's gem total and rank, and a countdown. Awake builds five recycled reward rows once. Each
 * OnStartUI asks the event view-model for server data and passes ResetGemEventData as the
 * callback, which refreshes rewards, ranking and labels and then starts the timer. The timer
 * counts down while the event runs, then counts down to the restart and closes the screen when
 * that time comes. Claiming a reward passes the reward refresh as its callback, and OnCloseUI
 * passes the refresh manager's new-icon handler to the view-model.
 */
using GameAsset;
using JalbeRa;
using HFramework;
using System.Collections;
using UnityEngine;

public class UI_ConsumedGemRewardEvent : MonoBehaviour
{
    /// <summary>
    /// Row prefab that CreateScrollViewForRewardList clones five times under the reward list.
    /// </summary>
    [SerializeField]
    private GameObject mRewardBtn;

    private Transform mRankingList = null;
    private Transform mRewardList = null;

    private UIScrollView mRewardScrollView = null;
    private UIWrapContent mRewardWrapContent = null;

    private UILabel mConsumedGemCountLabel = null;
    private UILabel mRemainingTimeLabel = null;

    /// <summary>
    /// Holds the last timer coroutine started; the event countdown replaces it with the restart
    /// countdown when the event ends.
    /// </summary>
    private Coroutine mTimeCountCoroutine = null;

    /// <summary>
    /// Spring panel target captured on the first scroll adjustment and used as the base for every
    /// later offset; zero means it has not been captured yet.
    /// </summary>
    private Vector3 mScrollViewOffset = Vector3.zero;

    private void Awake()
    {
        // Rows are built once per component, so each later open only refreshes what they show.
        CreateScrollViewForRewardList();
    }

    public void OnStartUI()
    {
        Singleton<VMInGameEvent>.Instance.GetServerDataForConsumedGemEvent(ResetGemEventData);
    }

    public void OnCloseUI()
    {
        Singleton<VMInGameEvent>.Instance.GetIsNewConsumedGemRewardOn(UIRefreshManager.Instance.ShowNewIcon_Event);
    }

    private void ResetGemEventData()
    {
        ResetScrollViewForRewardList();
        ResetScrollViewForRankingList();

        SetDisplayData();
    }

    private void ResetScrollViewForRankingList()
    {
        // Every child under set_rank's first-child chain is a ranking row, and row i shows rank
        // entry i.
        mRankingList = transform.Find("set_rank").GetChild(0).GetChild(0).GetChild(0);
        for (int i = 0; i < mRankingList.childCount; i++)
        {
            SetRankingBtnInfo(mRankingList.GetChild(i), i);
        }
        
        UILabel myRankLabel = transform.GetChild(1).Find("num_myRank").GetComponent<UILabel>();
        // A rank of 0 is shown as "-"; other ranks get thousands separators, so 1234 becomes
        // "1,234".
        if(Singleton<VMInGameEvent>.Instance.GetMyConsumedGemRank() == 0)
        {
            myRankLabel.text = "-";
        }
        else
        {
            myRankLabel.text = string.Format("{0:n0}", Singleton<VMInGameEvent>.Instance.GetMyConsumedGemRank());
        }
    }

    private void SetRankingBtnInfo(Transform _btnTrans, int _index)
    {
        UILabel nicknameLabel = _btnTrans.GetChild(0).GetComponent<UILabel>();
        UISprite nationFlag = _btnTrans.GetChild(0).GetChild(0).GetComponent<UISprite>();
        UILabel consumedGemCount = _btnTrans.GetChild(2).GetComponent<UILabel>();

        // A null or empty rank list hides every row, whatever its position.
        if (Singleton<VMInGameEvent>.Instance.PlayerGemEventInfo.RankList == null || Singleton<VMInGameEvent>.Instance.PlayerGemEventInfo.RankList.Count == 0)
        {
            _btnTrans.gameObject.SetActive(false);
            return;
        }

        // Rows past the end of the rank list are hidden; with 3 entries and 10 rows, rows 3 to 9
        // are hidden.
        if (_index < Singleton<VMInGameEvent>.Instance.PlayerGemEventInfo.RankList.Count)
        {
            _btnTrans.gameObject.SetActive(true);
            string nickname = Singleton<VMInGameEvent>.Instance.PlayerGemEventInfo.RankList[_index].nickname;
            string country = Singleton<VMInGameEvent>.Instance.PlayerGemEventInfo.RankList[_index].countryFlag;
            // The gem point is cast to int before display.
            int usedGemPoint = (int)Singleton<VMInGameEvent>.Instance.PlayerGemEventInfo.RankList[_index].gemPoint;

            nicknameLabel.text = nickname;
            consumedGemCount.text = string.Format("icon_gem {0:n0}", usedGemPoint);

            // Country codes with no sprite in the atlas fall back to the "glb" sprite.
            if (nationFlag.atlas.GetSprite(country) == null)
            {
                nationFlag.spriteName = "glb";
            }
            else
            {
                nationFlag.spriteName = country;
            }
        }
        else
        {
            _btnTrans.gameObject.SetActive(false);
        }
    }

    private void CreateScrollViewForRewardList()
    {
        mRewardList = transform.Find("set_reward").GetChild(0).GetChild(0).GetChild(0);
        mRewardScrollView = mRewardList.parent.GetComponent<UIScrollView>();
        mRewardWrapContent = mRewardList.GetComponent<UIWrapContent>();
        // Only five rows exist, and UIWrapContent recycles them across the whole reward list;
        // every receive button calls OnClick_GetReward.
        for (int i = 0; i < 5; i++)
        {
            Transform btnTrans = NGUITools.AddChild(mRewardList.gameObject, mRewardBtn).transform;

            UIButton rewardBtn = btnTrans.Find("bt_receive").GetComponent<UIButton>();
            EventDelegate.Add(rewardBtn.onClick, this.OnClick_GetReward);
        }

        // The scroll is reset to its start before the wrap content is initialised.
        mRewardScrollView.SetDragAmount(0, 0, false);
        mRewardWrapContent.InitScroll();

        // The item callback is set before SetMaxIndex and StartScroll, so it is in place when
        // scrolling starts; the max index equals the reward count.
        mRewardWrapContent.onInitializeItem = SetRewardAssetListByScrollView;
        mRewardWrapContent.SetMaxIndex(Singleton<VMInGameEvent>.Instance.GetGemRewardAssetCount());
        mRewardWrapContent.StartScroll(false, 0);
    }

    /// <summary>
    /// 획득 가능한 젬 사용 보상 UI를 서버에서받은 데이터로 초기화 함
    /// 스크롤 뷰 위치 조정
    /// </summary>
    private void ResetScrollViewForRewardList()
    {
        for (int i = 0; i < mRewardList.childCount; i++)
        {
            // Each row is refilled from the index SetRewardBtnInfo last stored in its
            // ButtonHelper, so it keeps its reward and gets fresh claim state.
            int index = mRewardList.GetChild(i).GetComponent<ButtonHelper>().index;
            SetRewardBtnInfo(mRewardList.GetChild(i), index);
        }
        // The scroll position is set in a coroutine because it must wait until the end of the
        // frame.
        StartCoroutine(ChangeScrollViewPositionRoutine());
    }

    /// <summary>
    /// 어떤곳에 들어있을지모르는 스크롤 뷰를 위치 조정함
    /// </summary>
    private IEnumerator ChangeScrollViewPositionRoutine()
    {
        // Waiting here means the view size and spring target are read after this frame's updates.
        yield return new WaitForEndOfFrame();

        if (mScrollViewOffset == Vector3.zero)
        {
            mScrollViewOffset = mRewardScrollView.GetComponent<SpringPanel>().target;
        }

        int btnHeightSize = mRewardWrapContent.itemSize;
        int currentIndex = Singleton<VMInGameEvent>.Instance.PlayerGemEventInfo.MyGemRewardIndex;
        int maxIndex = Singleton<VMInGameEvent>.Instance.GetGemRewardAssetCount() ;
        float scrollViewSize = mRewardScrollView.transform.GetComponent<UIPanel>().GetViewSize().y;
        // The list scrolls only while the player's reward index is below the reward count; at or
        // past the last reward the view is left as it is.
        if (currentIndex < maxIndex)
        {
            // Example: itemSize 100, currentIndex 2, maxIndex 10, base y 0 gives diff 8 and
            // targetViewSize 800, scrollOffset y 200 and move target y 100.
            int diff = maxIndex - currentIndex;
            float targetViewSize = (btnHeightSize) * diff;

            Vector3 scrollOffset = new Vector3(0, mScrollViewOffset.y + currentIndex * (btnHeightSize), 0);
            Vector3 moveOffsetTarget = scrollOffset - new Vector3(0, btnHeightSize, 0);

            // When the remaining rows are shorter than the panel view, the target comes from the
            // full list length minus the view height and the parent's offset instead. With
            // currentIndex 8, maxIndex 10, itemSize 100, view 500 and parent y 0, this gives y 500
            // and a move target of 490.
            if (targetViewSize < scrollViewSize)
            {
                float scrollParentLocalOffsetY = mRewardScrollView.transform.parent.localPosition.y;
                scrollOffset = new Vector3(0, mScrollViewOffset.y + maxIndex * btnHeightSize - scrollViewSize - scrollParentLocalOffsetY, 0);
                moveOffsetTarget = scrollOffset - new Vector3(0, 10, 0);
            }

            //***Move Target is not same Spring Panel Target 
            mRewardScrollView.MoveTarget(moveOffsetTarget);
            // The spring panel then animates to scrollOffset with strength 14.
            SpringPanel.Begin(mRewardScrollView.gameObject, scrollOffset, 14.0f);
        }
    }

    private void SetRewardAssetListByScrollView(GameObject _go, int _wrapIndex, int _realIndex)
    {
        // Only real indices from 0 to maxIndex inclusive are shown. The asset index is one higher,
        // so realIndex 0 asks for asset 1, and SetRewardBtnInfo subtracts 1 again to compare with
        // progress.
        if (_realIndex < mRewardWrapContent.maxIndex + 1 && _realIndex > -1)
        {
            _go.gameObject.SetActive(true);
            SetRewardBtnInfo(_go.transform, _realIndex + 1);
        }
        else
        {
            _go.gameObject.SetActive(false);
        }
    }
    
    private void SetRewardBtnInfo(Transform _btnTrans, int _index)
    {
        // A missing asset or a null transform leaves the row as it was.
        T_Camp_Consume_Gem_Reward assetData = Singleton<VMInGameEvent>.Instance.GetGemRewardAssetByIndex(_index);
        if (assetData == null)
        {
            return;
        }

        if (_btnTrans == null)
        {
            return;
        }

        UILabel consumedGemCountLabel = _btnTrans.Find("num_usedGem").GetComponent<UILabel>();
        consumedGemCountLabel.text = string.Format("icon_gem {0:n0}", assetData._need_value);

        UISprite rewardIcon = _btnTrans.Find("img_reward").GetComponent<UISprite>();
        rewardIcon.spriteName = Singleton<VRewardManager>.Instance.GetIconName(assetData._reward_type, assetData._reward_strID);

        // The amount label is the fourth child of the reward icon.
        UILabel rewardValue = rewardIcon.transform.GetChild(3).GetComponent<UILabel>();
        rewardValue.text = assetData._reward_value.ToString();

        UIButton rewardReceiveBtn = _btnTrans.Find("bt_receive").GetComponent<UIButton>();
        UILabel rewardReceiveText = rewardReceiveBtn.transform.GetChild(0).GetComponent<UILabel>();
        UISprite rewardReceiveColor = rewardReceiveBtn.transform.GetChild(1).GetComponent<UISprite>();

        // The 0-based row position is compared with the player's progress. With progress 3, rows 0
        // to 2 show "received" in grey. Row 3 shows an orange "reward" if a claim is ready and "in
        // progress" otherwise. Rows 4 and up show a dimmed "in progress".
        int playerRewardIndex = Singleton<VMInGameEvent>.Instance.GetProgressIndexForGemReward();
        int currentIndex = _index - 1;
        
        //이미 지급받은 보상들 처리
        if (currentIndex < playerRewardIndex)
        {
            rewardReceiveText.text = Localization.Get("receivedReward"); //이미 받은 보상
            rewardReceiveColor.color = new Color32(100, 100, 100, 255);
        }
        //현재 진행중인 보상
        else if (currentIndex == playerRewardIndex)
        {
            if(Singleton<VMInGameEvent>.Instance.IsReadyToConsumedGemReward())
            {
                rewardReceiveText.text = Localization.Get("reward2");// "보상"
                rewardReceiveColor.color = new Color32(255, 153, 0, 255); // 주황색
            }
            else
            {
                rewardReceiveText.text = Localization.Get("mission_progressing"); // 진행중
                rewardReceiveColor.color = new Color32(100, 100, 100, 100);
            }
        }
        else if(currentIndex > playerRewardIndex)
        {
            rewardReceiveText.text = Localization.Get("mission_progressing");// "진행중";
            rewardReceiveColor.color = new Color32(100, 100, 100, 100);
        }

        ButtonHelper btnHelper = _btnTrans.transform.GetComponent<ButtonHelper>();
        // The row's ButtonHelper gets the asset's own index, which the reward refresh and the
        // click handler read back later.
        btnHelper.index = assetData.GetIndex();
    }

    private void SetDisplayData()
    {
        UILabel myUsedGemLabel = transform.GetChild(0).Find("set_myUseGem").GetChild(0).GetComponent<UILabel>();
        myUsedGemLabel.text = string.Format("icon_gem {0:n0}", Singleton<VMInGameEvent>.Instance.GetCurrentConsumedGemCount());
        
        Transform remainTimeTrans = transform.GetChild(0).Find("set_remainTime");
        // The title label is found by a fixed child path, so the prefab layout must keep it there.
        UILabel titleLabel = transform.GetChild(3).GetChild(4).GetComponent<UILabel>();

        Transform timerDescTrans = remainTimeTrans.GetChild(0);
        UILabel timerDescLabel = remainTimeTrans.GetChild(1).GetComponent<UILabel>();

        StartEventProgressCountTimer(timerDescTrans, timerDescLabel, titleLabel);
    }

    #region Count Down Timer

    private void StartEventProgressCountTimer(Transform _remainTimeTrans, UILabel _descLabel, UILabel _title)
    {
        mTimeCountCoroutine = StartCoroutine(SetTimerForEventProgressRoutine(_remainTimeTrans, _descLabel, _title));
    }

    private IEnumerator SetTimerForEventProgressRoutine(Transform _remainTimeTrans, UILabel _descLabel, UILabel _title)
    {
        _title.text = Localization.Get("consumed_gem_reward_event");
        _descLabel.text = Localization.Get("ramainTime_event");

        var secDelay = new WaitForSeconds(1.0f);
        bool loop = true;

        // The title and description were set before this check, so they update even if there is no
        // timer label.
        if (_remainTimeTrans == null)
        {
            yield break;
        }

        long eventStartDate = 0;
        long eventEndDate = 0;

        UILabel timerDesc = _remainTimeTrans.GetComponent<UILabel>();
        timerDesc.color = new Color32(255, 255, 255, 96);

        // If the event times cannot be read, the label is cleared and the restart countdown starts
        // at once.
        if (!Singleton<VMInGameEvent>.Instance.GetCurrentEventTimeStemp(ref eventStartDate, ref eventEndDate))
        {
            timerDesc.text = string.Empty;
            StartEventRestartCountTimer(_remainTimeTrans, _descLabel, _title);
            yield break;
        }

        while (loop)
        {
            long nowDate = NetDateTime.NowTick;
            // The event counts as running only strictly between its start and end; at either
            // boundary or before the start, the screen switches to restart mode.
            if (nowDate > eventStartDate && nowDate < eventEndDate)
            {
                System.DateTime endDate = NetTimeUtil.TimeFromTimestamp(eventEndDate);
                System.TimeSpan remainTime = endDate - NetDateTime.Now;

                // Only days, hours and minutes are shown and refreshed every second, so 1 day 2 h
                // 30 min 59 s shows as 1, 2, 30.
                timerDesc.text = string.Format(Localization.Get("timeCount2"), remainTime.Days, remainTime.Hours, remainTime.Minutes);
                yield return secDelay;
            }
            else
            {
                loop = false;
                StartEventRestartCountTimer(_remainTimeTrans, _descLabel, _title);
                yield break;
            }
        }
    }

    private void StartEventRestartCountTimer(Transform _remainTimeTrans, UILabel _descLabel, UILabel _title)
    {
        mTimeCountCoroutine = StartCoroutine(SetTimerForRestartEventRoutine(_remainTimeTrans, _descLabel, _title));
    }

    private IEnumerator SetTimerForRestartEventRoutine(Transform _remainTimeTrans, UILabel _descLabel, UILabel _title)
    {
        // The title gets a red "the_end" suffix through NGUI colour markup.
        _title.text = Localization.Get("consumed_gem_reward_event") + " ([c][FF0000FF]" + Localization.Get("the_end") + "[-][/c])";
        _descLabel.text = Localization.Get("restartTime_event");
        _descLabel.color = Color.red;

        var secDelay = new WaitForSeconds(1.0f);
        bool loop = true;

        if (_remainTimeTrans == null)
        {
            yield break;
        }
        
        long eventRestartDate = Singleton<VMInGameEvent>.Instance.GetNextEventStartTimestemp();

        UILabel timerDesc = _remainTimeTrans.GetComponent<UILabel>();
        timerDesc.color = Color.red;

        while (loop)
        {
            long nowDate = NetDateTime.NowTick;
            // The countdown runs until the restart timestamp and then closes the screen through
            // UI_Control.
            if (nowDate < eventRestartDate)
            {
                System.DateTime endDate = NetTimeUtil.TimeFromTimestamp(eventRestartDate);
                System.TimeSpan remainTime = endDate - NetDateTime.Now;

                timerDesc.text = string.Format(Localization.Get("timeCount2"), remainTime.Days, remainTime.Hours, remainTime.Minutes);
                yield return secDelay;
            }
            else
            {
                loop = false;
                Singleton<UI_Control>.Instance.CloseUI(eGUISetID.ConsumedGemRewardEvent, false);
                yield break;
            }
        }
    }
    #endregion
    #region Button Event
    private void OnClick_GetReward()
    {
        int index = UIButton.current.GetComponentInParent<ButtonHelper>().index;

        // A click claims only when the view-model reports a reward ready, and it passes the reward
        // refresh as the callback so the rows show the new progress; otherwise the click does
        // nothing.
        if(Singleton<VMInGameEvent>.Instance.IsReadyToConsumedGemReward())
        {
            Singleton<VMInGameEvent>.Instance.GetConsumedGemReward(ResetScrollViewForRewardList);
        }
    }

    public void OnClick_PopupOnGemRankingReward()
    {
        // Opens the ranking reward popup with a null argument.
        Singleton<UI_Control>.Instance.UIOn_ConsumedGemRankingReward(null);
    }

    #endregion
}
