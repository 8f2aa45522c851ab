/*
 * Shows a newbie guide popup that, when its UI starts, highlights at most one help hint and fills
 * a row of party icons with HP and MP bars. The crystal hint wins when the party has fewer than
 * four members and the helper allows it; otherwise the party-setup hint shows if any unit is
 * outside the party. Setup must run before the stage button does anything.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using JalbeRa;
using HFramework;

public class POPUP_newbieGuide : MonoBehaviour
{
    /// <summary>
    /// Callback from Setup, run by OnClick_GoSatge after the popup closes.
    /// </summary>
    System.Action goWorld;
    public Transform set_cha;

    void OnStartUI()
    {
        //크리스탈 헬프 우선
        bool isCrystalHelp = false;
        List<VPlayerUnit> partyList = Singleton<VPlayerManager>.Instance.m_partyList;
        if (partyList.Count < 4)
        {
            // Checked only for small parties, and a shown crystal hint blocks the party hint
            // below.
            if (GameHelper.Instance.JudgeShowHelper(GameHelper.eHelpType.existCrystal))
            {
                isCrystalHelp = true;
                Transform btSoulSearchTrans = transform.Find("bt_soulSearch");
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.existCrystal, btSoulSearchTrans);
            }
        }

        if (!isCrystalHelp)
        {
            if (GameHelper.Instance.JudgeShowHelper(GameHelper.eHelpType.setParty))
            {
                List<VPlayerUnit> unitList = Singleton<VPlayerManager>.Instance.GetList();

                int count = unitList.Count;
                for (int i = 0; i < count; i++)
                {
                    VPlayerUnit pUnit = Singleton<VPlayerManager>.Instance.m_UnitList[i];

                    // The first unit found outside the party shows the hint once, and the loop
                    // stops.
                    if (!pUnit.IsPartyMember(true))
                    {
                        Transform trans = transform.Find("bt_setParty");
                        GameHelper.Instance.ShowHelper(GameHelper.eHelpType.setParty, trans);
                        break;
                    }
                }
            }
        }

        // Hides every slot first, so slots beyond the current party size stay hidden.
        for (int i = 0; i < set_cha.childCount; i++)
        {
            set_cha.GetChild(i).gameObject.SetActive(false);
        }

        List<VPlayerUnit> partyPlayerList = Singleton<VPlayerManager>.Instance.GetPartyList();
        // Child 0 is the template cloned when the party outgrows the existing slots, so set_cha
        // needs at least one child.
        GameObject objIcon = set_cha.GetChild(0).gameObject;
        for (int i = 0; i < partyPlayerList.Count; i++)
        {
            Transform trans = null;
            if (i >= set_cha.childCount)
                trans = NGUITools.AddChild(set_cha.gameObject, objIcon).transform;
            else
                trans = set_cha.GetChild(i).transform;

            trans.gameObject.SetActive(true);

            // Bars take the current-to-max ratio, for example 50 of 200 HP gives 0.25.
            float hp_per = (float)partyPlayerList[i].GetHP() / (float)partyPlayerList[i].GetMaxHP();
            float mp_per = (float)partyPlayerList[i].GetMP() / (float)partyPlayerList[i].GetMaxMP();

            // Vampire and any later human types always show full bars.
            if (partyPlayerList[i].HumanType >= defHumanType.Vampire)
            {
                hp_per = 1f;
                mp_per = 1f;
            }

            trans.GetChild(0).GetComponent<UISprite>().spriteName = partyPlayerList[i].GetResName();
            trans.GetChild(1).GetComponent<UIProgressBar>().value = hp_per;
            trans.GetChild(2).GetComponent<UIProgressBar>().value = mp_per;
            trans.localPosition = GameManager.Instance.SetIconArrayPosX(partyPlayerList.Count, i, 90f);
        }


    }
    


    public void Setup(System.Action _goWorld)
    {
        goWorld = _goWorld;
    }

    public void OnClick_GoSatge()
    {
        // Without Setup the click does nothing.
        if (goWorld != null)
        {
            Singleton<UI_Control>.Instance.CloseUI(eGUISetID.Popup_newbieGuide, false);
            goWorld();
        }
        
    }
    public void OnClick_GoPartySetup()
    {
        Singleton<UI_Control>.Instance.UIOn_CharSelect(0);
    }

    public void OnClick_GoSoulSearch()
    {
        Singleton<UI_Control>.Instance.UIOn_SoulSearch();
    }
}
