/*
 * Shows the player's mail in an NGUI list split into two tabs: tab 0 holds every mail that is not
 * shop mail, and tab 1 holds shop mail. SetDirty copies the matching mails from VMailManager into
 * mailList and resets the wrap list. The wrap list then calls SetItemData to fill each pooled row.
 * Receive buttons, one at a time or all at once, go through SendReceiveMail. GuideProcess is a
 * numbered guide whose steps are advanced by helper callbacks and by list refreshes. The guide
 * step lives in guideIndex, and isListBuilt decides whether OnStartUI rebuilds the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using JalbeRa;
using HFramework;

public class UI_MailBox : MonoBehaviour
{
	/// <summary>
	/// Prefab for one mail row; Awake makes five copies, and UIWrapContent reuses them as the list
	/// scrolls.
	/// </summary>
	public GameObject bt_mailItem;

	private Transform myTransform;
	private Transform set_list;
	private Transform tabs;
	/// <summary>
	/// The mails shown for the current tab, in VMailManager order; SetItemData indexes it by
	/// realIndex.
	/// </summary>
	private List<VPacketMailInfo> mailList = new List<VPacketMailInfo>();

	UILabel label_guide;
	UIScrollView myScrollView;
	UIWrapContent wrapContent;
	UILabel mailCount;

	WaitForSeconds oneMinuteDelay;

	/// <summary>
	/// 0 is the normal-mail tab and 1 is the shop-mail tab; SetDirty also uses it as a child index
	/// into tabs.
	/// </summary>
	int tabIndex;
	/// <summary>
	/// Current step of the new-mail guide; GuideProcess only ever increases it, and 0 means the
	/// guide is not running.
	/// </summary>
	int guideIndex;

	public void Awake()
	{
		this.myTransform = transform;
		this.set_list = this.myTransform.GetChild(0).GetChild(0);
		this.label_guide = this.myTransform.GetChild(0).GetChild(1).GetComponent<UILabel>();
		this.myScrollView = this.set_list.GetComponent<UIScrollView>();

		this.wrapContent = this.set_list.GetChild(0).GetComponent<UIWrapContent>();


		this.tabs = myTransform.Find("tabs");

		// Five rows are pooled however many mails there are; rows past the end of mailList are
		// hidden by SetItemData.
		int max = 5;
		for (int i = 0; i < max; i++)
		{
			var child = NGUITools.AddChild(this.wrapContent.gameObject, bt_mailItem).transform;
			// Child 5 of each row is its receive button; OnClick_Receive works out which mail it
			// belongs to from the row's ButtonHelper_Long.
			EventDelegate.Add(child.GetChild(5).GetComponent<UIButton>().onClick, OnClick_Receive);
		}

		this.wrapContent.InitScroll();
		// The callback is set after InitScroll, so the rows are only filled by the Jump and later
		// refreshes.
		this.wrapContent.onInitializeItem = SetItemData;
		this.wrapContent.Jump(1);

		this.mailCount = myTransform.Find("num_mailCount").GetComponent<UILabel>();
		this.oneMinuteDelay = new WaitForSeconds(60.0f);
	}

	public void OnStartUI()
	{
		// Disables tab 0 while in a stage, matching SetDirty, which shows the cantOpenMail_stage
		// text for that tab there; -1 leaves every tab enabled.
		if (VUserManager.Instance.IsStage())
			tabs.GetComponent<UI_Tabs>().SetDisableIndex(0);
		else
			tabs.GetComponent<UI_Tabs>().SetDisableIndex(-1);




		// isListBuilt starts false and is cleared only when a Robo..Pacthin reward is claimed. So
		// after the first open, the list is rebuilt here only after such a claim.
		if (!isListBuilt)
			SetDirty();
	}

	public void OnCloseUI()
	{
		StopAllCoroutines();
	}

	public void ClearMailInfo()
	{
		this.mailList.Clear();
	}
	public void SetTabIndex_Send( int _index )
	{
		tabIndex = _index;
		// Moves the tab highlight without running its click handler, so SetDirty runs only once
		// the mail load reply arrives.
		myTransform.Find("tabs").GetComponent<UI_Tabs>().SetIndex_NoExecute(tabIndex);

		VMailManager.Instance.SendLoadMail(0, (_package) =>
        {
            this.SetDirty();

            // The guide starts only when the newMail helper is the active one, and only after the
            // list has been rebuilt from the fresh mail.
            if (GameHelper.Instance.GetCurrentType() == GameHelper.eHelpType.newMail)
                GuideProcess();
			return;
		});
	}

	public void GuideProcess()
	{
		// Each call moves one step; helpers given GuideProcess as their callback call it again
		// when closed, which moves the guide on.
		guideIndex++;
		switch (guideIndex)
		{
			case 1:
				GameHelper.Instance.ShowHelper(GameHelper.eHelpType.newMail, guideIndex, null, GuideProcess);
				break;
			case 2:
				// Points at the first tab only when it is not already selected; otherwise this
				// step is skipped by a direct call, which moves straight on to step 3.
				if (tabIndex != 0)
				{
					var target = tabs.GetChild(0);
					GameHelper.Instance.ShowHelper(GameHelper.eHelpType.newMail, guideIndex, target, GuideProcess);
				}
				else
				{
					GuideProcess();
				}
				break;
			case 3:
                {
                    var target = myTransform.Find("Btns/bt_allread");
                    // No callback here: step 4 is reached only from SetDirty when the list
                    // empties, or from RefreshDone once only skipped mail types remain.
                    GameHelper.Instance.ShowHelper(GameHelper.eHelpType.newMail, guideIndex, target, null);
                }
				break;
			case 4:
                {
                    int cnt = 0;
                    for (int i = 0; i < mailList.Count; ++i)
                    {
                        // Robo..Pacthin mails are the ones receive-all leaves behind, so the guide
                        // points at a single receive button only if one exists.
                        if (defRewardType.GetType(mailList[i].ItemType) >= defRewardType.Robo && defRewardType.GetType(mailList[i].ItemType) <= defRewardType.Pacthin)
                        {
                            cnt++;
                        }
                    }
                    if (cnt >= 1)
                    {
                        Transform target = null;
                        var trans = wrapContent.transform;
                        for (int i = 0; i < trans.childCount; ++i)
                        {
                            // Picks the first active pooled row, which is not necessarily mail 0
                            // after scrolling.
                            var curObj = trans.GetChild(i);
                            if (curObj.gameObject.activeInHierarchy)
                            {
                                target = curObj;
                                break;
                            }
                        }

                        if (target != null)
                        {
                            var recvBtn = target.Find("bt_receive");
                            GameHelper.Instance.ShowHelper(GameHelper.eHelpType.newMail, guideIndex, recvBtn, GuideProcess);
                        }
                        else
                        {
                            GameHelper.Instance.FinishHelper(GameHelper.eHelpType.newMail, guideIndex);
                        }
                    }
                    else
                    {
                        GameHelper.Instance.FinishHelper(GameHelper.eHelpType.newMail, guideIndex);
                    }
                    
            
                }
				break;
			case 5:
				GameHelper.Instance.FinishHelper(GameHelper.eHelpType.newMail, guideIndex);
				break;
		}
	}
	public void SetTabIndex(int _index)
	{
		tabIndex = _index;
		SetDirty();
	}

	public void ShowNormalMails()
	{

	}

	public void ShowClanMails()
	{

	}
	public void ShowSystemMails()
	{

	}

	public void SetItemData(GameObject go, int wrapIndex, int realIndex)
	{
		// Indexes outside mailList hide the pooled row, so a list shorter than five leaves the
		// remaining rows hidden.
		if (realIndex < mailList.Count && realIndex > -1)
		{
			go.gameObject.SetActive(true);
			var currentMailInfo = mailList[realIndex];
			var leftMark = go.transform.GetChild(0).GetComponent<UISprite>();
			var title = go.transform.GetChild(1).GetComponent<UILabel>();
			var msg = go.transform.GetChild(2).GetComponent<UILabel>();

			var rewardIcon = go.transform.Find("reward");
			var iconB = rewardIcon.GetChild(0).GetComponent<UISprite>();
			var iconBMask = rewardIcon.GetChild(2).GetComponent<UISprite>();
			var iconC = rewardIcon.GetChild(1).GetComponent<UISprite>();
			var iconCLabel = rewardIcon.GetChild(3).GetComponent<UILabel>();


			var duration = go.transform.GetChild(3).GetComponent<UILabel>();

			var helper_long = go.transform.GetComponent<ButtonHelper_Long>();
			if (helper_long != null)
			{
				// Stores the mail's uID on the row, which OnClick_Receive reads back through the
				// button's parent.
				helper_long.index = currentMailInfo.uID;
			}


			title.text = Localization.Get("mail_type_" +currentMailInfo.MailType);
			// MsgType decides how Body is read: 0 and unknown values show it as-is, 1 and 2 treat
			// it as a localization key, and 3 treats it as a field id.
			switch(currentMailInfo.MsgType)
			{
				case 0:
                    msg.text = currentMailInfo.Body;
					break;
				case 1:
                    msg.text = Localization.Get(currentMailInfo.Body + "_name");
					break;
				case 2:
                    msg.text = Localization.Get(currentMailInfo.Body);
					break;
				case 3:
					{
						// The field's zone picks the text: the two DARKNESS difficulty names get
						// their own join text with an empty tile-set name, and other zones show
						// the tile-set and difficulty names.
						var currField = GameAsset.AssetManager.Instance.field_Info.FindID(currentMailInfo.Body.ToInt());
						var zone = GameAsset.AssetManager.Instance.zoneInfo.Find((m)=>
						{
							return m._zone == currField._zone;
						});
						if (zone._difficulty_name == "DARKNESS")
						{
							msg.text = string.Format(Localization.Get("mail_msgTpye_3"), string.Empty, Localization.Get("dLand_Join"), currField._stage_number);
						}
						else if (zone._difficulty_name == "DARKNESS_2")
						{
							msg.text = string.Format(Localization.Get("mail_msgTpye_3"), string.Empty, Localization.Get("dLand_Join2"), currField._stage_number);
						}
						else
						{
							string tileSetName = Localization.Get("Tile_Set_Name_" + zone._tile_set);
							msg.text = string.Format(Localization.Get("mail_msgTpye_3"), tileSetName, Localization.Get(zone._difficulty_name), currField._stage_number);
						}
					}
					break;
				default:
                    msg.text = currentMailInfo.Body;
                    break;
			}


			int realType = defRewardType.GetType(currentMailInfo.ItemType);
			VRewardManager.Instance.SetItemIcon(realType, currentMailInfo.ItemCode, currentMailInfo.ItemCount, iconB, iconC, iconBMask, iconCLabel);

			if (currentMailInfo.IsEternal())
			{
                duration.text = Localization.Get("unlimitTime");
			}
			else
			{
				int secondInterval = currentMailInfo.GetRemainTime();
				// Remaining seconds are shown as days and hours only; for example 90000 seconds is
				// 1 day 1 hour, and any minutes are dropped.
				TimeSpan t = new TimeSpan(0, 0, secondInterval);
                duration.text = string.Format(Localization.Get("timeCount"), t.Days, t.Hours);
			}
		}
		else
		{
			go.gameObject.SetActive(false);
		}
	}

	public void OnClick_Tab()
	{
		int index = UIButton.current.GetComponent<ButtonHelper>().index;
		SetTabIndex(index);
	}

	public void OnClick_ReceiveAll()
	{
		StartCoroutine(ReceiveAllMail_Coroutine());
	}

	IEnumerator ReceiveAllMail_Coroutine()
	{
		// One WaitForSeconds is reused for the 0.3 s gap after each receive request.
		var wait = new WaitForSeconds(0.3f);
		// Input stays disabled until the loop ends; each exit path below turns it back on before
		// stopping.
		GameManager.Instance.DisableInput(true);

		bool recvContinue = true;
		int beginMailList = mailList.Count;
		// Works on a copy, so changes to mailList during the waits do not affect which mails are
		// sent.
		List<VPacketMailInfo> recvMails = new List<VPacketMailInfo>(mailList);
		while (recvContinue)
		{
			if (recvMails.Count == 0)
			{
				GameManager.Instance.DisableInput(false);
				recvContinue = false;
			}
			else
			{
				var mailInfo = recvMails[0];
				if (mailInfo == null)
				{
					recvContinue = false;
					GameManager.Instance.DisableInput(false);

					yield break;
				}
				else
				{
                    // Robo..Pacthin and FieldKey..CashKey mails are skipped by receive-all and
                    // must be taken one by one.
                    if (defRewardType.GetType(mailInfo.ItemType) >= defRewardType.Robo && defRewardType.GetType(mailInfo.ItemType) <= defRewardType.Pacthin)
                    {
                        recvMails.RemoveAt(0);
                    }
                    else if(defRewardType.GetType(mailInfo.ItemType) >= defRewardType.FieldKey && defRewardType.GetType(mailInfo.ItemType) <= defRewardType.CashKey)
                    {
                        recvMails.RemoveAt(0);
                    }
               
					else
					{
						bool success = SendReceiveMail(mailInfo);

						// A failed mail ends the whole run, so later mails in the copy are not
						// tried.
						if (!success)
						{
							GameManager.Instance.DisableInput(false);
							yield break;
						}
						else
						{
							recvMails.RemoveAt(0);
							yield return wait;
						}
					}
				}
			}
		}
	}

	private bool SendReceiveMail(VPacketMailInfo _mailInfo)
	{
		int realType = defRewardType.GetType(_mailInfo.ItemType);

		// A reward whose asset is not valid deletes the mail and counts as a failure, so it also
		// stops receive-all.
		if (VRewardManager.IsValid_Asset(realType, _mailInfo.ItemCode) == false)
		{
			VMailManager.Instance.DeleteMail(_mailInfo.uID);
			return false;
		}

		// Checks that one unit of the reward still fits; on a full inventory it shows an error and
		// sends nothing.
		if (VRewardManager.Instance.IsValid(realType, _mailInfo.ItemCode, _mailInfo.ItemCount, 1) == false)
		{
			CommonPopupManager.Instance.SimpleError("error_invenFull");
			return false;
		}

        // Clearing isListBuilt makes the next OnStartUI rebuild the list.
        if (defRewardType.GetType(_mailInfo.ItemType) >= defRewardType.Robo && defRewardType.GetType(_mailInfo.ItemType) <= defRewardType.Pacthin)
			isListBuilt = false;

		// Only the request is sent here; nothing in this class removes the mail from mailList.
		VMailManager.Instance.SendReceiveMail(_mailInfo.uID);
		return true;
	}

	public void OnClick_DeleteAll()
	{

	}

	public void OnClick_Receive()
	{
		var target = UIButton.current.transform;
		// The button's parent is the row, whose ButtonHelper_Long index was set to the mail's uID
		// in SetItemData.
		var mailID = target.parent.GetComponent<ButtonHelper_Long>().index;
		var mail = mailList.Find((m) => { return m.uID == mailID; });

		SendReceiveMail(mail);
	}

	bool isListBuilt = false;
	/// <summary>
	/// Rebuilds mailList for the current tab. hasOtherTabMail records that the other tab has mail.
	/// </summary>
	public void SetDirty()
	{
		isListBuilt = true;

		this.set_list.gameObject.SetActive(true);
		mailList.Clear();

		int totalMailCount = VMailManager.Instance.m_mailList.Count;
		string emptyMsg = Localization.Get("emptyMail");
		bool hasOtherTabMail = false;
		switch (tabIndex)
		{
			case 0:
				// In a stage, tab 0 lists nothing and shows the stage message, but hasOtherTabMail
				// stays false even if shop mail exists.
				if (VUserManager.Instance.IsStage())
				{
					emptyMsg = Localization.Get("cantOpenMail_stage");
				}
				else
				{
					for (int i = 0; i < totalMailCount; i++)
					{
						if (VMailManager.Instance.m_mailList[i].IsShopMail() == false)
						{
							mailList.Add(VMailManager.Instance.m_mailList[i]);
						}
						else
						{
							hasOtherTabMail = true;
						}
					}
				}

				break;
			case 1:
				for (int i = 0; i < totalMailCount; i++)
				{
					if (VMailManager.Instance.m_mailList[i].IsShopMail())
					{
						mailList.Add(VMailManager.Instance.m_mailList[i]);
					}
					else
					{
						hasOtherTabMail = true;
					}
				}
				break;
		}

		mailCount.text = mailList.Count.ToString();
		if (mailList.Count == 0)
		{
			this.set_list.gameObject.SetActive(false);
			this.label_guide.gameObject.SetActive(true);
			this.label_guide.text = emptyMsg;
			// Each tab has an icon_new child; it is hidden for an empty current tab and shown when
			// the tab has mail.
			tabs.GetChild(tabIndex).Find("icon_new").gameObject.SetActive(false);
			// An empty list after receiving moves the guide on, because no RefreshDone callback is
			// hooked in this case.
			if (guideIndex > 0)
				GuideProcess();
		}
		else
		{
			this.set_list.gameObject.SetActive(true);
			this.label_guide.gameObject.SetActive(false);

			// Scrolls to the top and resizes the wrap list before the rows are refilled.
			myScrollView.SetDragAmount(0, 0, false);
			wrapContent.SetMaxIndex(mailList.Count);
			wrapContent.StartScroll(false);
			// Repositions the rows only when there are more mails than the five pooled rows.
			if (mailList.Count > 5)
			{
				wrapContent.ResetChildPositionsPublic(myScrollView.panel.clipOffset.y);
			}
			SpringPanel.Begin(this.myScrollView.gameObject, -myScrollView.panel.clipOffset, 14);

			if (guideIndex > 0)
			{
				// SpringPanel.Begin above adds or reuses the component; its onFinished runs
				// RefreshDone once the list settles.
				var springer = myScrollView.GetComponent<SpringPanel>();
				if (springer != null)
				{
					springer.onFinished = RefreshDone;
				}
			}
			tabs.GetChild(tabIndex).Find("icon_new").gameObject.SetActive(true);
		}

		// Updates the icon of the other tab; with two tabs, tabIndex 1 gives (1+1)%2 = 0, and
		// tabIndex 0 gives 1.
		tabs.GetChild((tabIndex + 1) % 2).Find("icon_new").gameObject.SetActive(hasOtherTabMail);
	}

	void RefreshDone()
	{
		int skippedMailCount = 0;
		int recvMailCount = 0;

        for (int i = 0; i < mailList.Count; ++i)
        {
            if (defRewardType.GetType(mailList[i].ItemType) >= defRewardType.Robo && defRewardType.GetType(mailList[i].ItemType) <= defRewardType.Pacthin)
            {
                skippedMailCount++;
            }
            else if (defRewardType.GetType(mailList[i].ItemType) >= defRewardType.FieldKey && defRewardType.GetType(mailList[i].ItemType) <= defRewardType.CashKey)
            {
                skippedMailCount++;
            }
        }
        var trans = wrapContent.transform;
        for (int i = 0; i < wrapContent.transform.childCount; ++i)
        {
            if (trans.GetChild(i).gameObject.activeInHierarchy)
                recvMailCount++;
        }

        // True at guide step 3 once every listed mail is Robo..Pacthin or FieldKey..CashKey, which
        // is what receive-all leaves behind. The list is never empty here, because this is hooked
        // only when mails are shown.
        if (mailList.Count == skippedMailCount && guideIndex == 3)
        {
            if (defRewardType.GetType(mailList[0].ItemType) >= defRewardType.Robo && defRewardType.GetType(mailList[0].ItemType) <= defRewardType.Pacthin)
                GuideProcess();
            else if (defRewardType.GetType(mailList[0].ItemType) >= defRewardType.FieldKey && defRewardType.GetType(mailList[0].ItemType) <= defRewardType.CashKey)
                GuideProcess();

        }
	}
}
