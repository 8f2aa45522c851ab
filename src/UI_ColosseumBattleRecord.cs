/*
 * Shows the player's colosseum battle history in a recycled scrolling list and lets them claim
 * defence rewards from individual entries. Awake builds a pool of eight rows, wires each row's
 * receive button to OnClick_Request, and hooks the scroll view's edge callback so that it either
 * reloads the whole history or appends more entries. OnStartUI either requests the history from
 * the VMColosseum singleton or shows what is cached, and StartScroll then sizes the wrap content
 * and starts it. SetHistoryData fills a row whenever the wrap content gives it a data index, and
 * RefreshInfo redraws the row that matches a claimed reward.
 */
using GameAsset;
using HFramework;
using HFramework.Net;
using System;
using System.Collections.Generic;
using UnityEngine;
using JalbeRa;

public class UI_ColosseumBattleRecord : MonoBehaviour
{
  /// <summary>
  /// Child 0 holds the scroll hierarchy and, at child(0).child(1), the empty-history notice; child
  /// 1 holds the count label.
  /// </summary>
  private Transform mMyTransform;
  private UIWrapContent mWrapContent;

  /// <summary>
  /// Row prefab; each instance needs a bt_receive child with a UIButton, and the row itself must
  /// carry a ButtonHelper.
  /// </summary>
  [SerializeField]
  private GameObject mBtnHistroyObj;
  /// <summary>
  /// Shows the claimed defence reward count and is written only by ShowLimit.
  /// </summary>
  private UILabel mCountLabel;

  private void Awake()
  {
    this.mMyTransform = this.transform;
    // This child path depends on the hierarchy order under this object.
    this.mWrapContent = this.mMyTransform.GetChild(0).GetChild(0).GetChild(0).GetComponent<UIWrapContent>();
    // The wrap content recycles these eight rows, so the row count does not depend on how long the
    // history is.
    int rowCount = 8;
    for (int index = 0; index < rowCount; ++index)
    {
      Transform child = NGUITools.AddChild(this.mWrapContent.gameObject, this.mBtnHistroyObj).transform;
      UIButton button = child.Find("bt_receive").GetComponent<UIButton>();
      // Every row shares this handler; OnClick_Request tells rows apart by the ButtonHelper index
      // on the button's parent.
      EventDelegate.Add(button.onClick, new EventDelegate.Callback(this.OnClick_Request));
    }
    UIScrollView _scrollView = this.mWrapContent.GetComponentInParent<UIScrollView>();
    // Dragging is turned off while a load runs; only the append branch turns it back on, in its
    // completion callback.
    _scrollView.OnRestrictWithPannel = () =>
    {
      _scrollView.enabled = false;
      // A dirty history hides the list and reloads from scratch, using the same callbacks as
      // OnStartUI.
      if (Singleton<VMColosseum>.Instance.IsHistoryDirty)
      {
        this.mWrapContent.gameObject.SetActive(false);
        Singleton<VMColosseum>.Instance.ReloadHistoryInfo(new Action<NetPackage>(this.StartScroll), new Action<NetPackage>(this.ShowLimit));
      }
      else
      {
        // The current count is passed in so the request can continue after the entries already
        // held.
        Singleton<VMColosseum>.Instance.AddLoadHistoryInfo(Singleton<VMColosseum>.Instance.GetHistoryCount, _package =>
        {
          _scrollView.enabled = true;
          this.mWrapContent.SetMaxIndex(Singleton<VMColosseum>.Instance.GetHistoryCount);
          // Rows are walked from the last child to the first, and each gets the count minus its
          // child position. For example, with 20 entries, child 7 gets 13 and child 0 gets 20.
          for (int index = this.mWrapContent.transform.childCount - 1; index >= 0; --index)
            this.mWrapContent.UpdateItem(this.mWrapContent.transform.GetChild(index), Singleton<VMColosseum>.Instance.GetHistoryCount - index);
          // The empty-history notice is shown only when nothing has loaded.
          if (Singleton<VMColosseum>.Instance.GetHistoryCount > 0)
            this.mMyTransform.GetChild(0).GetChild(1).gameObject.SetActive(false);
          else
            this.mMyTransform.GetChild(0).GetChild(1).gameObject.SetActive(true);
          _scrollView.ResetPosition();
        });
      }
    };
    this.mWrapContent.InitScroll();
    this.mWrapContent.onInitializeItem = new UIWrapContent.OnInitializeItem(this.SetHistoryData);
    this.mCountLabel = this.mMyTransform.GetChild(1).GetComponent<UILabel>();
  }

  /// <summary>
  /// The package is ignored, so OnStartUI and RefreshInfo can call this with null.
  /// </summary>
  private void ShowLimit(NetPackage _package)
  {
    int claimedDefenceCount = Singleton<VMColosseum>.Instance.claimedDefenceCount;
    int dailyLimit = Singleton<VGConfig>.Instance.Get("COLOSSEUM_DEFENSE_DAILY_LIMIT").ToInt();
    this.mCountLabel.text = string.Format("{0}", claimedDefenceCount);
  }

  public void OnStartUI()
  {
    // With nothing cached, the list is hidden and the notice shown until the request's first
    // callback runs StartScroll.
    if (Singleton<VMColosseum>.Instance.GetHistoryCount <= 0)
    {
      this.mWrapContent.gameObject.SetActive(false);
      this.mMyTransform.GetChild(0).GetChild(1).gameObject.SetActive(true);
      Singleton<VMColosseum>.Instance.ReloadHistoryInfo(new Action<NetPackage>(this.StartScroll), new Action<NetPackage>(this.ShowLimit));
    }
    else
    {
      this.mMyTransform.GetChild(0).GetChild(1).gameObject.SetActive(false);
      // Cached entries are drawn straight from memory without a request.
      this.StartScroll(null);
      this.ShowLimit(null);
    }
  }

  private void StartScroll(NetPackage _package)
  {
    this.mWrapContent.gameObject.SetActive(true);
    // This step only hides the notice and never shows it.
    if (Singleton<VMColosseum>.Instance.GetHistoryCount > 0)
      this.mMyTransform.GetChild(0).GetChild(1).gameObject.SetActive(false);
    this.mWrapContent.SetMaxIndex(Singleton<VMColosseum>.Instance.GetHistoryCount);
    this.mWrapContent.StartScroll(false, 0);
    // After scrolling starts, the history is refreshed again and the count label is updated when
    // that finishes.
    Singleton<VMColosseum>.Instance.UpdateHistroyInfo(this.ShowLimit);
  }

  private void SetHistoryData(GameObject go, int wrapIndex, int realIndex)
  {
    // Data indices of 100 and above return early and leave the row untouched.
    if (realIndex >= 100)
      return;
    Transform child = go.transform;
    UILabel levelLabel = child.GetChild(1).GetComponent<UILabel>();
    UILabel nicknameLabel = child.GetChild(0).GetComponent<UILabel>();
    UILabel resultLabel = child.Find("txt_result").GetComponent<UILabel>();
    UISprite resultIcon = child.Find("icon_result").GetComponent<UISprite>();
    Transform leagueTransform = child.Find("set_league");
    UILabel pointLabel = leagueTransform.GetChild(0).GetComponent<UILabel>();
    UISprite leagueIcon = leagueTransform.GetChild(1).GetComponent<UISprite>();
    UILabel gradeLabel = leagueTransform.GetChild(2).GetComponent<UILabel>();
    UILabel timeLabel = child.Find("num_time").GetComponent<UILabel>();
    UIButton receiveButton = child.Find("bt_receive").GetComponent<UIButton>();
    EventDelegate.Add(receiveButton.onClick, new EventDelegate.Callback(this.OnClick_Request));
    // The row remembers its data index for OnClick_Request and RefreshInfo.
    go.transform.GetComponent<ButtonHelper>().index = realIndex;
    // The check is strict, so an index equal to the count reaches GetHistoryInfo, where a null
    // result also hides the row.
    if (realIndex > Singleton<VMColosseum>.Instance.GetHistoryCount)
    {
      go.gameObject.SetActive(false);
    }
    else
    {
      if (Singleton<VMColosseum>.Instance.RankerCount - 1 > realIndex)
        go.gameObject.SetActive(true);
      VPacketPvpHistory historyInfo = Singleton<VMColosseum>.Instance.GetHistoryInfo(realIndex);
      if (historyInfo == null)
      {
        go.gameObject.SetActive(false);
      }
      else
      {
        go.gameObject.SetActive(true);
        // The receive button is visible only for RewardType 1; 0 and any other value hide it.
        if (historyInfo.RewardType == 0)
          receiveButton.gameObject.SetActive(false);
        else if (historyInfo.RewardType == 1)
          receiveButton.gameObject.SetActive(true);
        else
          receiveButton.gameObject.SetActive(false);
        nicknameLabel.text = historyInfo.Nickname;
        levelLabel.text = "LV." + historyInfo.Level.ToString();
        pointLabel.text = historyInfo.Point.ToString();
        int leagueTier = historyInfo.League / 10 + 1;
        int leagueStep = historyInfo.League % 10 + 1;
        // The grade name and the sprite both come from the raw League value.
        gradeLabel.text = Singleton<VMColosseum>.Instance.GetLeagueModeUserGradeName(historyInfo.League);
        leagueIcon.spriteName = Singleton<VMColosseum>.Instance.GetLeagueSpriteName(historyInfo.League);
        // The elapsed time since the battle is measured against the server-synced clock.
        TimeSpan timeSpan = NetDateTime.Now - NetTimeUtil.TimeFromTimestamp(historyInfo.PvpDate);
        string text = string.Empty;
        // A gap of at least one hour shows hours and minutes (2h 5m passes 2 and 5 to timeCount3).
        // Under an hour it shows minutes and seconds, and under a minute only seconds. A zero or
        // negative gap leaves the label empty.
        if ((int) timeSpan.TotalHours > 0)
          text = string.Format(Localization.Get("timeCount3", true), (int) timeSpan.TotalHours, timeSpan.Minutes);
        else if ((int) timeSpan.TotalMinutes > 0)
          text = string.Format(Localization.Get("timeCount4", true), timeSpan.Minutes, timeSpan.Seconds);
        else if (timeSpan.TotalSeconds > 0.0)
          text = string.Format(Localization.Get("timeCount8", true), timeSpan.Seconds);
        timeLabel.text = text;
        Transform characterSet = child.Find("set_cha");
        // The unit and skin lists arrive as JSON strings inside the history packet.
        List<VPacketPvpUnitData> unitList = MathUtils.ParseJson<List<VPacketPvpUnitData>>(historyInfo.UnitList);
        List<VPacketPvpUnitSkinData> skinList = MathUtils.ParseJson<List<VPacketPvpUnitSkinData>>(historyInfo.SkinList);
        // The slot count comes from config, so set_cha must have at least that many children.
        int maxUnitCount = Singleton<VGConfig>.Instance.Get("Max_Colosseum_Unit").ToInt();
        for (int index = 0; index < maxUnitCount; ++index)
        {
          UISprite portraitSprite = characterSet.GetChild(index).GetChild(0).GetChild(0).GetComponent<UISprite>();
          UILabel unitLevelLabel = characterSet.GetChild(index).GetChild(1).GetComponent<UILabel>();
          UISprite gradeSprite = characterSet.GetChild(index).GetChild(2).GetComponent<UISprite>();
          // Slots past the end of the unit list are hidden rather than cleared.
          if (index >= unitList.Count)
          {
            portraitSprite.gameObject.SetActive(false);
            unitLevelLabel.gameObject.SetActive(false);
            gradeSprite.gameObject.SetActive(false);
          }
          else
          {
            portraitSprite.gameObject.SetActive(true);
            unitLevelLabel.gameObject.SetActive(true);
            gradeSprite.gameObject.SetActive(true);
            VPacketPvpUnitData unitData = unitList[index];
            T_Character_Info charInfo = Singleton<AssetManager>.Instance.character_Info.Find(m => m.ID == unitData.AssetID);
            // A skin is matched by the character's asset id; when found, its resource name
            // replaces the base portrait.
            VPacketPvpUnitSkinData skinInfo = skinList.Find(m => m.CharAID == unitData.AssetID);
            string resName;
            if (skinInfo != null)
            {
              T_Character_Skin_Info characterSkinInfo = Singleton<AssetManager>.Instance.character_skin.Find(m => m.ID == skinInfo.SkinAID);
              resName = characterSkinInfo._res_name;
            }
            else
              resName = charInfo._res_name;
            portraitSprite.spriteName = resName;
            // For example, grade 5 gives the sprite "grade_5".
            gradeSprite.spriteName = "grade_" + unitData.Grade.ToString();
            unitLevelLabel.text = "LV." + unitData.Level.ToString();
          }
        }
      }
    }
  }

  public void OnClick_Request()
  {
    int claimedDefenceCount = Singleton<VMColosseum>.Instance.claimedDefenceCount;
    int dailyLimit = Singleton<VGConfig>.Instance.Get("COLOSSEUM_DEFENSE_DAILY_LIMIT").ToInt();
    // For example, a limit of 3 with 3 already claimed shows the limit error and sends no request.
    if (dailyLimit <= claimedDefenceCount)
    {
      CommonPopupManager.Instance.SimpleError("error_TodayDefenceRewardLimit");
    }
    else
    {
      // UIButton.current is the clicked button, and its parent row carries the index set in
      // SetHistoryData.
      ButtonHelper helper = UIButton.current.transform.parent.GetComponent<ButtonHelper>();
      // A false return means the reward was already received; on success, RefreshInfo later gets
      // the claimed index.
      if (Singleton<VMColosseum>.Instance.ReqHistoryReward(helper.index, new Action<int>(this.RefreshInfo)))
        return;
      CommonPopupManager.Instance.SimpleError("error_alreadyRecv_PvPDfenceReward");
    }
  }

  private void RefreshInfo(int index)
  {
    for (int childIndex = 0; childIndex < this.mWrapContent.transform.childCount; ++childIndex)
    {
      Transform child = this.mWrapContent.transform.GetChild(childIndex);
      int itemIndex = child.GetComponent<ButtonHelper>().index;
      // Only the row showing the claimed index is redrawn, so its receive button reflects the new
      // reward state.
      if (itemIndex == index)
        this.mWrapContent.UpdateItem(child, index);
    }
    this.ShowLimit(null);
  }

  /// <summary>
  /// Nothing happens on this click.
  /// </summary>
  public void OnClick_Revenge()
  {
  }
}
