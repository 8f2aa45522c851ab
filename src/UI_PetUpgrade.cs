/*
 * Runs a pet panel that shows the selected pet's level, held level-up items, stamina, food stock
 * and an on/off toggle, and lets the player feed the pet, spend level-up items and switch the pet
 * on or off. Awake caches widgets by fixed child positions. SetPetType picks the pet. OnStartUI
 * draws every view through ResetAllUI and reads the stored on/off state, and OnCloseUI writes the
 * toggle back. VMPet handles all pet data and item use, and the feed and level-up calls pass a
 * callback that redraws the panel when VMPet reports back.
 */
using System;
using HFramework;
using UnityEngine;
using JalbeRa;

public class UI_PetUpgrade : MonoBehaviour
{
    //스텟 표기
    private UILabel petNameTxt;
    private UILabel levelTxt;

    //아이콘 표기
    private UISprite iconSpr;

    //경험치 표기
    private UILabel expPossessNum; //보유 하고 있는 경험치
    private UILabel nextLevelEftText;

    private GameObject levelUpEftObj;

    private UILabel levelUpPriceTxt; //레벨업에 필요한 경험치

    //사용 버튼
    private UILabel petOnOffBtnText;

    private Transform petOnOffToggleTrans;
    /// <summary>
    /// Pending on/off choice shown by the toggle; it can differ from the state stored in VMPet
    /// until OnCloseUI commits it.
    /// </summary>
    private bool isOn;

    //활력도
    private UILabel staminaNumberTxt;

    private UIProgressBar staminaGauge;
    private Transform foodTrans;
    private Transform bigFoodTrans;

    /// <summary>
    /// Step counter for the dino-use guide; GuideProcess raises it before switching, so the first
    /// call handles step 1.
    /// </summary>
    private int guideIndex;

    private static Action car;

    /// <summary>
    /// Stays Hoochiri until SetPetType is called, although SetPetType itself maps unknown values to
    /// Dino.
    /// </summary>
    private int selectedPetType = PetType.Hoochiri;
    private int smallFoodIncreaseNum = 1; //보통 먹이 1개가 활력도 1 증가
    private int bigFoodIncreaseNum = 10; //큰 먹이 1개가 활력도 10 증가

    private void Awake()
    {
        petNameTxt = transform.Find("txt_title").GetComponent<UILabel>();

        // Child 0 holds the level and experience block and child 1 the stamina block; these fixed
        // indices must match the prefab hierarchy, so reordering children breaks the lookups.
        var petInfoTr = transform.GetChild(0);
        levelTxt = petInfoTr.GetChild(2).GetChild(0).GetComponent<UILabel>();
        levelUpPriceTxt = petInfoTr.GetChild(3).GetChild(2).GetComponent<UILabel>();
        iconSpr = petInfoTr.GetChild(0).GetComponent<UISprite>();
        expPossessNum = petInfoTr.GetChild(1).GetComponent<UILabel>();
        nextLevelEftText = petInfoTr.GetChild(2).GetChild(1).GetComponent<UILabel>();
        levelUpEftObj = petInfoTr.GetChild(2).GetChild(2).gameObject;
        petOnOffBtnText = transform.Find("set_onOff").GetChild(1).GetComponent<UILabel>();
        petOnOffToggleTrans = transform.Find("set_onOff").GetChild(0).GetChild(0);

        var staminaTr = transform.GetChild(1);
        staminaNumberTxt = staminaTr.GetChild(0).GetChild(0).GetChild(2).GetComponent<UILabel>();
        staminaGauge = staminaTr.GetChild(0).GetChild(0).GetComponent<UIProgressBar>();
        foodTrans = staminaTr.GetChild(2);
        bigFoodTrans = staminaTr.GetChild(3);
    }

    //UI가 켜질때 가입된 설정값을 세부적으로 세팅
    public void OnStartUI()
    {
        // SetPetOnOffButton at the end of this method is what draws the toggle, so it shows the
        // stored state read here rather than any earlier pending value.
        ResetAllUI();
        isOn = VMPet.Instance.GetIsPetUse(selectedPetType);

        if (selectedPetType == PetType.Dino)
        {
            transform.Find("txt_dinoInfo").gameObject.SetActive(true);
            transform.Find("txt_wagonInfo").gameObject.SetActive(false);

            // Marks the dino panel as seen; the Hoochiri branch sets a separate key for the cart.
            PlayerPrefs.SetInt("IsFirstShow_Dino", 1);

            // The guide starts only when the helper allows the useDino hint and that hint is also
            // the helper's current step.
            if (GameHelper.Instance.JudgeShowHelper(GameHelper.eHelpType.useDino)
                && GameHelper.Instance.GetCurrentType() == GameHelper.eHelpType.useDino)
            {
                GuideProcess();
            }
        }
        else if (selectedPetType == PetType.Hoochiri)
        {
            transform.Find("txt_dinoInfo").gameObject.SetActive(false);
            transform.Find("txt_wagonInfo").gameObject.SetActive(true);

            PlayerPrefs.SetInt("IsFirstShow_Cart", 1);
        }

        SetPetOnOffButton();
    }

    public void OnCloseUI()
    {
        // VMPet is written only when the pending choice differs from the stored one, so opening
        // and closing without toggling sends nothing.
        if (isOn != VMPet.Instance.GetIsPetUse(selectedPetType))
        {
            VMPet.Instance.OnOffPetData(selectedPetType, isOn);
            if (VUserManager.Instance.IsStage() == true)
            {
                // On off 할 때 마다 없어지거나 생겼다면, 이 if문 내부에 분류해 줄 필요 있음.
                switch (selectedPetType)
                {
                    case PetType.Hoochiri:
                        if (isOn)
                        {
                            // Only turning the wagon on during a stage also triggers the player's
                            // auto start; turning it off or switching the dino adds nothing here.
                            UIRefreshManager.Instance.OnClick_PlayerAutoStart();
                        }
                        break;
                    case PetType.Dino: // 1은 디노입니다.
                        break;
                    default:
                        break;
                }
            }
        }
        // This refresh runs whether or not the state changed; in camp, the Respawn-tagged object
        // gets the final state by message, and DontRequireReceiver allows it to have no handler.
        if (VUserManager.Instance.IsStage())
        {
            UIRefreshManager.Instance.RefreshPetInfo();
        }
        else if (VUserManager.Instance.IsCamp())
        {
            var respawn = GameObject.FindWithTag("Respawn");
            switch (selectedPetType)
            {
                case PetType.Hoochiri:
                    respawn.SendMessage("HoochiriActive", isOn, SendMessageOptions.DontRequireReceiver);
                    break;
                case PetType.Dino:
                    respawn.SendMessage("DinoActive", isOn, SendMessageOptions.DontRequireReceiver);
                    break;
            }
        }
    }

    public void GuideProcess()
    {
        ++guideIndex;

        switch (guideIndex)
        {
            case 1:
                // If the dino is already in use, step 1 finishes at once; otherwise the helper
                // highlights the toggle and calls GuideProcess back, raising guideIndex to 2,
                // which the switch ignores.
                if (VMPet.Instance.GetIsPetUse(PetType.Dino))
                {
                    GameHelper.Instance.FinishHelper(GameHelper.eHelpType.useDino, guideIndex);
                }
                else
                {
                    GameHelper.Instance.ShowHelper(GameHelper.eHelpType.useDino, guideIndex, transform.Find("set_onOff").GetChild(0), GuideProcess);
                }
                break;
        }
    }

    /// <summary>
    /// Passing false leaves the stamina bar value untouched so that a gauge animation started by
    /// the caller is not cut short; every other view is still redrawn.
    /// </summary>
    private void ResetAllUI(bool resetGauge = true)
    {
        SetPetLevelView();
        SetPetStaminaView(resetGauge);
        SetPetNameAndIconView();
        SetPetLevelupButton();
        SetPetStaminaChargeButtons();
    }

    private void SetPetNameAndIconView()
    {
        petNameTxt.text = VMPet.Instance.GetPetName(selectedPetType);
        iconSpr.spriteName = VMPet.Instance.GetPetIconSpriteName(selectedPetType);
    }

    // 관심도
    private void SetPetLevelView()
    {
        int curExp = VMPet.Instance.GetPetCurExp(selectedPetType);
        int maxExp = VMPet.Instance.GetPetNeedExp(selectedPetType);
        float expRatio = VMPet.Instance.GetExpRatio(selectedPetType);

        levelTxt.text = "LV." + VMPet.Instance.GetPetLevel(selectedPetType);
        nextLevelEftText.text = VMPet.Instance.GetPetEffect(selectedPetType);
        // Shows how many level-up items are held, not experience points; the icon below is chosen
        // per pet type.
        expPossessNum.text = VMPet.Instance.GetHaveLevelupItemCount(selectedPetType).ToString();

        var sp = expPossessNum.transform.GetChild(0).GetComponent<UISprite>();

        if (selectedPetType == PetType.Dino)
        {
            sp.spriteName = "ITEM_DINO_BEAD";
        }
        else if (selectedPetType == PetType.Hoochiri)
        {
            sp.spriteName = "ITEM_HOOCHIRI_FLOWER";
        }
    }

    // 활력도
    private void SetPetStaminaView(bool resetGause = true)
    {
        int curStamina = VMPet.Instance.GetPetCurStamina(selectedPetType);
        int maxStamina = VMPet.Instance.GetPetMaxStamina(selectedPetType);

        // The text always updates but the bar only when asked; for example 30 of 100 stamina sets
        // the bar to 0.3.
        staminaNumberTxt.text = string.Format("{0} / {1}", curStamina, maxStamina);

        if (resetGause)
        {
            staminaGauge.value = (float) curStamina / (float) maxStamina;
        }
    }

    private void SetPetLevelupButton()
    {
        // At max level the whole price block, the label's parent, is hidden; otherwise it is
        // filled and shown again.
        if (VMPet.Instance.IsPetMaxLevel(selectedPetType))
        {
            levelUpPriceTxt.transform.parent.gameObject.SetActive(false); // 가격 버튼을 통째로 비운다.
        }
        else
        {
            // The localized format receives the next level number, so a level 4 pet shows 5.
            transform.GetChild(0).GetChild(3).GetChild(2).GetChild(1).GetComponent<UILabel>().text =
                string.Format(Localization.Get("Remain_Exp"), VMPet.Instance.GetPetLevel(selectedPetType) + 1);
            levelUpPriceTxt.transform.parent.gameObject.SetActive(true);

            // 가격 리빌드
            int curExp = VMPet.Instance.GetPetCurExp(selectedPetType);
            int maxExp = VMPet.Instance.GetPetNeedExp(selectedPetType);

            if (selectedPetType == PetType.Dino)
            {
                levelUpPriceTxt.transform.GetChild(0).GetComponent<UISprite>().spriteName = "ITEM_DINO_BEAD";
                // The price is the experience still needed, for example need 50 with 35 already
                // held shows 15.
                levelUpPriceTxt.text = string.Format("{0}", maxExp - curExp);
            }
            else if (selectedPetType == PetType.Hoochiri)
            {
                levelUpPriceTxt.transform.GetChild(0).GetComponent<UISprite>().spriteName = "ITEM_HOOCHIRI_FLOWER";
                levelUpPriceTxt.text = string.Format("{0}", maxExp - curExp);
            }
        }
    }

    private void SetPetOnOffButton()
    {
        var tr = transform.Find("set_onOff");
        var labelTxt = tr.GetChild(3).GetComponent<UILabel>();

        string petName = null;
        // petName stays null for any type other than Dino or Hoochiri.
        if (selectedPetType == PetType.Dino)
        {
            petName = Localization.Get("dino_name");
        }
        else if (selectedPetType == PetType.Hoochiri)
        {
            petName = Localization.Get("wagon_name");
        }

        // When on, the knob sits 14 units right, the icon is tinted orange and its child marker is
        // shown; when off, the knob moves 14 units left, the icon turns grey and the marker is
        // hidden.
        if (isOn)
        {
            labelTxt.text = string.Format(Localization.Get("active_pet"), petName);
            petOnOffToggleTrans.localPosition = Vector3.right*14;
            iconSpr.color = new Color(1, 0.5f, 0, 1);
            iconSpr.transform.GetChild(0).gameObject.SetActive(true);
        }
        else
        {
            labelTxt.text = string.Format(Localization.Get("inactive_pet"), petName);
            petOnOffToggleTrans.localPosition = Vector3.right*-14;
            iconSpr.color = new Color(0.5f, 0.5f, 0.5f, 1);
            iconSpr.transform.GetChild(0).gameObject.SetActive(false);
        }
    }

    private void SetPetStaminaChargeButtons()
    {
        // The per-item increase (1 or 10) serves as the key, so each button gets the data for its
        // own food item.
        var normalInfo = VMPet.Instance.GetPetStaminaItemInfo(selectedPetType, smallFoodIncreaseNum);
        var bigInfo = VMPet.Instance.GetPetStaminaItemInfo(selectedPetType, bigFoodIncreaseNum);

        SetStaminaButton(foodTrans, normalInfo);
        SetStaminaButton(bigFoodTrans, bigInfo);
    }

    private void SetStaminaButton(Transform btn, VMPet.PetItemInfo itemInfo)
    {
        var iconSpr = btn.Find("img_item").GetComponent<UISprite>();
        iconSpr.spriteName = itemInfo.spriteName;
        btn.Find("num_amount").GetComponent<UILabel>().text = itemInfo.userHaveCount.ToString();

        // The icon is dimmed when none are held, while the count label still shows zero.
        if (itemInfo.userHaveCount > 0)
        {
            iconSpr.color = Color.white;
        }
        else
        {
            iconSpr.color = new Color(0.2f, 0.2f, 0.2f, 1);
        }

        // txt_fill에 "활력도를[00pt] 채워요"로 표기하게
        btn.Find("txt_fill").GetComponent<UILabel>().text = string.Format(Localization.Get("pet_staminaIncrease"),
            itemInfo.staminaIncrease);
    }

    public void SetPetType(int petType)
    {
        // Any value other than Dino or Hoochiri falls back to Dino.
        switch (petType)
        {
            case PetType.Dino:
                selectedPetType = PetType.Dino;
                break;
            case PetType.Hoochiri:
                selectedPetType = PetType.Hoochiri;
                break;
            default:
                selectedPetType = PetType.Dino;
                break;
        }
    }

    /// <summary>
    /// 먹이 넣으면 애니메이팅 되는 함수
    /// </summary>
    private void PlayStaminaGaugeAnimation()
    {
        // The bar value is read before ResetAllUI(false) so the 0.25 second animation runs from
        // the old ratio to the new one, and the false flag stops the refresh from jumping the bar
        // straight to the end value.
        var oldVal = staminaGauge.value;
        var newVal = VMPet.Instance.GetStaminaRatio(selectedPetType);
        GameManager.Instance.GaugeAnimation(staminaGauge, 0f, 0.25f, oldVal, newVal, 0, null, 0);
        ResetAllUI(false);
    }

    private void PlayExpGaugeAnimation(int levelGap)
    {
        // levelGap comes from the UseExpItem callback; any positive value plays the level-up sound
        // and effect once, however many levels were gained, and the panel is redrawn in every
        // case.
        if (levelGap > 0)
        {
            PlayLevelUpEvent(0, 0);
        }
        ResetAllUI();
    }

    private void PlayLevelUpEvent(long arg, int count)
    {
        HFramework.Singleton<UI_Control>.Instance.GetSoundObj().Upgrade();
        // Shows the level-up effect object for 1.2 seconds.
        GameManager.Instance.ActiveGameObjectDuration(levelUpEftObj, 1.2f, 0f);
    }

    public void OnClick_PetOnOff()
    {
        // Switching on is refused while stamina is zero or below, but switching off is always
        // allowed; either change stays local until OnCloseUI.
        if (isOn == false && VMPet.Instance.GetPetCurStamina(selectedPetType) <= 0)
        {
            CommonPopupManager.Instance.SimpleError("verror_10146");
            return;
        }

        isOn = !isOn;
        SetPetOnOffButton();
    }

    public void OnClick_UseStaminaChargeItem()
    {
        FeedingPetFood(smallFoodIncreaseNum);
    }

    public void OnClick_UseBigStaminaChargeItem()
    {
        FeedingPetFood(bigFoodIncreaseNum);
    }

    private void FeedingPetFood(int foodIncreaseNum)
    {
        var itemInfo = VMPet.Instance.GetPetStaminaItemInfo(selectedPetType, foodIncreaseNum);

        // A usable count of zero means one of two cases. If no food is held, a yes/no popup offers
        // the shop on tab 2. If food is held, stamina is already full and an error is shown
        // instead.
        if (itemInfo.usableItemCount <= 0)
        {
            // 만약 펫 먹이가 모자란 경우
            if (itemInfo.userHaveCount <= 0)
            {
                var str = Localization.Get("confirm_itemShortBuy");
                CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, str, () =>
                {
                    HFramework.Singleton<UI_Control>.Instance.UIOn_Shop(2);
                });
            }
            else
            {
                // 펫 활력도가 MAX치인 경우
                CommonPopupManager.Instance.SimpleError(Localization.Get("pet_stamina_is_full"));
            }
        }
        else
        {
            // The confirmation shows the item name, the count to be used and the total gain; for
            // example 3 big food items at 10 each give 30.
            var confirmEatPet = string.Format(Localization.Get("confirm_eatPetFoodNotice"),
                itemInfo.itemName, itemInfo.usableItemCount, itemInfo.usableItemCount * itemInfo.staminaIncrease);

            CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, confirmEatPet, () =>
            {
                // The increase value decides which slot gets the count: small food goes as the
                // first count and big food as the second, and the other count is zero.
                if (foodIncreaseNum == smallFoodIncreaseNum)
                {
                    VMPet.Instance.UseStaminaItem(selectedPetType, itemInfo.usableItemCount, 0, PlayStaminaGaugeAnimation);
                }
                else if (foodIncreaseNum == bigFoodIncreaseNum)
                {
                    VMPet.Instance.UseStaminaItem(selectedPetType, 0, itemInfo.usableItemCount, PlayStaminaGaugeAnimation);
                }
            });
        }
    }

    public void OnClick_UseExpItem()
    {
        int curExp = VMPet.Instance.GetPetCurExp(selectedPetType);
        int maxExp = VMPet.Instance.GetPetNeedExp(selectedPetType);
        int count = VMPet.Instance.GetHaveLevelupItemCount(selectedPetType);

        // With no level-up items an error popup is shown; otherwise VMPet decides how many items
        // can be used and reports the result through PlayExpGaugeAnimation.
        if (count == 0)
        {
            CommonPopupManager.Instance.SimpleError("error_notEnoughMaterial");
        }
        else
        {
            var num = VMPet.Instance.GetUsableExpItemCount(selectedPetType);
            VMPet.Instance.UseExpItem(selectedPetType, num, PlayExpGaugeAnimation);
        }
    }

    // 왜건 자동 설정 UI 여는 버튼
    public void OnClick_WagonSetupPopupOn()
    {
        UI_Control.Instance.UIOn_WagonSetting();
    }
}
