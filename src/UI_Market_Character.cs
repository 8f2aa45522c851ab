/*
 * Shows the characters for sale in mart slot 1 as a row of portraits. Entry i of the slot is
 * paired with the unit at index i of the TempBox inventory. Units still in TempBox show their
 * scout cost, and the others show as complete. Clicking a portrait opens that unit's member info.
 */
using UnityEngine;
using JalbeRa;

using VNetwork;
using HFramework.Net;

public class UI_Market_Character : MonoBehaviour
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
        this.script_cam.SetFocusPos(new Vector3(3.2f, 0f, -3.2f));

        set_goods.GetComponent<UIScrollView>().ResetPosition();
    }
    
    void OnCloseUI()
    {
        this.script_cam.ResetFocusPos();
        UI_Control.Instance.UIOff_SpeechSimple();
    }

    void ShowGoods()
    {
        // All pooled rows are hidden first, so slots with no matching unit, and extra rows, stay
        // hidden.
        for (int i = 0; i < set_goods.childCount; i++)
        {
            set_goods.GetChild(i).gameObject.SetActive(false);
        }

        VMart_Slot1 mart_data = VFieldManager.Instance.GetMartSlot1();
        int count = mart_data.m_itemList.Count;

        for (int i = 0; i < count; i++)
        {
            VDataMartSlot1 card_data = mart_data.m_itemList[i].m_Data;
            VPlayerUnit unit = VPlayerManager.Instance.FindIndex(defInvenType.TempBox, i);

            // Skipping leaves that row hidden, and OnClickGoods makes the same check before it
            // does anything.
            if (unit == null)
                continue;

            Transform t;

            if (set_goods.childCount <= i)
            {
                t = NGUITools.AddChild(set_goods.gameObject, bt_goods).transform;
                // The row index equals the TempBox index, which OnClickGoods uses to find the same
                // unit again.
                t.GetComponent<ButtonHelper>().index = i;
                EventDelegate.Add(t.GetComponent<UIButton>().onClick, OnClickGoods);
                // Rows are laid out along x with a spacing of 180, set only when a row is created.
                t.localPosition = GameManager.Instance.SetIconArrayPosX(count, i, 180);
            }
            else
            {
                t = set_goods.GetChild(i);
            }

            UITexture avatar_tex = t.GetChild(0).GetComponent<UITexture>();
            avatar_tex.mainTexture = VPlayerManager.Instance.GetPortrait(unit.GetResName());

            Transform costRoot = t.Find("set_cost");
            // A unit whose inventory type is still TempBox is offered at its scout cost for slot
            // i; any other unit is shown as complete.
            if (unit.m_Data.m_invenType == defInvenType.TempBox)
            {
                t.Find("set_complete").gameObject.SetActive(false);
                costRoot.gameObject.SetActive(true);
                costRoot.GetChild(0).GetComponent<UILabel>().text = unit.GetScoutCost(i).ToString();
            }
            else
            {
                t.Find("set_complete").gameObject.SetActive(true);
                costRoot.gameObject.SetActive(false);
            }

            t.gameObject.SetActive(true);
            t.Find("txt_title").GetComponent<UILabel>().text = unit.GetChaNameString();
        }
    }

    void OnClickGoods()
    {
        int index = UIButton.current.GetComponent<ButtonHelper>().index;
        VMart_Slot1 mart_data = VFieldManager.Instance.GetMartSlot1();
        VDataMartSlot1 card_data = mart_data.m_itemList[index].m_Data;
        VPlayerUnit unit = VPlayerManager.Instance.FindIndex(defInvenType.TempBox, index);

        if (unit == null)
        {
            return;
        }

        // Opens the unit's details by its unique id; this method does not buy anything.
        UI_Control.Instance.UIOn_MemberInfo(unit.GetUniqID());
    }
}
