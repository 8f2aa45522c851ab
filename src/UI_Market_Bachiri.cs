/*
 * Lists the Bachiri mart goods held by VFieldManager and buys one through a reward request. Each
 * row shows the goods' icon, name, description and cost. Bought items are marked complete. On
 * success the server reply updates the purchase count, restores HP/MP by the item's rates, saves
 * mart data and redraws the list.
 */
using UnityEngine;
using JalbeRa;
using VNetwork;

using HFramework.Net;
using HFramework;

public class UI_Market_Bachiri : MonoBehaviour
{
	private Transform set_goods;
	public GameObject bt_goods;
	Cam_Move script_cam;

	void Awake()
	{
		set_goods = transform.GetChild(0);
		this.script_cam = UnityEngine.Camera.main.GetComponent<Cam_Move>();
	}

	void OnStartUI()
	{
		ShowGoods();
		// Moves the main camera's focus to the shop; OnCloseUI resets it.
		this.script_cam.SetFocusPos(new Vector3(2.8f, 0f, -2.8f));

		set_goods.GetComponent<UIScrollView>().ResetPosition();
	}
		
	void OnCloseUI()
	{
		this.script_cam.ResetFocusPos();
		UI_Control.Instance.UIOff_SpeechSimple();
	}

	void ShowGoods()
	{
		int count = VFieldManager.Instance.MartItemCount;

		// Rows are pooled: all are hidden, then only the first MartItemCount are reused or created
		// and shown.
		for (int i = 0; i < set_goods.childCount; i++)
		{
			set_goods.GetChild(i).gameObject.SetActive(false);
		}
		for (int i = 0; i < count; i++)
		{
			Transform t;
			VGBaciriMart barchiri_data = VFieldManager.Instance.GetBarchiriMartItem(i);

			if (set_goods.childCount <= i)
			{
				t = NGUITools.AddChild(set_goods.gameObject, bt_goods).transform;
				var buyButton = t.Find("bt_buy");
				// The buy button's index is the item's position, which BuyItem passes back to
				// GetBarchiriMartItem.
				buyButton.GetComponent<ButtonHelper>().index = i;
				EventDelegate.Add(buyButton.GetComponent<UIButton>().onClick, BuyItem);
				// The position is set only when a row is created, using the item count at that
				// time; reused rows keep their position.
				t.localPosition = GameManager.Instance.SetIconArrayPosY(count, i, 110);
			}
			else
			{
				t = set_goods.GetChild(i);
			}

			t.gameObject.SetActive(true);

			t.GetChild(0).GetChild(0).GetComponent<UISprite>().spriteName = "icon_" + barchiri_data.m_Asset._goods_type;

			t.GetChild(1).GetComponent<UILabel>().text = Localization.Get( barchiri_data.m_Asset._goods_type);
			t.GetChild(2).GetComponent<UILabel>().text = Localization.Get( barchiri_data.m_Asset._goods_type +"_desc");


			var costLabel = t.GetChild(3);
			costLabel.GetComponent<UILabel>().text = barchiri_data.m_Data.m_cost.ToString();



			// A positive purchase count marks the item as bought, which shows set_complete and
			// hides both the buy button and the cost.
			bool isSoldOut = barchiri_data.m_Data.m_count > 0;
			t.Find("set_complete").gameObject.SetActive(isSoldOut);
			t.Find("bt_buy").gameObject.SetActive(!isSoldOut);

			costLabel.gameObject.SetActive(!isSoldOut);
		}
	}

	void BuyItem()
	{
		int index = UIButton.current.GetComponent<ButtonHelper>().index;
		VGBaciriMart bachiriMart = VFieldManager.Instance.GetBarchiriMartItem(index);
		// Already bought items are ignored, matching the hidden buy button.
		if (bachiriMart.m_Data.m_count > 0)
		{
			return;
		}

		int costValue = bachiriMart.m_Data.m_cost;

		// Passes the cost as a negative amount of the Tornad reward, checking that it can be
		// spent; if not, no request is sent.
		if (VRewardManager.Instance.IsValid(defRewardType.Tornad, string.Empty, -costValue, 1) == false)
		{
			return;
		}
		CUserRewardPacket rewardPacket = new CUserRewardPacket();
		rewardPacket.reqType = (int)CUserRewardPacket.TYPE.MART_BACHIRI_BUY;
		rewardPacket.paramStr = bachiriMart.m_Data.m_aID.ToString();
		VRewardManager.Instance.SendRequest(rewardPacket, (netPack) => {

			var p = GameObject.FindWithTag("Player").GetComponent<Player>();
			// The reply is ignored unless a Player component is found; in that case nothing is
			// recovered, counted or saved.
			if (p == null) return;

			if (bachiriMart.m_Data.m_hp > 0)
			{
				CharacterContainer.Instance.Recovery_hpValueRateAll(bachiriMart.m_Data.m_hp);
			}
			if (bachiriMart.m_Data.m_mp > 0)
			{
				CharacterContainer.Instance.Recovery_mpRateAll(bachiriMart.m_Data.m_mp);
			}

			ActionResult ret = netPack.GetResponseData();
			int resType = ret.Get<int>("ReqType");
			string rewardJson = ret.Get<string>("RewardJson");
			CUserRewardPacket rewardInfo = MathUtils.ParseJson<CUserRewardPacket>(rewardJson);

			// The purchase count comes from resultStr1 in the reply's RewardJson, so the server
			// decides whether the item shows as bought.
			bachiriMart.m_Data.m_count = rewardInfo.resultStr1.ToInt();
			VFieldManager.Instance.SaveData_Mart();
			GameObject.FindWithTag("Player").GetComponent<Player>().StartNpcPurchaseAction();

			// Redraws the rows so the bought item switches to its complete state.
			ShowGoods();
		});
	}
}
