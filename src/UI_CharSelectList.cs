/*
 * Drives a character list screen with five modes: choosing a party, tending dead units in coffin
 * slots, choosing units for a breed action that gives experience to the main unit, choosing units
 * to dismiss for material rewards (extractor), and choosing a collection-dungeon party. SetUIMode
 * stores the mode and RefreshUI rebuilds everything: SetList filters the roster into
 * partyUnitList, applies the mode's saved sorter, shows the matching side panel and restarts the
 * pooled UIWrapContent, whose SetItemData callback draws each visible item through
 * RefreshCharSlot. Taps go through OnClickUnitSelectTrans, which branches on the mode. Party edits
 * stay in curPartyUnitList until SaveCurrentDeck writes them to the deck, and breed or extractor
 * picks collect in selectUnitList. Per-mode sort choices live in modeAndSort; OnCloseUI saves them
 * to PlayerPrefs and Awake reads them back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



using GameAsset;
using JalbeRa;
using HFramework;
using CharacterClass;






public class UI_CharSelectList : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned slotCount times into the wrap content in Awake; each clone's UIButton calls
    /// OnClickUnit.
    /// </summary>
    public GameObject bt_charSelect;
    /// <summary>
    /// Prefab cloned by ShowDeck when the deck row has fewer children than the mode's deck size;
    /// the clone's UIDragSimple press starts the drag-or-tap coroutine through PressCha.
    /// </summary>
    public GameObject bt_charDeck;
    /// <summary>
    /// Prefab cloned into the coffin row in Awake, once per slot allowed by the Def_Coffin_MaxSize
    /// config value (default 8).
    /// </summary>
    public GameObject bt_coffinSlot;

    /// <summary>
    /// Number of pooled list items. UIWrapContent recycles them as the list scrolls, so this is not
    /// a cap on how many units can be listed.
    /// </summary>
    private int slotCount = 10;

    /// <summary>
    /// Pooled scroll container. Its onInitializeItem callback, SetItemData, maps each recycled item
    /// to partyUnitList by real index.
    /// </summary>
    private UIWrapContent wrapContent;           
    private Transform setChaList;                
    private Transform set_deck;                  
    private Transform set_coffin;                 
    private Transform set_breed;                 
    private Transform set_extractor;             
    private Transform set_breedSelectUnit;       
    private Transform set_extractorUnit;         
    private Transform set_colosseumDataInfo;     
    /// <summary>
    /// Roster shown in the scroll list after mode filtering and sorting; despite the name it is not
    /// the party. SetList clears and rebuilds it on every refresh.
    /// </summary>
    private List<VPlayerUnit> partyUnitList = new List<VPlayerUnit>();   
    /// <summary>
    /// Units picked in breed or extractor mode, capped at MAXBiteSlot or MAXExtractUnit; every
    /// SetList call clears it.
    /// </summary>
    private List<VPlayerUnit> selectUnitList = new List<VPlayerUnit>();   


    private SortLV sortLv;
    private SortGrade sortGrade;
    private SortJobType sortJob;
    private SortPartyMember sortMember;
    private SortHuman sortHuman;


    private int MAX_Thirst;                       


    private UI_Camp script_ui;                  
    private UILabel memberCountLabel;
    private UI_Tabs tabs = null;

    /// <summary>
    /// Mode that was in use when the screen last closed; it is compared with uiMode to decide
    /// whether to keep the scroll position and the previous sorter.
    /// </summary>
    private int beforeUiMode;


    /// <summary>
    /// Unique IDs of the party being edited, in slot order. Party and dungeon modes edit this list
    /// and SaveCurrentDeck copies it into the deck. Drag reordering writes every active deck slot
    /// into it, including 0 for empty slots.
    /// </summary>
    private List<long> curPartyUnitList = new List<long>();              

    /// <summary>
    /// Most units OnClickUnitSelectTrans lets into selectUnitList in breed mode; further taps on
    /// new units are ignored.
    /// </summary>
    private const int MAXBiteSlot = 5;
    /// <summary>
    /// Extractor selection cap; RefreshExtractCha also sizes its reward bucket list from half of
    /// it, which is 5.
    /// </summary>
    private const int MAXExtractUnit = 10;
    /// <summary>
    /// Mode values passed to SetUIMode; they also serve as the keys (item1) of the entries in
    /// modeAndSort.
    /// </summary>
    public const int defChaSelectMode = 0;           
    public const int defCoffinMode = 1;              
    public const int defBreedMode = 2;               
    public const int defExtractorMode = 3;           
    public const int defCollectDungeonMode = 4;      

    /// <summary>
    /// Coffin mode is the starting value until SetUIMode is called.
    /// </summary>
    private int uiMode = defCoffinMode;


    /// <summary>
    /// Tab indices fed to SetSortMode(list, int); GetSortModeIndex maps sorters back to a tab index
    /// for the tab strip.
    /// </summary>
    private const int defSortGrade = 0;
    private const int defSortLv = 1;
    private const int defSortJob = 2;
    private const int defSortParty = 3;
    private const int defSortHuman = 4;


    /// <summary>
    /// One entry per UI mode, pairing the mode with the sorter last chosen for it, or null for
    /// manager order. SetList applies it, SetTabIndex updates it and OnCloseUI persists it.
    /// </summary>
    private List<Pair<int, SortObj>> modeAndSort = new List<Pair<int, SortObj>>();
    /// <summary>
    /// PlayerPrefs key under which modeAndSort is stored as a JSON list of mode and sorter-name
    /// pairs.
    /// </summary>
    private string SORT_MODE_KEY = "CHA_SORT_MODE";


    /// <summary>
    /// Real index of the last item the wrap content initialized; StartScroll gets it back to
    /// restore the position when the screen reopens in the same mode.
    /// </summary>
    int scrollPos;
    /// <summary>
    /// Step counter shared by the three tutorial sequences; each GuideProcess method increments it
    /// before choosing what to show, and callers reset it to 0 before the first step.
    /// </summary>
    int guideIndex = 0;                         

    /// <summary>
    /// Pop-up menu shown next to a tapped unit. Its ButtonHelper_Long holds the tapped unit's ID so
    /// the menu buttons know which unit to act on.
    /// </summary>
    public Transform set_subMenu;               

    /// <summary>
    /// Set when the party was edited during this session. OnCloseUI saves the deck only when this
    /// is set in party mode, and SaveCurrentDeck clears it.
    /// </summary>
    private bool isDirty;
    /// <summary>
    /// Sorter applied most recently. SetSortMode(list, int) reverses direction when the same kind
    /// of sorter is chosen again, and SetList reports it to the tab strip.
    /// </summary>
    private SortObj beforeSort;


    /// <summary>
    /// Answers SortPartyMember: in party mode it checks the unsaved curPartyUnitList; in every
    /// other mode it checks the saved deck from VPlayerManager.
    /// </summary>
    public bool IsSelectUnit(long uID)
    {
        if(uiMode == defChaSelectMode)
        {
            return curPartyUnitList.Contains(uID);
        }
        else
        {
            VPlayerDeck deck = Singleton<VPlayerManager>.Instance.GetDeck();
            return deck.IsExistID(uID);
        }
    }

    /// <summary>
    /// Wires the fixed child layout (children 0 to 5 are list, deck, coffin, breed, extractor and
    /// colosseum info), creates the pooled list items and coffin slots, and restores saved sort
    /// choices. Runs once, before any RefreshUI.
    /// </summary>
    void Awake()
    {
        Transform tr_thisTrans = transform;
        setChaList = tr_thisTrans.GetChild(0);
        set_deck = tr_thisTrans.GetChild(1);
        set_coffin = tr_thisTrans.GetChild(2);
        set_breed = tr_thisTrans.GetChild(3);
        set_extractor = tr_thisTrans.GetChild(4);
        set_colosseumDataInfo = tr_thisTrans.GetChild(5);

        Transform tr_setChaList = setChaList.GetChild(0);
        // Starting a drag on the scroll view closes the unit pop-up, so the pop-up does not stay
        // over an item that has moved.
        tr_setChaList.GetComponent<UIScrollView>().onDragStarted = SubMenuOff;

        wrapContent = tr_setChaList.GetChild(0).GetComponent<UIWrapContent>();

        var cameraGo = GameObject.FindWithTag("ui");
        script_ui = cameraGo.GetComponent<UI_Camp>();

        for (int i = 0; i < slotCount; i++)
        {
            Transform newCharSelect = NGUITools.AddChild(wrapContent.gameObject, bt_charSelect).transform;
            EventDelegate.Add(newCharSelect.GetComponent<UIButton>().onClick, OnClickUnit);
        }

        // onInitializeItem is assigned after InitScroll; items get real content once SetList fills
        // partyUnitList and calls StartScroll.
        wrapContent.InitScroll();

        wrapContent.onInitializeItem = SetItemData;

        MAX_Thirst = Singleton<VGConfig>.Instance.Get("Def_Vampire_Thirst", 1000).ToInt();

        int MAXCoffinSlot = Singleton<VGConfig>.Instance.Get("Def_Coffin_MaxSize", 8).ToInt();
        Transform tr_coffinCha = set_coffin.GetChild(0);
        for (int i = 0; i < MAXCoffinSlot; i++)
        {
            NGUITools.AddChild(tr_coffinCha.gameObject, bt_coffinSlot);
        }

        // Fixed path into the deck panel to the label that shows the roster count over the member
        // slot limit.
        memberCountLabel = tr_thisTrans.Find("set_deck").GetChild(1).GetChild(3).GetChild(0).GetComponent<UILabel>();


        // An empty string means no sort choices have been saved yet.
        string savedSortModeStr = PlayerPrefs.GetString(SORT_MODE_KEY, string.Empty);

        if (modeAndSort == null)
            modeAndSort = new List<Pair<int, SortObj>>();

        if (!savedSortModeStr.IsEmpty() )
        {
            // Each saved entry's position i becomes its mode key; the stored item1 is not read. A
            // name that matches no case, including the text "null" written for an empty entry,
            // gives a null sorter.
            List<Pair<int, string>> savedSortMode = savedSortModeStr.ParseJson<List<Pair<int, string>>>();
            for (int i = 0; i < savedSortMode.Count; i++)
            {
                switch (savedSortMode[i].item2)
                {
                    case "SortLv":     modeAndSort.Add(new Pair<int, SortObj>(i, new SortLV()));     break;
                    case "SortGrade":  modeAndSort.Add(new Pair<int, SortObj>(i, new SortGrade()));  break;
                    case "SortJob":    modeAndSort.Add(new Pair<int, SortObj>(i, new SortJobType()));break;
                    case "SortSex":    modeAndSort.Add(new Pair<int, SortObj>(i, new SortSex()));    break;
                    case "SortParty":  modeAndSort.Add(new Pair<int, SortObj>(i, new SortPartyMember(this)));  break;
                    case "SortHuman":  modeAndSort.Add(new Pair<int, SortObj>(i, new SortHuman())); break;
                    default:           modeAndSort.Add(new Pair<int, SortObj>(i, null)); break;
                }
            }
        }
        else
        {
            // First run: one entry with no sorter for each mode value from 0 through 4.
            for (int i = 0; i <= defCollectDungeonMode; i++) modeAndSort.Add(new Pair<int, SortObj>(i, null) );
        }
        // Tab strip whose highlighted index SetList syncs without running its click handler.
        tabs = tr_thisTrans.Find("tabs").GetComponent<UI_Tabs>();
    }

    /// <summary>
    /// Call before RefreshUI. Switching to a mode other than the one in use at the last close drops
    /// beforeSort, so the next tab tap starts in the default direction instead of reversing a
    /// sorter from another mode.
    /// </summary>
    public void SetUIMode(int _mode)
    {
        uiMode = _mode;

        if(beforeUiMode!=uiMode)
        {
            beforeSort = null;
        }
    }

    /// <summary>
    /// Public entry that rebuilds the whole screen for the current uiMode; the colosseum day
    /// buttons also call it after changing the viewed day.
    /// </summary>
    public void RefreshUI()
    {
        OnStartUI();
    }


    
    /// <summary>
    /// Clears the dirty flag, rebuilds the list, then starts the mode's tutorial when the helper
    /// says it is due and the roster holds a unit the tutorial can point at.
    /// </summary>
    void OnStartUI()
    {
        isDirty = false;

        setChaList.gameObject.SetActive(true);

        SubMenuOff();

        SetList();
        
        switch(uiMode)
        {
            case defChaSelectMode:
                {
                    // The party tutorial needs a free party slot and at least one alive unit
                    // outside the party; without one, step 3 would have no list item to highlight.
                    if (GameHelper.Instance.JudgeShowHelper(GameHelper.eHelpType.setParty))
                    {
                        int maxCount = Singleton<VPlayerManager>.Instance.GetMaxPartyMemberCountInGameMode(Singleton<VUserManager>.Instance.GetGameMode());
                        // Example: 6 units, 2 in the party and a limit of 4: 6 > 2 and 2 < 4, so
                        // the scan looks for one unit that is not dead and not in the party.
                        if (Singleton<VPlayerManager>.Instance.GetList().Count > curPartyUnitList.Count &&
                           curPartyUnitList.Count < maxCount)
                        {
                            int listCount = Singleton<VPlayerManager>.Instance.GetList().Count;
                            bool existValid = false;
                            for (int i = 0; i < listCount; i++)
                            {
                                VPlayerUnit unit = Singleton<VPlayerManager>.Instance.m_UnitList[i];
                                if (unit.IsDeadType())
                                    continue;
                                if (curPartyUnitList.Contains(unit.GetUniqID()))
                                    continue;

                                existValid = true;
                                break;
                            }

                            if (existValid)
                            {
                                guideIndex = 0;
                                GuideProcess_Party();
                            }
                        }
                    }
                }
                break;

            case defBreedMode:
                {
                    if(GameHelper.Instance.JudgeShowHelper(GameHelper.eHelpType.breed))
                    {
                        // The breed tutorial starts only when some unit has grade 1 and the
                        // vampire HumanType, the same test step 3 uses to choose a list item.
                        VPlayerUnit unit = Singleton<VPlayerManager>.Instance.m_UnitList.Find(m => { return m.GetGrade() == 1 && m.HumanType == (int)NCharacter.eKindOFVamp.E_KOV_VAMPIRE; });
                        if(unit != null)
                        {
                            guideIndex = 0;
                            GuideProcess_Breed();
                        }
                    }
                }
                break;

            case defCoffinMode:
                {
                    if (GameHelper.Instance.JudgeShowHelper(GameHelper.eHelpType.coffin))
                    {
                        // The coffin tutorial needs at least one unit whose HumanType is the dead
                        // kind.
                        VPlayerUnit unit = Singleton<VPlayerManager>.Instance.m_UnitList.Find(m => { return m.HumanType == (int)NCharacter.eKindOFVamp.E_KOV_DEAD; });
                        if (unit != null)
                        {
                            guideIndex = 0;
                            GuideProcess_Coffin();
                        }
                    }
                }
                break;
        }
    }

    #region Party_Guide
    /// <summary>
    /// Tutorial state machine: each call advances guideIndex and shows that step, passing this
    /// method to ShowHelper as the callback for the next step. Steps 1, 2 and 5 have no target;
    /// step 3 points at a list item and step 4 at the pop-up's join button.
    /// </summary>
    public void GuideProcess_Party()
    {
        ++guideIndex;

        switch(guideIndex)
        {
            case 1:
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.setParty, guideIndex, null, GuideProcess_Party);
                break;

            case 2:
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.setParty, guideIndex, null, GuideProcess_Party);
                break;

            case 3:
                // Scans the pooled items rather than partyUnitList, so only a unit currently drawn
                // on screen can be highlighted; ID 0 marks an empty item.
                Transform tr = wrapContent.transform;
                for(int i=0; i<tr.childCount; ++i)
                {
                    Transform child = tr.GetChild(i);
                    long uID = child.GetComponent<ButtonHelper_Long>().index;
                    if (uID == 0)
                        continue;

                    VPlayerUnit unit = Singleton<VPlayerManager>.Instance.FindUniqID(uID);
                    if (unit == null)
                        continue;
                    if (unit.IsDeadType()) continue;

                    if (!curPartyUnitList.Contains(uID))
                    {
                        GameHelper.Instance.ShowHelper(GameHelper.eHelpType.setParty, guideIndex, child, GuideProcess_Party);
                        break;
                    }
                }
                break;

            case 4:
                // Loops the tutorial back when, after this join, the party stays under 4 and at
                // least two other living non-party units remain. Example: 5 units, 1 in the party:
                // 5 > 2 and 2 < 4; two candidates are found, so guideIndex becomes 2 and the next
                // call runs step 3 again.
                if (Singleton<VPlayerManager>.Instance.GetList().Count > curPartyUnitList.Count + 1 &&
                    curPartyUnitList.Count + 1 < 4 )
                {
                    int listCount = Singleton<VPlayerManager>.Instance.GetList().Count;
                    bool existValid = false;
                    int cnt = 0;
                    for (int i = 0; i < listCount; i++)
                    {
                        VPlayerUnit unit = Singleton<VPlayerManager>.Instance.m_UnitList[i];
                        if (unit.IsDeadType())
                            continue;
                        if (curPartyUnitList.Contains(unit.GetUniqID()))
                            continue;

                        ++cnt;
                        if(cnt >= 2)
                        {
                            existValid = true;
                            break;
                        }
                    }

                    if (existValid)
                    {
                        // Showing step 2 here while guideIndex is 2 makes the following increment
                        // land on step 3 again.
                        guideIndex = 2;
                    }
                }


                // Targets the pop-up's second child, the button OnClickUnitSelectTrans labels
                // PartyIn or PartyOut.
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.setParty, guideIndex, set_subMenu.GetChild(1), GuideProcess_Party);
                break;

            case 5:
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.setParty, guideIndex, null, GuideProcess_Party);
                break;

        }
    }
    #endregion

    #region Breed_Guide
    /// <summary>
    /// Same pattern as the party tutorial. Step 3 highlights the first drawn unit with grade 1 and
    /// the vampire HumanType, and step 4 the first child under the breed panel's bts node.
    /// </summary>
    public void GuideProcess_Breed()
    {
        ++guideIndex;

        switch(guideIndex)
        {
            case 1:
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.breed, guideIndex, null, GuideProcess_Breed);
                break;

            case 2:
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.breed, guideIndex, null, GuideProcess_Breed);
                break;

            case 3:
                Transform tr = wrapContent.transform;
                for (int i = 0; i < tr.childCount; ++i)
                {
                    Transform child = tr.GetChild(i);
                    long uID = child.GetComponent<ButtonHelper_Long>().index;
                    if (uID == 0)
                        continue;

                    VPlayerUnit unit = Singleton<VPlayerManager>.Instance.FindUniqID(uID);
                    if (unit == null)
                        continue;
                    if (unit.GetGrade() == 1 && unit.HumanType == (int)NCharacter.eKindOFVamp.E_KOV_VAMPIRE)
                    {
                        GameHelper.Instance.ShowHelper(GameHelper.eHelpType.breed, guideIndex, child, GuideProcess_Breed);
                        break;
                    }
                }
                break;

            case 4:
                Transform grTr = set_breed.Find("bts").GetChild(0);
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.breed, guideIndex, grTr, GuideProcess_Breed);
                break;

            case 5:
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.breed, guideIndex, null, GuideProcess_Breed);
                break;
        }
    }
    #endregion

    #region Coffin_Guide
    /// <summary>
    /// Three-step coffin tutorial. Step 3 points at the first non-empty drawn item, or finishes the
    /// helper when none is drawn; with an empty roster step 3 does nothing.
    /// </summary>
    public void GuideProcess_Coffin()
    {
        ++guideIndex;

        switch(guideIndex)
        {
            case 1:
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.coffin, guideIndex, null, GuideProcess_Coffin);
                break;

            case 2:
                GameHelper.Instance.ShowHelper(GameHelper.eHelpType.coffin, guideIndex, null, GuideProcess_Coffin);
                break;

            case 3:
                if(partyUnitList.Count > 0)
                {
                    Transform tr = wrapContent.transform;
                    Transform target = null;
                    for (int i = 0; i < tr.childCount; ++i)
                    {
                        Transform child = tr.GetChild(i);
                        if (child.GetComponent<ButtonHelper_Long>().index != 0)
                        {
                            target = child;
                            break;
                        }
                    }

                    if(target != null)
                        GameHelper.Instance.ShowHelper(GameHelper.eHelpType.coffin, guideIndex, target, GuideProcess_Coffin);
                    else
                    {
                        GameHelper.Instance.FinishHelper(GameHelper.eHelpType.coffin, guideIndex, null, null, true);
                    }
                }
                break;
        }
    }
    #endregion




    /// <summary>
    /// Rebuilds partyUnitList for uiMode, reloads the edited party in party and dungeon modes,
    /// applies the mode's saved sorter, shows the mode's side panel and restarts scrolling. Because
    /// selectUnitList is cleared here, breed and extractor picks are lost on every call.
    /// </summary>
    void SetList()
    {
        partyUnitList.Clear();

        int maxSlot = Singleton<VUserManager>.Instance.GetMaxSlot_Member();

        // The wrap content spans the member slot limit, not the roster size; indexes past the end
        // of partyUnitList draw as empty items in SetItemData.
        wrapContent.SetMaxIndex(maxSlot);
        selectUnitList.Clear();


        switch (uiMode)
        {
            case defChaSelectMode:
                List<VPlayerUnit> all = Singleton<VPlayerManager>.Instance.GetList();

                // In colosseum the candidates come from the week being viewed instead of the full
                // roster.
                if(Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_COLOSSEUM)
                {
                    all = Singleton<VMColosseum>.Instance.GetPickableCharList(Singleton<VMColosseum>.Instance.ViewingWeekIndex);
                }

                for (int i = 0; i < all.Count; i++)
                {
                    partyUnitList.Add(all[i]);
                }

                // Reloaded from the stored deck, so any edit not yet written by SaveCurrentDeck is
                // dropped here.
                curPartyUnitList.Clear();

                List<VPlayerUnit> curPartyUnitContainer; 
                int maxCurCount = Singleton<VPlayerManager>.Instance.GetMaxPartyMemberCountInGameMode(Singleton<VUserManager>.Instance.GetGameMode());

                if (Singleton<VUserManager>.Instance.GetGameMode() == VGConstant.GAMEMODE_COLOSSEUM)
                {
                    curPartyUnitContainer = Singleton<VMColosseum>.Instance.GetColosseumDeckFromDay(Singleton<VMColosseum>.Instance.ViewingWeekIndex);
                }
                else
                {
                    curPartyUnitContainer = Singleton<VPlayerManager>.Instance.GetPartyList();
                }

                
                // Trims the loaded party to the mode's limit. Example: 5 stored with a limit of 4
                // gives RemoveRange(4, 1), dropping the fifth. It acts on the list returned by the
                // manager call above.
                if (curPartyUnitContainer.Count > maxCurCount)
                    curPartyUnitContainer.RemoveRange(maxCurCount, (curPartyUnitContainer.Count - maxCurCount) );

                for (int i = 0; i < curPartyUnitContainer.Count; i++)
                {
                    VPlayerUnit unit = curPartyUnitContainer[i];
                    // Null members are skipped, so the ID list can be shorter than the stored
                    // deck.
                    if (unit != null)
                        curPartyUnitList.Add( unit.GetUniqID() );
                }

                // This mode's saved sorter; a null item2 leaves the roster in manager order.
                Pair<int, SortObj> sortSet = modeAndSort.Find(m => { return m.item1 == defChaSelectMode; });
                if(sortSet.item2 != null)
                {
                    SetSortMode(partyUnitList, sortSet.item2);
                    beforeSort = sortSet.item2;
                }

                // Buffs are recomputed for the loaded party before the deck row is drawn.
                ApplyPartySkill();
                ShowDeck();

                int titleMode = Singleton<VUserManager>.Instance.GetGameMode();
                // Boss mode reuses the collection title key.
                if (titleMode == VGConstant.GAMEMODE_BOSS)
                    titleMode = VGConstant.GAMEMODE_COLLECTION;

                // The title is set after ShowDeck, so this text replaces the one ShowDeck wrote.
                if (titleMode == VGConstant.GAMEMODE_COLOSSEUM)
                    transform.Find("Frame/txt_title").GetComponent<UILabel>().text = string.Empty;
                else
                    transform.Find("Frame/txt_title").GetComponent<UILabel>().text = Localization.Get("SetParty" + titleMode);

                break;

            case defCoffinMode:
                // Coffin mode lists every unit that is not alive.
                List<VPlayerUnit> coffinUnit = Singleton<VPlayerManager>.Instance.GetList();

                for (int i = 0; i < coffinUnit.Count; i++)
                {
                    if(!coffinUnit[i].IsAliveType())
                        partyUnitList.Add(coffinUnit[i]);
                }


                Pair<int, SortObj> coffinSortSet = modeAndSort.Find(m => { return m.item1 == defCoffinMode; });
                if (coffinSortSet.item2 != null)
                {
                    SetSortMode(partyUnitList, coffinSortSet.item2);
                    beforeSort = coffinSortSet.item2;
                }

                ShowCoffin();

                int modeCoffin = Singleton<VUserManager>.Instance.GetGameMode();
                transform.Find("Frame/txt_title").GetComponent<UILabel>().text = Localization.Get("SetParty4");
                break;

            case defBreedMode:
                List<VPlayerUnit> breedUnit = Singleton<VPlayerManager>.Instance.GetList();
                for (int i = 0; i < breedUnit.Count; i++)
                {
                    bool isBreedUp = Singleton<VCoffinManager>.Instance.IsRestUnit(breedUnit[i]);

                    // Breed candidates: HumanType at or below the vampire kind, except the
                    // recovery kind.
                    if (breedUnit[i].HumanType <= (int)NCharacter.eKindOFVamp.E_KOV_VAMPIRE &&
                        breedUnit[i].HumanType != (int)NCharacter.eKindOFVamp.E_KOV_RECOVERY)
                        partyUnitList.Add(breedUnit[i]);
                }

                Pair<int, SortObj> breedSortSet = modeAndSort.Find(m => { return m.item1 == defBreedMode; });
                if (breedSortSet.item2 != null)
                {
                    SetSortMode(partyUnitList, breedSortSet.item2);
                    beforeSort = breedSortSet.item2;
                }


                ShowBreed();
                transform.Find("Frame/txt_title").GetComponent<UILabel>().text = Localization.Get("SetParty5");
                break;

            case defExtractorMode:
                // The panel is drawn before the roster is built; the RefreshExtractCha call inside
                // reads selectUnitList, already cleared above, so the preview starts empty.
                ShowExtractor();

                List<VPlayerUnit> extractUnit = Singleton<VPlayerManager>.Instance.GetList();
                for (int i = 0; i < extractUnit.Count; i++)
                {
                    // Excludes the main kind and every HumanType above it.
                    if (extractUnit[i].HumanType >= (int)NCharacter.eKindOFVamp.E_KOV_MAIN)
                        continue;

                    partyUnitList.Add(extractUnit[i]);
                }

                Pair<int, SortObj> extractSortSet = modeAndSort.Find(m => { return m.item1 == defExtractorMode; });
                if (extractSortSet.item2 != null)
                {
                    SetSortMode(partyUnitList, extractSortSet.item2);
                    beforeSort = extractSortSet.item2;
                }
                break;

            case defCollectDungeonMode:
                List<VPlayerUnit> unitAll = Singleton<VPlayerManager>.Instance.GetList();
                // Dungeon mode lists the collection's playable units that still exist in the
                // roster, and loads the party from the collection's own party list with the same
                // filter.
                for (int i = 0; i < Singleton<VMCollection>.Instance.PlayableAllUnitList.Count; ++i)
                {
                    VPlayerUnit unit = Singleton<VMCollection>.Instance.PlayableAllUnitList[i];
                    if (unitAll.Contains(unit))
                        partyUnitList.Add(Singleton<VMCollection>.Instance.PlayableAllUnitList[i]);
                }


                curPartyUnitList.Clear();

                for( int i = 0; i < Singleton<VMCollection>.Instance.PartyUnitList.Count; ++i)
                {
                    VPlayerUnit unit = Singleton<VMCollection>.Instance.PartyUnitList[i];
                    if (unitAll.Contains(unit))
                        curPartyUnitList.Add(unit.GetUniqID() );
                }

                Pair<int, SortObj> sortSetForDungeon = modeAndSort.Find(m => { return m.item1 == defCollectDungeonMode; });
                if (sortSetForDungeon.item2 != null)
                {
                    SetSortMode(partyUnitList, sortSetForDungeon.item2);
                    beforeSort = sortSetForDungeon.item2;
                }

                ApplyPartySkill();
                ShowDeck();
                transform.Find("Frame/txt_title").GetComponent<UILabel>().text = Localization.Get("SetParty6");
                break;

            default:
                break;
        }



        // Moves the tab highlight to the sorter in use without running its click handler; a null
        // sorter maps to tab 0.
        tabs.SetIndex_NoExecute(GetSortModeIndex(beforeSort));

        
        // Child 1 of the list panel is the empty-state view, shown only when no unit matches the
        // mode.
        if (partyUnitList.Count == 0)
        {
            setChaList.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            setChaList.GetChild(1).gameObject.SetActive(false);
        }

        
        // Reopening in the same mode restores the last scroll position; a different mode starts at
        // the top.
        if (beforeUiMode != uiMode)
        {
            wrapContent.StartScroll(false, 0);
        }
        else
        {
            wrapContent.StartScroll(true, scrollPos);
        }

        // Shows roster size over member slot limit; with 7 units and a limit of 30 it reads "7 /
        // 30".
        memberCountLabel.text = string.Format("{0} / {1}", partyUnitList.Count, maxSlot);

        // Starts the once-a-minute countdown refresh when any unit is recovering; each SetList
        // call that finds recovering units starts another instance.
        if (Singleton<VCoffinManager>.Instance.RecoveringUnitCount > 0)
        {
            StartCoroutine(CoRefreshCoffinTime());
        }
    }
    

    /// <summary>
    /// Builds a sorter for a tab index and sorts the list with it, returning null for an empty list
    /// or an unknown index. Choosing the same kind of sorter as beforeSort reverses direction: a
    /// first level tap sorts with descOrder true, a second one with false.
    /// </summary>
    private SortObj SetSortMode(List<VPlayerUnit> partyList, int mode)
    {
        if (partyList == null)
            return null;

        if (partyList.Count <= 0)
            return null;

        SortObj sortObj = null;
        switch (mode)
        {
            case defSortLv:
                sortObj = new SortLV();
                break;

            case defSortGrade:
                sortObj = new SortGrade();
                break;

            case defSortJob:
                sortObj = new SortJobType();
                break;

            case defSortParty:
                sortObj = new SortPartyMember(this);
                break;

            case defSortHuman:
                sortObj = new SortHuman();
                break;
        }

        if (sortObj != null)
        {
            // GetType compares exact classes, so only repeating the same tab toggles; switching
            // tabs starts from the default descOrder of true.
            if(beforeSort != null
               &&sortObj.GetType() == beforeSort.GetType())
            {
                sortObj.descOrder = !beforeSort.descOrder;
            }
            SetSortMode(partyList, sortObj);
        }

        return sortObj;
    }

    /// <summary>
    /// Grade and level sorts go through the bucket-based Radix methods, which rewrite partyList in
    /// place; every other sorter uses List.Sort with the sorter as comparer, and List.Sort does not
    /// keep the order of equal items.
    /// </summary>
    private void SetSortMode(List<VPlayerUnit> partyList, SortObj sortObj)
    {
        if (partyList == null)
            return;

        if (partyList.Count <= 0)
            return;

        
        if (sortObj is SortGrade) 
        {
            RadixSort(partyList, sortObj.descOrder);
        }
        else if(sortObj is SortLV)
        {
            RadixLvSort(partyList, sortObj.descOrder);
        }
        else
        {
            partyList.Sort(sortObj);
        }
    }

    /// <summary>
    /// Maps a sorter back to its tab index: level gives 0 and grade gives 1, job, party and human
    /// use their constants, and null or a SortSex gives 0.
    /// </summary>
    private int GetSortModeIndex(SortObj sortObj)
    {
        int idx = 0;
        if(sortObj is SortLV)
        {
            idx = 0;
        }
        else if(sortObj is SortGrade)
        {
            idx = 1;
        }
        else if(sortObj is SortJobType)
        {
            idx = defSortJob;
        }
        else if(sortObj is SortPartyMember)
        {
            idx = defSortParty;
        }
        else if(sortObj is SortHuman)
        {
            idx = defSortHuman;
        }

        return idx;
    }

    void SetTitle()
    {
    }


    
    /// <summary>
    /// Records the mode for the next open, saves the deck if party edits are pending, clears the
    /// edited party and writes every mode's sorter name to PlayerPrefs.
    /// </summary>
    void OnCloseUI()
    {
        
        beforeUiMode = uiMode;

        // Only party mode saves here; dungeon-mode edits also set isDirty but are not written by
        // this call.
        if (isDirty && uiMode == defChaSelectMode)
        {
            OnClick_ConfirmSetParty();
        }

        curPartyUnitList.Clear();
        if(sortHuman != null)
            sortHuman.descOrder = true;


        List<Pair<int, string>> tempSaveSortMode = new List<Pair<int, string>>();
        for(int i = 0; i< modeAndSort.Count; i++)
        {
            // Null entries are written as the text "null", which Awake's switch sends to its
            // default case, restoring a null sorter.
            if(modeAndSort[i].item2 != null)
                tempSaveSortMode.Add(new Pair<int, string>(modeAndSort[i].item1, modeAndSort[i].item2.ToString()) );
            else
                tempSaveSortMode.Add(new Pair<int, string>(modeAndSort[i].item1, "null"));
        }

        string savedSortMode = tempSaveSortMode.ToJson();
        PlayerPrefs.SetString(SORT_MODE_KEY, savedSortMode);
    }

    /// <summary>
    /// Shows the deck panel and draws one portrait slot per party position for the current game
    /// mode, creating slot objects on demand and hiding surplus ones.
    /// </summary>
    void ShowDeck()
    {
        set_deck.gameObject.SetActive(true);
        set_coffin.gameObject.SetActive(false);
        set_breed.gameObject.SetActive(false);
        set_extractor.gameObject.SetActive(false);

        // The colosseum info block is visible only in colosseum mode.
        set_colosseumDataInfo.gameObject.SetActive(Singleton<VUserManager>.Instance.GetGameMode() == VGConstant.GAMEMODE_COLOSSEUM);

        if (Singleton<VUserManager>.Instance.GetGameMode() == VGConstant.GAMEMODE_COLLECTION)
            transform.Find("Frame/txt_title").GetComponent<UILabel>().text = Localization.Get("SetParty6");      
        else if(Singleton<VUserManager>.Instance.GetGameMode() == VGConstant.GAMEMODE_COLOSSEUM)
        {
            transform.Find("Frame/txt_title").GetComponent<UILabel>().text = string.Empty;
            SetColosseumViewInfo();
        }
        else
            transform.Find("Frame/txt_title").GetComponent<UILabel>().text = Localization.Get("SetParty" + Singleton<VUserManager>.Instance.GetGameMode());


        Transform deckTrans = set_deck.GetChild(0);
        // Deck size per game mode: 4 by default, 8 in hard, the collection's MaxUnitCount, or
        // Max_Colosseum_Unit from config (default 6). ChangePosition_Coroutine repeats the same
        // table.
        int maxDeck = 4;
        if (Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_HARD)
        {
            maxDeck = 8;
        }
        else if (Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_COLLECTION)
        {
            maxDeck = Singleton<VMCollection>.Instance.MaxUnitCount;
        }
        else if( Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_COLOSSEUM)
        {
            maxDeck = Singleton<VGConfig>.Instance.Get("Max_Colosseum_Unit", 6).ToInt();
        }

        // Surplus slots from a larger earlier mode are hidden rather than destroyed and are
        // reactivated when a larger mode needs them.
        if (maxDeck < deckTrans.childCount)
        {
            for (int i = deckTrans.childCount-1; i >= maxDeck; --i)
                deckTrans.GetChild(i).gameObject.SetActive(false);
        }
        for (int i = 0; i < maxDeck; i++)
        {
            Transform child = null;
            if (deckTrans.childCount <= i)
            {
                // Only newly cloned slots get the PressCha handler, so each slot's handler is
                // added once.
                child = NGUITools.AddChild(deckTrans.gameObject, bt_charDeck).transform;
                EventDelegate.Add(child.GetComponent<UIDragSimple>().onPress, PressCha);
            }
            else
            {
                child = deckTrans.GetChild(i);
            }
            
            if (!child.gameObject.activeInHierarchy)
                child.gameObject.SetActive(true);

            VPlayerUnit _playerUnit = null;

            // Slots past the end of the edited party show as empty.
            if (curPartyUnitList.Count <= i)
                _playerUnit = null;
            else
                _playerUnit = Singleton<VPlayerManager>.Instance.FindUniqID(curPartyUnitList[i]);


            Transform infoTrans = child.GetChild(0);
            Transform bgTrans = child.GetChild(1);
            Transform statusTrans = infoTrans.Find("set_status");
            Transform fighterTrans = infoTrans.GetChild(0);
            Transform deadTrans = infoTrans.Find("icon_dead");

            if (_playerUnit != null)
            {
                // The slot stores the unit ID so a tap or drag can find the unit.
                child.GetComponent<ButtonHelper_Long>().index = (_playerUnit.GetUniqID());

                infoTrans.gameObject.SetActive(true);


                Texture CharTexture = Singleton<VPlayerManager>.Instance.GetPortrait(_playerUnit.GetResName() ) ;
                Material mtl = fighterTrans.GetComponent<MeshRenderer>().material;
                mtl.mainTexture = CharTexture;
                statusTrans.Find("icon_grade").GetComponent<UISprite>().spriteName = "grade_" + _playerUnit.m_Data.m_grade;

                UILabel charLevel = statusTrans.Find("num_level").GetComponent<UILabel>();
                charLevel.text = "LV." + _playerUnit.m_Data.m_level.ToString();
                charLevel.color = Singleton<VPlayerManager>.Instance.GetNameColor(_playerUnit.HumanType);

                if (_playerUnit.IsAliveType())
                {
                    deadTrans.gameObject.SetActive(false);
                    // Living units get a gray tint on the portrait material; dead ones get a dark
                    // translucent tint and the dead icon.
                    mtl.SetColor(Hash.shader_color, Color.gray);

                    Transform gaugeTr = infoTrans.Find("set_gauge");

                    // Kinds at or above the serve kind always show full HP and MP bars; others
                    // show current over maximum.
                    if (_playerUnit.HumanType >= (int)NCharacter.eKindOFVamp.E_KOV_SERVE)
                    {
                        gaugeTr.GetChild(0).GetComponent<UIProgressBar>().value = 1f;
                        gaugeTr.GetChild(1).GetComponent<UIProgressBar>().value = 1f;
                    }
                    else
                    {
                        gaugeTr.GetChild(0).GetComponent<UIProgressBar>().value = (float)_playerUnit.GetHP() / (float)_playerUnit.GetMaxHP();
                        gaugeTr.GetChild(1).GetComponent<UIProgressBar>().value = (float)_playerUnit.GetMP() / (float)_playerUnit.GetMaxMP();
                    }
                }
                else
                {
                    deadTrans.gameObject.SetActive(true);
                    mtl.SetColor(Hash.shader_color, new Color(0.1f, 0.1f, 0.1f, 0.7f));
                }
            }
            else
            {
                // Empty slot: ID 0 marks it as empty for the tap and drag handlers.
                child.GetComponent<ButtonHelper_Long>().index = (0);
                infoTrans.gameObject.SetActive(false);
                bgTrans.GetChild(0).GetComponent<UISprite>().color = Color.black * 0.5f;
            }
        }

        // Lays out exactly maxDeck slots by index through SetIconArrayPosX with a spacing value of
        // 116.
        for (int i = 0; i < maxDeck; i++)
        {
            Transform child = deckTrans.GetChild(i);

            child.localPosition = GameManager.Instance.SetIconArrayPosX(maxDeck, i, 116f);
        }
    }

    /// <summary>
    /// Shows the coffin panel and draws each coffin slot: an unlocked slot shows its occupant in a
    /// ready or in-progress state, or child 2 when vacant; a locked slot shows child 1.
    /// </summary>
    void ShowCoffin()
    {
        set_deck.gameObject.SetActive(false);
        set_coffin.gameObject.SetActive(true);
        set_breed.gameObject.SetActive(false);
        set_extractor.gameObject.SetActive(false);

        transform.Find("Frame/txt_title").GetComponent<UILabel>().text = Localization.Get("SetParty4");




        int coffinCount = Singleton<VCoffinManager>.Instance.RecoveringUnitCount;
        // Counter reads recovering units over a fixed 8.
        set_coffin.GetChild(1).GetChild(2).GetComponent<UILabel>().text = coffinCount + " / " + 8;


        Transform coffinSlot = set_coffin.GetChild(0);
        for (int i = 0; i < coffinSlot.childCount; i++)
        {
            Transform child = coffinSlot.GetChild(i);

            UIButton btn = child.GetComponent<UIButton>();

            // The click handler is added only while the list is empty, so repeated ShowCoffin
            // calls do not stack handlers.
            if( btn.onClick.Count == 0)
            EventDelegate.Add(btn.onClick, OnClick_RecoveringUnit);


            ButtonHelper btnHelper = child.GetComponent<ButtonHelper>();
            // Slot position stored for OnClick_RecoveringUnit to identify which slot was tapped.
            btnHelper.index = i;

            Transform chaTrans = child.GetChild(0);
            Transform plusTrans = child.GetChild(1);
            Transform lockTrans = child.GetChild(2);

            // Slots with an index below unlockedCoffinSlotCount are unlocked; a count of 3 unlocks
            // indices 0, 1 and 2.
            bool isUnlockedSlot = Singleton<VCoffinManager>.Instance.unlockedCoffinSlotCount > i;
            if (isUnlockedSlot)
            {
                plusTrans.gameObject.SetActive(false);

                long infoID = Singleton<VCoffinManager>.Instance.GetCoffinInfo(i);
                
                // A non-positive ID means the unlocked slot is vacant.
                if (infoID <= 0)
                {
                    chaTrans.gameObject.SetActive(false);
                    lockTrans.gameObject.SetActive(true);
                }
                else
                {
                    chaTrans.gameObject.SetActive(true);
                    lockTrans.gameObject.SetActive(false);

                    VPlayerUnit playerUnit = Singleton<VPlayerManager>.Instance.FindUniqID(infoID);

                    int recoveryNeedTime = Singleton<VCoffinManager>.Instance.GetNeedTimeByGrade(playerUnit.GetGrade());
                    // Remaining time is the coffin entry time plus the grade's needed seconds,
                    // minus NetDateTime.Now; a negative span means recovery is complete.
                    System.TimeSpan timeSp = playerUnit.m_Data.m_coffinDate.AddSeconds(recoveryNeedTime) - NetDateTime.Now;

                    Transform immeHealTr = chaTrans.GetChild(0);
                    Transform textTr = chaTrans.GetChild(1);

                    UISprite charSprite = chaTrans.GetComponent<UISprite>();
                    
                    charSprite.spriteName = playerUnit.GetResName();

                    // Finished recovery hides the time text, shows child 0 and draws the sprite in
                    // color; otherwise the sprite is grayed.
                    if (timeSp.TotalMinutes < 0)        
                    {
                        
                        textTr.gameObject.SetActive(false);
                        immeHealTr.gameObject.SetActive(true);
                        charSprite.GrayScale(false);
                    }
                    else                                
                    {
                        textTr.gameObject.SetActive(true);
                        immeHealTr.gameObject.SetActive(false);
                        charSprite.GrayScale(true);
                    }
                }
            }
            else
            {
                chaTrans.gameObject.SetActive(false);
                plusTrans.gameObject.SetActive(true);
                lockTrans.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Shows the breed panel with the chosen units, the total experience they give and the main
    /// unit's remaining experience after that gain. Returns early when there is no main unit.
    /// </summary>
    void ShowBreed()
    {
        set_deck.gameObject.SetActive(false);
        set_coffin.gameObject.SetActive(false);
        set_breed.gameObject.SetActive(true);
        set_extractor.gameObject.SetActive(false);

        if(set_breedSelectUnit == null)
            set_breedSelectUnit = set_breed.Find("set_selectedCha").GetChild(0);

        VPlayerUnit mainUnit = Singleton<VPlayerManager>.Instance.GetMainUnit();
        if (mainUnit == null)
            return;

        int iMainExp = 0;

        UILabel exp = set_breed.Find("set_selectedCha").GetChild(1).GetComponent<UILabel>();

        if (selectUnitList.Count == 0)
        {
            exp.text = "0";
        }

        // Each preview slot mirrors selectUnitList by position and stores the unit ID for
        // OnClick_UnselectCharacter; experience is summed from each chosen unit's level and grade.
        for (int i = 0; i < set_breedSelectUnit.childCount; i++)
        {
            if (selectUnitList.Count > i)
            {
                set_breedSelectUnit.GetChild(i).GetComponent<ButtonHelper_Long>().index = (selectUnitList[i].GetUniqID());
                set_breedSelectUnit.GetChild(i).GetComponent<UISprite>().spriteName = selectUnitList[i].GetResName();

                iMainExp += Singleton<VPlayerManager>.Instance.GetGainExpByBreed(selectUnitList[i].GetLevel(), selectUnitList[i].GetGrade());
            }
            else
            {
                set_breedSelectUnit.GetChild(i).GetComponent<UISprite>().spriteName = string.Empty;
                set_breedSelectUnit.GetChild(i).GetComponent<ButtonHelper_Long>().index = (0);
            }
        }
        exp.text = iMainExp.ToString();

        
        int charLevel = Singleton<VPlayerManager>.Instance.GetMainLevel();
        // calLevel is the next level; GetNeedExp(calLevel) is compared with the current total, so
        // remainExp is what is still needed to reach it.
        int calLevel = charLevel + 1;
        int charCurExp = mainUnit.m_Data.m_exp;

        
        int remainExp = mainUnit.GetNeedExp(calLevel) - charCurExp;

        
        bool isMaxLv = false;

        int jTempRemainExp = remainExp;
        // Spends the projected gain across level-ups. Example: level 10 with 50 exp,
        // GetNeedExp(11) = 100 and a gain of 120: remain 50 < 120, so exp becomes 100, gain 70,
        // level 11; with GetNeedExp(12) = 200 remain becomes 100, which is not below 70, so remain
        // drops to 30 and gain to 0, ending the loop.
        do
        {
            // Strictly less: a gain exactly equal to what is needed stays on this level with
            // remainExp 0.
            if (remainExp < iMainExp)           
            {
                charCurExp += remainExp;
                iMainExp -= remainExp;

                charLevel += 1;
                calLevel += 1;


                // A non-positive requirement for the next level is treated as the cap.
                if (mainUnit.GetNeedExp(calLevel) > 0)
                    remainExp = mainUnit.GetNeedExp(calLevel) - charCurExp;
                else
                {
                    isMaxLv = true;
                    break;
                }
            }
            else                                 
            {
                remainExp -= iMainExp;
                iMainExp = 0;
            }

            // Reaching GetMaxLevel also stops the loop, leaving remainExp for the level just
            // reached.
            if(charLevel >= mainUnit.GetMaxLevel())
            {
                isMaxLv = true;
                break;
            }
        } while (0 < iMainExp);


        // A negative remainder is also shown as maximum level.
        if (remainExp < 0)
        {
            remainExp = 0;
            isMaxLv = true;
        }

        Transform tr_lv = set_breed.Find("num_level");
        // The level label shows the current main level, not the projected one, and the added-level
        // marker is hidden.
        tr_lv.GetComponent<UILabel>().text = Singleton<VPlayerManager>.Instance.GetMainLevel().ToString();
        tr_lv.Find("num_addLv").gameObject.SetActive(false);

        set_breed.Find("icon_mainCha").GetComponent<UISprite>().spriteName = "icon_mainCha" + Singleton<VUserManager>.Instance.GetSexType();
        set_breed.Find("txt_name").GetComponent<UILabel>().text = Singleton<VUserManager>.Instance.GetNickName();


        Transform tr_exp = set_breed.Find("num_remainExp");

        if (isMaxLv)
        {
            tr_exp.GetComponent<UILabel>().text = Localization.Get("MaxLv");
            tr_exp.GetChild(0).GetComponent<UILabel>().text = Localization.Get("MaxLv");
        }
        else
        {
            tr_exp.GetComponent<UILabel>().text = remainExp.ToString();
            // Otherwise the remaining experience and the level it leads to are shown; in the
            // example above that is 30 toward level 12.
            tr_exp.GetChild(0).GetComponent<UILabel>().text = string.Format(Localization.Get("Remain_Exp"), calLevel);
        }
    }

    /// <summary>
    /// Shows the extractor panel and rebuilds its reward preview.
    /// </summary>
    void ShowExtractor()
    {
        set_deck.gameObject.SetActive(false);
        set_coffin.gameObject.SetActive(false);
        set_breed.gameObject.SetActive(false);
        set_extractor.gameObject.SetActive(true);

        transform.Find("Frame/txt_title").GetComponent<UILabel>().text = Localization.Get("soulExtract");

        RefreshExtractCha();
    }


    #region Wrap_Content

    /// <summary>
    /// Called by the wrap content for each recycled item; real indexes outside partyUnitList draw
    /// an empty item.
    /// </summary>
    void SetItemData(GameObject _go, int _wrapIndex, int _realIndex)
    {
        // Updated on every call, so it holds whichever index was drawn last.
        scrollPos = _realIndex;
        if (_realIndex < partyUnitList.Count && _realIndex >= 0)
        {
            RefreshCharSlot(_go.transform, partyUnitList[_realIndex], _realIndex);
        }
        else
        {
            RefreshCharSlot(_go.transform, null, _realIndex);
        }
    }

    /// <summary>
    /// Draws one list item for a unit, or clears it when _pUnit is null. The item's
    /// ButtonHelper_Long receives the unit ID or 0, which the click, tutorial and refresh code use
    /// to match items to units; _index is not read.
    /// </summary>
    void RefreshCharSlot(Transform _trans, VPlayerUnit _pUnit, int _index)
    {
        Transform tr_join = _trans.Find("set_join");
        Transform tr_check = _trans.Find("set_check");
        Transform tr_recovery = _trans.Find("set_recovery");
        Transform tr_status = _trans.Find("set_status");
        Transform tr_deadIcon = _trans.Find("icon_dead");
        Transform tr_txt_new = _trans.Find("txt_new");
        Transform tr_set_lock = _trans.Find("set_lock");
        Transform tr_set_request = _trans.Find("set_request");

        UITexture thumbnail = _trans.GetChild(0).GetComponent<UITexture>();
        UISprite sprjobIcon = tr_status.Find("icon_job").GetComponent<UISprite>();
        UISprite sprGrade = tr_status.Find("icon_grade").GetComponent<UISprite>();
        UISprite bgColor = _trans.Find("bg_total").GetComponent<UISprite>();

        UILabel txtLevel = tr_status.Find("num_level").GetComponent<UILabel>();
        UILabel txtName = tr_status.Find("txt_name").GetComponent<UILabel>();

        // Empty item: every overlay is hidden and the ID is 0, so a tap on it only closes the
        // pop-up.
        if (_pUnit == null)
        {
            thumbnail.gameObject.SetActive(false);

            bgColor.color = Color.gray * 0.4f;

            tr_status.gameObject.SetActive(false);
            tr_recovery.gameObject.SetActive(false);

            tr_join.gameObject.SetActive(false);
            tr_check.gameObject.SetActive(false);
            tr_deadIcon.gameObject.SetActive(false);

            tr_txt_new.gameObject.SetActive(false);

            _trans.GetComponent<ButtonHelper_Long>().index = (0);

            tr_set_lock.gameObject.SetActive(false);
            tr_set_request.gameObject.SetActive(false);
        }
        else
        {
            thumbnail.gameObject.SetActive(true);
            tr_status.gameObject.SetActive(true);

            _trans.GetComponent<ButtonHelper_Long>().index = (_pUnit.GetUniqID());

            sprjobIcon.spriteName = _pUnit.GetJobKeyString();
            sprGrade.spriteName = "grade_" + _pUnit.m_Data.m_grade;

            txtLevel.text = "LV." + _pUnit.m_Data.m_level.ToString();


            Color nameColor = Singleton<VPlayerManager>.Instance.GetNameColor(_pUnit.HumanType);
            txtLevel.color = nameColor;

            txtName.text = _pUnit.GetChaNameString();
            txtName.color = nameColor;


            Texture texturePotrait = Singleton<VPlayerManager>.Instance.GetPortrait(_pUnit.GetResName() ) ;

            // The join marker means "in the party being edited" in party and dungeon modes and "in
            // the saved deck" in breed and extractor modes; the check marker shows membership in
            // selectUnitList.
            switch (uiMode)
            {
                case defChaSelectMode:
                    {
                        bool existCurPartyUnitList = curPartyUnitList.Contains(_pUnit.GetUniqID());

                        tr_join.gameObject.SetActive(existCurPartyUnitList);
                        tr_check.gameObject.SetActive(false);
                    }
                    break;

                case defCoffinMode:
                    tr_join.gameObject.SetActive(false);
                    tr_check.gameObject.SetActive(false);
                    break;

                case defBreedMode:
                    {
                        
                        bool existDeck = Singleton<VPlayerManager>.Instance.Deck_IsExistID(_pUnit.GetUniqID());

                        tr_join.gameObject.SetActive(existDeck);

                        bool isValid = selectUnitList.Contains(_pUnit);
                        tr_check.gameObject.SetActive(isValid);
                    }
                    break;

                case defExtractorMode:
                    {
                        
                        bool existDeck = Singleton<VPlayerManager>.Instance.Deck_IsExistID(_pUnit.GetUniqID());
                        
                        tr_join.gameObject.SetActive(existDeck);

                        bool isValid = selectUnitList.Contains(_pUnit);
                        tr_check.gameObject.SetActive(isValid);
                        
                        // For the main kind the method ends here and none of the settings below
                        // are applied.
                        if ((NCharacter.eKindOFVamp)_pUnit.HumanType == NCharacter.eKindOFVamp.E_KOV_MAIN)
                        {
                            return;
                        }
                    }


                    break;

                case defCollectDungeonMode:
                    {
                        tr_join.gameObject.SetActive(curPartyUnitList.Contains(_pUnit.GetUniqID()));
                        tr_check.gameObject.SetActive(false);
                    }
                    break;
            }

            #region HP_MP
            
            Transform tr_gauge = _trans.Find("set_status/set_gauge");

            // Same gauge rule as ShowDeck: the serve kind and above show full bars.
            if (_pUnit.HumanType >= (int)NCharacter.eKindOFVamp.E_KOV_SERVE)
            {
                tr_gauge.GetChild(0).GetComponent<UIProgressBar>().value = 1f;
                tr_gauge.GetChild(1).GetComponent<UIProgressBar>().value = 1f;
            }
            else
            {
                tr_gauge.GetChild(0).GetComponent<UIProgressBar>().value = (float)_pUnit.GetHP() / (float)_pUnit.GetMaxHP();
                tr_gauge.GetChild(1).GetComponent<UIProgressBar>().value = (float)_pUnit.GetMP() / (float)_pUnit.GetMaxMP();
            }
            #endregion

            #region newItem,boardItem

            if (Singleton<VPlayerManager>.Instance.IsNewItemID(_pUnit.GetUniqID()) )
            {
                tr_txt_new.gameObject.SetActive(true);
            }
            else
            {
                tr_txt_new.gameObject.SetActive(false);
            }

            #endregion

            #region LockCharacter

            // Lock marker for lock types at or above the lock value.
            if(_pUnit.GetLockType() >= (int)NCharacter.eLockType.E_NCharacter_Lock)
            {
                tr_set_lock.gameObject.SetActive(true);
            }
            else
            {
                tr_set_lock.gameObject.SetActive(false);
            }
            #endregion

            #region PartTime
            // The working marker applies only in normal game modes and collection, the same modes
            // in which SetParty refuses working units.
            if(Singleton<VUserManager>.Instance.IsNormalGameMode()
               || Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_COLLECTION)
            {
                if(_pUnit.GetWorkType() >= (int)NCharacter.eWORKTYPE.WORK_START)
                {
                    tr_set_request.gameObject.SetActive(true);
                }
                else
                {
                    tr_set_request.gameObject.SetActive(false);
                }
            }
            else
            {
                tr_set_request.gameObject.SetActive(false);
            }
            #endregion
            thumbnail.mainTexture = texturePotrait;

            // Dead units get a dark translucent portrait and the dead icon.
            if (_pUnit.IsAliveType())
            {
                thumbnail.color = Color.white;
                tr_deadIcon.gameObject.SetActive(false);
            }
            else
            {
                thumbnail.color = new Color(0.2f, 0.2f, 0.2f, 0.7f);
                tr_deadIcon.gameObject.SetActive(true);
            }

            // Resting units show a countdown. Example: with 1 day 5 hours 10 minutes left, Days >
            // 0, so timeCount receives 1 and 5; with 3 hours 20 minutes left, timeCount3 receives
            // 3 and 20.
            if (Singleton<VCoffinManager>.Instance.IsRestUnit(_pUnit) )
            {
                tr_recovery.gameObject.SetActive(true);

                UILabel restTimeText = tr_recovery.GetChild(1).GetComponent<UILabel>();
                restTimeText.gameObject.SetActive(true);

                int recoveryNeedTime = Singleton<VCoffinManager>.Instance.GetNeedTimeByGrade(_pUnit.GetGrade());
                System.TimeSpan timeSp = _pUnit.m_Data.m_coffinDate.AddSeconds(recoveryNeedTime) - NetDateTime.Now;

                if (_pUnit.m_Data.m_coffinDate.AddSeconds(recoveryNeedTime) < NetDateTime.Now)
                {
                    restTimeText.text = Localization.Get("recovery_done");
                }
                else if (timeSp.Days > 0)
                {
                    restTimeText.text = string.Format(Localization.Get("timeCount"), timeSp.Days, timeSp.Hours);
                }
                else
                {
                    restTimeText.text = string.Format(Localization.Get("timeCount3"), timeSp.Hours, timeSp.Minutes);
                }
            }
            else
            {
                tr_recovery.gameObject.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Fills the extractor preview slots from selectUnitList, totals the reward for each reward
    /// kind, then lays out one icon per kind with a nonzero total as a centered row.
    /// </summary>
    public void RefreshExtractCha()
    {
        if (set_extractorUnit == null)
            set_extractorUnit = set_extractor.Find("set_fireCha").GetChild(0);

        Transform tr_extractList = set_extractor.GetChild(1).GetChild(0);

        // Five buckets, one per reward string below; the capacity is MAXExtractUnit / 2 = 5.
        List<int> viewAry = new List<int>(MAXExtractUnit / 2);
        viewAry.Add(0);
        viewAry.Add(0);
        viewAry.Add(0);
        viewAry.Add(0);
        viewAry.Add(0);


        int validCount = 0;

        for (int i = 0; i < set_extractorUnit.childCount; i++)
        {
            if (selectUnitList.Count > i)
            {
                set_extractorUnit.GetChild(i).GetComponent<ButtonHelper_Long>().index = (selectUnitList[i].GetUniqID());
                set_extractorUnit.GetChild(i).GetComponent<UISprite>().spriteName = selectUnitList[i].GetResName();

                // The reward row is chosen by the unit's grade; a grade without a row adds
                // nothing.
                T_Character_Dismissal_Reward dismissInfo = Singleton<AssetManager>.Instance.character_Dismissal.Find(m => { return m._character_grade == selectUnitList[i].GetGrade(); });
                if (dismissInfo == null) 
                    continue;

                switch (dismissInfo._reward_strID)
                {
                    case "1_STAR_SEALED_STONE":
                        // validCount counts buckets as they first become nonzero, so it equals the
                        // number of icons shown later.
                        if (viewAry[0] == 0)
                            ++validCount;
                        viewAry[0] += dismissInfo._reward_value;
                        break;

                    case "2_STAR_SEALED_STONE":
                        if (viewAry[1] == 0)
                            ++validCount;
                        viewAry[1] += dismissInfo._reward_value;
                        break;

                    case "3_STAR_SEALED_STONE":
                        if (viewAry[2] == 0)
                            ++validCount;
                        viewAry[2] += dismissInfo._reward_value;
                        break;

                    case "4_STAR_SEALED_STONE":
                        if (viewAry[3] == 0)
                            ++validCount;
                        viewAry[3] += dismissInfo._reward_value;
                        break;

                    case "5_STAR_SEALED_STONE":
                        if (viewAry[4] == 0)
                            ++validCount;
                        viewAry[4] += dismissInfo._reward_value;
                        break;
                }
            }
            else
            {
                set_extractorUnit.GetChild(i).GetComponent<ButtonHelper_Long>().index = (0);
                set_extractorUnit.GetChild(i).GetComponent<UISprite>().spriteName = string.Empty;
                continue;
            }

        }


        int posIndex = 0;
        for (int k = 0; k < viewAry.Count; ++k)
        {
            Transform target = tr_extractList.GetChild(k);
            // Each icon is hidden first and shown again only if its bucket has a total.
            target.gameObject.SetActive(false);

            if (target == null || viewAry[k] <= 0) continue;

            Vector3 tempPos = target.localPosition;
            // Centers validCount icons 58 apart; with 3 icons they get x = -58, 0 and 58.
            tempPos.x = -29f * (validCount - 1) + (58f * posIndex);

            target.localPosition = tempPos;

            target.gameObject.SetActive(true);

            UISprite spr = target.GetChild(0).GetComponent<UISprite>();
            UILabel label = target.GetChild(1).GetComponent<UILabel>();


            // The sprite comes from the reward row of grade k + 1, so bucket k is paired with
            // grade k + 1 here.
            T_Character_Dismissal_Reward dismissInfo = Singleton<AssetManager>.Instance.character_Dismissal.Find(m => { return m._character_grade == k + 1; });
            T_Item_Material_Info item = Singleton<AssetManager>.Instance.item_Material_Info.Find(m => { return m._str_ID == dismissInfo._reward_strID; });

            spr.spriteName = item._res_name;
            label.text = viewAry[k].ToString();

            ++posIndex;
        }
    }

    /// <summary>
    /// Background tint by kind: serve red, main magenta, others black when alive or clear when
    /// dead; each color is multiplied by 0.6, alpha included.
    /// </summary>
    Color GetBgColor(VPlayerUnit _playerUnit)
    {
        switch ((NCharacter.eKindOFVamp)_playerUnit.HumanType)
        {
            case NCharacter.eKindOFVamp.E_KOV_SERVE:       
                return Color.red * 0.6f;

            case NCharacter.eKindOFVamp.E_KOV_MAIN:          
                return Color.magenta * 0.6f;

            default:                                          
                return _playerUnit.IsAliveType() ? Color.black * 0.6f : Color.clear;
        }
    }

    #endregion

    bool IsDeckMode{ get { if (uiMode == defChaSelectMode) { return true; } return false; } }
    bool IsBreedMode { get { if (uiMode == defBreedMode) { return true; } return false; } }
    bool IsCoffinMode { get { if (uiMode == defCoffinMode) { return true; } return false; } }
    bool IsExtractorMode { get { if (uiMode == defExtractorMode) { return true; } return false; } }
    bool IsCollectDungeonMode { get { if (uiMode == defCollectDungeonMode) { return true; } return false; } }

    /// <summary>
    /// Fills the colosseum header with the viewed week's name and shows one job icon per pickable
    /// job, hiding spare icons; a null job list shows none.
    /// </summary>
    private void SetColosseumViewInfo()
    {
        int weekIndex = Singleton<VMColosseum>.Instance.ViewingWeekIndex;
        string colosseumLabel = string.Format("{0} ({1})",
                                               Localization.Get("SetParty7"),
                                               Singleton<VMColosseum>.Instance.GetColosseumLeagueWeekName(weekIndex));

        set_colosseumDataInfo.Find("title").GetComponent<UILabel>().text = colosseumLabel;

        Transform tr_setJobIconTR = set_colosseumDataInfo.Find("set_job");

        List<int> pickableJobIDList = Singleton<VMColosseum>.Instance.GetPickableJobListFromDay(weekIndex);
        if (pickableJobIDList == null)
            pickableJobIDList = new List<int>();

        for (int i = 0; i < tr_setJobIconTR.childCount; ++i)
        {
            if (i >= pickableJobIDList.Count)
            {
                tr_setJobIconTR.GetChild(i).gameObject.SetActive(false);
            }
            else
            {
                tr_setJobIconTR.GetChild(i).gameObject.SetActive(true);
                // The icon's sprite name is the job ID as text.
                tr_setJobIconTR.GetChild(i).GetComponent<UISprite>().spriteName = pickableJobIDList[i].ToString();
            }
        }
    }

    /// <summary>
    /// Moves the pop-up to the tapped item and activates it.
    /// </summary>
    private void SubMenuOn(Transform _trans)
    {
        set_subMenu.position = _trans.position;
        GameManager.Instance.InitActiveGameObject(set_subMenu.gameObject);
    }

    private void SubMenuOff()
    {
        set_subMenu.gameObject.SetActive(false);
    }
    #region PartyControl

    /// <summary>
    /// Adds the unit to curPartyUnitList or removes it. Adding fails with a popup for a dead unit,
    /// for a working unit in normal or collection mode, for a second unit with the same asset ID,
    /// or for a full party with no 0 placeholders. Buffs are reapplied except on the full-party
    /// path, which returns early.
    /// </summary>
    void SetParty(VPlayerUnit _selectPlayerUnit)
    {
        Singleton<VPlayerManager>.Instance.RefreshPartyList(Singleton<VUserManager>.Instance.GetGameMode());
        
        bool exist = curPartyUnitList.Contains(_selectPlayerUnit.GetUniqID());

        int currentMemberCount = Singleton<VPlayerManager>.Instance.Deck_PlayerCount();


        if (exist == false)
        {
            

            if (_selectPlayerUnit.IsAliveType() == false)
            {
                CommonPopupManager.Instance.SimpleError("error_partyMemberDead");
                return;
            }

            if (_selectPlayerUnit.GetWorkType() >= (int)NCharacter.eWORKTYPE.WORK_START)
            {
                if (Singleton<VUserManager>.Instance.IsNormalGameMode()
                    || Singleton<VUserManager>.Instance.GetGameMode() == VGConstant.GAMEMODE_COLLECTION)
                {
                    CommonPopupManager.Instance.SimpleError("error_already_working_character");
                    return;
                }
            }

            
            
            // Party limit comes from Max_GAME_CHA (default 4), or a fixed 6 in colosseum.
            int maxCount = Singleton<VGConfig>.Instance.GetInt("Max_GAME_CHA", 4);

            if (Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_COLOSSEUM)
                maxCount = 6;

            if (curPartyUnitList.Count < maxCount)
            {
                for (int i = 0; i < curPartyUnitList.Count; i++)
                {
                    VPlayerUnit unit = Singleton<VPlayerManager>.Instance.FindUniqID(curPartyUnitList[i]);
                    
                    // Two units that share an asset ID cannot both be in the party.
                    if (unit != null
                        && unit.m_Data.m_assetID == _selectPlayerUnit.m_AssetInfo.ID)      
                    {
                        
                        CommonPopupManager.Instance.SimpleError("error_PartySameMemeber");
                        return;
                    }

                }

                
                curPartyUnitList.Add(_selectPlayerUnit.GetUniqID());
            }
            else
            {
                // When the list is full, 0 entries (empty slots written by drag reordering) are
                // removed to make room for the new unit.
                bool existEmptySlot = false;
                for (int i = curPartyUnitList.Count - 1; i >= 0; i--)
                {
                    if (curPartyUnitList[i] == 0)
                    {
                        existEmptySlot = true;
                        curPartyUnitList.Remove(curPartyUnitList[i]);
                    }
                }

                if (!existEmptySlot)
                {
                    CommonPopupManager.Instance.SimpleError("error_partyMemberFull");
                }
                else
                {
                    curPartyUnitList.Add(_selectPlayerUnit.GetUniqID());
                }

                return;
            }


        }
        else
        {
            
            // Removal has no checks, so dead or working units can always leave.
            curPartyUnitList.Remove(_selectPlayerUnit.GetUniqID());
        }



        ApplyPartySkill();
    }

    /// <summary>
    /// Clears all party buffs, then re-initializes party skills for each unit still in the edited
    /// party; IDs that match no unit are skipped.
    /// </summary>
    void ApplyPartySkill()
    {
        Singleton<CharacterContainer>.Instance.ResetBuffPack();

        for (int i = 0; i < curPartyUnitList.Count; ++i)
        {
            VPlayerUnit player = Singleton<VPlayerManager>.Instance.FindUniqID(curPartyUnitList[i]);
            if (player != null)
            {
                player.InitPartySkillUpdate();
            }
        }
    }

    /// <summary>
    /// Saves the viewed day's deck before moving to the previous day, because SetList reloads the
    /// party from storage and would drop the edits.
    /// </summary>
    public void OnClick_ShowPrevDayPartyForColosseum()
    {
        SaveCurrentDeck();
        int weekIndex = Singleton<VMColosseum>.Instance.ViewingWeekIndex;
        int prevIndex = Singleton<VMColosseum>.Instance.GetNextOrPrevDayLeagueNumber(weekIndex, true);
        Singleton<VMColosseum>.Instance.ViewingWeekIndex = prevIndex;

        RefreshUI();
    }

    /// <summary>
    /// Same as the previous-day handler, stepping forward.
    /// </summary>
    public void OnClick_ShowNextDayPartyForColosseum()
    {
        SaveCurrentDeck();
        int weekIndex = Singleton<VMColosseum>.Instance.ViewingWeekIndex;
        int nextIndex = Singleton<VMColosseum>.Instance.GetNextOrPrevDayLeagueNumber(weekIndex, false);
        Singleton<VMColosseum>.Instance.ViewingWeekIndex = nextIndex;

        RefreshUI();
    }

    /// <summary>
    /// A press on a deck portrait starts the drag-or-tap coroutine for that slot.
    /// </summary>
    void PressCha()
    {
        
        Transform tr_portrait = UIDragSimple.current.transform;
        StartCoroutine(ChangePosition_Coroutine(tr_portrait));
    }

    /// <summary>
    /// Runs while the press is held: the pressed portrait follows the pointer horizontally within
    /// bounds and the others slide toward slot positions in their current x order. On release a
    /// short, small move counts as a tap; anything else rewrites curPartyUnitList in the new order.
    /// </summary>
    IEnumerator ChangePosition_Coroutine(Transform _trans)
    {
        long uid = _trans.GetComponent<ButtonHelper_Long>().index;

        List<Transform> portraitTrans = new List<Transform>();
        // Horizontal drag limit: ±280 normally, ±406 in hard mode, where the row holds 8 slots.
        int max = Singleton<VUserManager>.Instance.GameMode != VGConstant.GAMEMODE_HARD ? 280 : 406;
        int maxJIndex = 4;
        // Must match ShowDeck's slot count so every index below maxJIndex exists in the deck row.
        switch(Singleton<VUserManager>.Instance.GameMode)
        {
            case VGConstant.GAMEMODE_HARD:
                maxJIndex = 8;
                break;

            case VGConstant.GAMEMODE_COLLECTION:
                maxJIndex = Singleton<VMCollection>.Instance.MaxUnitCount;
                break;

            case VGConstant.GAMEMODE_COLOSSEUM:
                maxJIndex = Singleton<VGConfig>.Instance.Get("Max_Colosseum_Unit", 6).ToInt();
                break;

            default:
                maxJIndex = 4;
                break;
        }

        float[] dx = new float[maxJIndex];
        List<long> uIDList = new List<long>();

        // Starting local x, compared with the end position to tell a tap from a drag.
        float dist = _trans.localPosition.x;

        SubMenuOff();
        for (int jIndex = 0; jIndex < maxJIndex; jIndex++)
        {
            Transform tr = set_deck.GetChild(0).GetChild(jIndex);
            // Inactive slots are skipped, so portraitTrans can be shorter than dx, while dx keeps
            // each slot's own index.
            if (!tr.gameObject.activeSelf)      
                continue;

            portraitTrans.Add(tr);
            uIDList.Add(tr.GetComponent<ButtonHelper_Long>().index);
            dx[jIndex] = GameManager.Instance.SetIconArrayPosY(maxJIndex, jIndex, 116).y;
        }

        float delay = 0.0f;
        // Runs once per frame while any key or mouse button is held.
        while (Input.anyKey)
        {
            delay += Time.deltaTime;
            // Sorted right to left every frame, so the portrait at sorted position i moves toward
            // dx[i].
            portraitTrans.Sort((Transform a, Transform b) => { return (a.localPosition.x > b.localPosition.x) ? -1 : 1; });

            for (int i = 0; i < portraitTrans.Count; i++)
            {
                if (portraitTrans[i] == _trans)     
                {
                    Vector3 mousePos = Input.mousePosition;
                    Vector3 tempPos = UICamera.currentCamera.ScreenToWorldPoint(mousePos);
                    tempPos.z = 0.0f;
                    tempPos.y = portraitTrans[i].position.y;
                    portraitTrans[i].position = tempPos;

                    // Keeps the dragged portrait within ±max in local x.
                    if (portraitTrans[i].localPosition.x < -max || portraitTrans[i].localPosition.x > max)
                    {
                        Vector3 pos = portraitTrans[i].localPosition;
                        if (portraitTrans[i].localPosition.x < -max)
                        {
                            pos.x = -max;
                        }
                        else if (portraitTrans[i].localPosition.x > max)
                        {
                            pos.x = max;
                        }
                        portraitTrans[i].localPosition = pos;
                    }
                }
                else
                {

                    // Lerping by 10 × frame time moves each other portrait part of the way toward
                    // its target every frame.
                    portraitTrans[i].localPosition = Vector3.Lerp(portraitTrans[i].localPosition, (Vector3.right * dx[i]), Time.deltaTime * 10.0f);
                }
            }

            yield return null;
        }

        dist -= _trans.localPosition.x;
        // A tap is held under 0.3 seconds and moved at most 50 units; the portrait snaps back to
        // its slot and the pop-up opens as if it had been clicked.
        if (delay < 0.3f &&
            Mathf.Abs(dist) <= 50.0f)
        {
            int myIndex = portraitTrans.IndexOf(_trans);
            _trans.localPosition = new Vector3(dx[myIndex], _trans.localPosition.y, _trans.localPosition.z);
            OnClickUnitSelectTrans(_trans);
        }
        else
        {
            curPartyUnitList.Clear();
            // Ascending x rebuilds the party from left to right, including 0 IDs from empty slots;
            // position i gets dx[count - 1 - i] because dx was matched against the descending
            // order used during the drag.
            portraitTrans.Sort((Transform a, Transform b) => { return (a.localPosition.x >= b.localPosition.x) ? 1 : -1; });

            for(int i = 0; i< portraitTrans.Count; ++i)
            {
                long uID = portraitTrans[i].GetComponent<ButtonHelper_Long>().index;
                curPartyUnitList.Add(uID);

                portraitTrans[i].localPosition = new Vector3(dx[portraitTrans.Count - 1 - i], portraitTrans[i].localPosition.y, portraitTrans[i].localPosition.z);

            }

            // Marks the edit so it is saved on close.
            isDirty = true;
        }
    }

    #endregion

    /// <summary>
    /// Click handler of the pooled list items.
    /// </summary>
    void OnClickUnit()
    {
        OnClickUnitSelectTrans(UIButton.current.transform);
    }

    /// <summary>
    /// Routes a tap on a list item or deck portrait by mode. The unit ID is first copied onto the
    /// pop-up so its buttons (member info, join, coffin) act on this unit; ID 0 only closes the
    /// pop-up.
    /// </summary>
    void OnClickUnitSelectTrans(Transform _trans)
    {
        long uID = _trans.GetComponent<ButtonHelper_Long>().index;
        set_subMenu.GetComponent<ButtonHelper_Long>().index = uID;

        if (uID == 0)
        {
            SubMenuOff();
            return;
        }

        bool isNewUnit = Singleton<VPlayerManager>.Instance.IsNewItemID(uID);

        switch (uiMode)
        {
            case defChaSelectMode:
                
                {
                    SubMenuOn(_trans);

                    bool existCurPartyUnitList = curPartyUnitList.Contains(uID);

                    // Party mode shows pop-up children 0 and 1; child 1 becomes the join or leave
                    // button, with the label chosen by membership.
                    set_subMenu.GetChild(0).gameObject.SetActive(true);
                    set_subMenu.GetChild(1).gameObject.SetActive(true);
                    set_subMenu.GetChild(2).gameObject.SetActive(false);
                    set_subMenu.GetChild(3).gameObject.SetActive(false);

                    if (existCurPartyUnitList)
                        set_subMenu.GetChild(1).GetChild(0).GetComponent<UILabel>().text = Localization.Get("PartyOut");
                    else
                        set_subMenu.GetChild(1).GetChild(0).GetComponent<UILabel>().text = Localization.Get("PartyIn");
                }
                break;

            case defCoffinMode:
                // Opening a unit in coffin mode clears its new marker.
                if (isNewUnit)
                {
                    Singleton<VPlayerManager>.Instance.RemoveNewItemID(uID);     
                }

                VPlayerUnit unitInfo = Singleton<VPlayerManager>.Instance.FindUniqID(uID);

                // Recovery kind: finish if the time is up and rebuild the list in the callback,
                // else open the recover screen. Kinds at or above vampire do nothing; lower kinds
                // open immediate revive when a coffin slot is free, with DoRecover as its
                // callback.
                if (unitInfo.HumanType == (int)NCharacter.eKindOFVamp.E_KOV_RECOVERY)
                {
                    
                    int recoveryNeedTime = Singleton<VCoffinManager>.Instance.GetNeedTimeByGrade(unitInfo.GetGrade());
                    System.TimeSpan timeSp = unitInfo.m_Data.m_coffinDate.AddSeconds(recoveryNeedTime) - NetDateTime.Now;

                    if (timeSp.TotalSeconds <= 0)
                    {
                        Singleton<VCoffinManager>.Instance.RecoverDone(unitInfo.GetUniqID(), () =>
                        {
                            CommonPopupManager.Instance.SimpleError("recovery_done");
                            SetList();
                        });
                    }
                    else
                    {
                        Singleton<UI_Control>.Instance.UIOn_CoffinRecover(unitInfo.GetUniqID());
                    }
                }
                else if (unitInfo.HumanType >= (int)NCharacter.eKindOFVamp.E_KOV_VAMPIRE)
                {
                    return;
                }
                else
                {
                    if (Singleton<VCoffinManager>.Instance.IsValidCoffinSlot())
                    {
                        Singleton<UI_Control>.Instance.UIOn_ImmediateRevive(uID, DoRecover);
                    }
                    else
                    {
                        CommonPopupManager.Instance.SimpleError(Localization.Get("error_coffinSlot_full"));
                    }
                }
                break;

            case defBreedMode:
                {
                    set_subMenu.GetChild(0).gameObject.SetActive(true);
                    set_subMenu.GetChild(1).gameObject.SetActive(false);
                    set_subMenu.GetChild(2).gameObject.SetActive(false);
                    set_subMenu.GetChild(3).gameObject.SetActive(false);

                    if (isNewUnit)
                    {
                        Singleton<VPlayerManager>.Instance.RemoveNewItemID(uID);     
                    }


                    VPlayerUnit breedUnitInfo = Singleton<VPlayerManager>.Instance.FindUniqID(uID);
                    // Working and locked units are refused before the selection changes.
                    if (breedUnitInfo.GetWorkType() >= (int)NCharacter.eWORKTYPE.WORK_START)
                    {
                        CommonPopupManager.Instance.SimpleError("error_already_working_character");
                        return;
                    }

                    if (breedUnitInfo.GetLockType() == (int)NCharacter.eLockType.E_NCharacter_Lock)
                    {
                        CommonPopupManager.Instance.SimpleError("error_Locked_character");
                        return;
                    }


                    // Toggles selection; adding stops silently at MAXBiteSlot units.
                    if (selectUnitList.Contains(breedUnitInfo))
                        selectUnitList.Remove(breedUnitInfo);
                    else
                    {
                        
                        if (selectUnitList.Count >= MAXBiteSlot)
                            return;

                        selectUnitList.Add(breedUnitInfo);
                    }


                    // Redraws the breed panel and only the pooled item showing this unit, found by
                    // ID; if it is scrolled off, it is drawn when next recycled.
                    ShowBreed();
                    breedUnitInfo.RefreshOptionList();

                    Transform tr = wrapContent.transform;
                    for (int i = 0; i < tr.childCount; ++i)
                    {
                        Transform child = tr.GetChild(i);
                        if (child.GetComponent<ButtonHelper_Long>().index == uID)
                        {
                            int index = partyUnitList.IndexOf(breedUnitInfo);
                            wrapContent.UpdateItem(child, index);
                            break;
                        }
                    }
                }
                break;

            case defExtractorMode:
                {
                    set_subMenu.GetChild(0).gameObject.SetActive(true);
                    set_subMenu.GetChild(1).gameObject.SetActive(false);
                    set_subMenu.GetChild(2).gameObject.SetActive(false);
                    set_subMenu.GetChild(3).gameObject.SetActive(false);

                    if (isNewUnit)
                    {
                        Singleton<VPlayerManager>.Instance.RemoveNewItemID(uID);
                    }


                    VPlayerUnit extractUnitInfo = Singleton<VPlayerManager>.Instance.FindUniqID(uID);
                    if (extractUnitInfo.GetWorkType() >= (int)NCharacter.eWORKTYPE.WORK_START)
                    {
                        CommonPopupManager.Instance.SimpleError("error_already_working_character");
                        return;
                    }

                    // The main unit is ignored silently; resting, deck and locked units get an
                    // error popup.
                    if (extractUnitInfo.HumanType == (int)NCharacter.eKindOFVamp.E_KOV_MAIN)
                        return;

                    if (Singleton<VCoffinManager>.Instance.IsRestUnit(uID))
                    {
                        CommonPopupManager.Instance.SimpleError("error_cantExtract_recover");
                        return;
                    }

                    bool existDeck = Singleton<VPlayerManager>.Instance.Deck_IsExistID(extractUnitInfo.GetUniqID());
                    if (existDeck==true)
                    {
                        CommonPopupManager.Instance.SimpleError("error_cantExtract_party");
                        return;
                    }

                    extractUnitInfo.RefreshOptionList();
                    
                    if (extractUnitInfo.GetLockType() == (int)NCharacter.eLockType.E_NCharacter_Lock)
                    {
                        CommonPopupManager.Instance.SimpleError("error_Locked_character");
                        return;
                    }


                    if (selectUnitList.Contains(extractUnitInfo))
                        selectUnitList.Remove(extractUnitInfo);
                    else
                    {
                        
                        // Selection stops silently at MAXExtractUnit units.
                        if (selectUnitList.Count >= MAXExtractUnit)
                            return;

                        selectUnitList.Add(extractUnitInfo);
                    }

                    for (int i = 0; i < wrapContent.transform.childCount; i++)
                    {
                        Transform child = wrapContent.transform.GetChild(i);
                        if (child.GetComponent<ButtonHelper_Long>().index == uID)
                        {
                            int index = partyUnitList.IndexOf(extractUnitInfo);
                            wrapContent.UpdateItem(child, index);
                            break;
                        }
                    }

                    RefreshExtractCha();
                }
                break;

            // Same pop-up behavior as party mode.
            case defCollectDungeonMode:
                
                {
                    SubMenuOn(_trans);

                    bool existCurPartyUnitList = curPartyUnitList.Contains(uID);

                    set_subMenu.GetChild(0).gameObject.SetActive(true);
                    set_subMenu.GetChild(1).gameObject.SetActive(true);
                    set_subMenu.GetChild(2).gameObject.SetActive(false);
                    set_subMenu.GetChild(3).gameObject.SetActive(false);

                    if (existCurPartyUnitList)
                        set_subMenu.GetChild(1).GetChild(0).GetComponent<UILabel>().text = Localization.Get("PartyOut");
                    else
                        set_subMenu.GetChild(1).GetChild(0).GetComponent<UILabel>().text = Localization.Get("PartyIn");
                }
                break;
        }
    }

    /// <summary>
    /// Saves the edited party when it differs from the stored deck, then closes the screen.
    /// </summary>
    public void OnClick_ConfirmSetParty()
    {
        SaveCurrentDeck();

        HFramework.Singleton<UI_Control>.Instance.CloseUI(eGUISetID.CharacterSelect);
    }

    /// <summary>
    /// Fills the party greedily from the highest-level units in the roster, skipping duplicate
    /// asset IDs, dead units and mode-specific exclusions, up to the mode's party limit or the
    /// number of deck slots.
    /// </summary>
    public void OnClick_SetRecommandParty()
    {
        List<VPlayerUnit> allMember = new List<VPlayerUnit>(partyUnitList);
        if (sortLv == null)
            sortLv = new SortLV();
        sortLv.descOrder = true;
        // Sorts a copy, so the displayed order of partyUnitList is unchanged.
        allMember.Sort(sortLv);

        curPartyUnitList.Clear();
        List<int> tempMember = new List<int>();

        Transform tr = set_deck.GetChild(0);
        int allyIdx = 0;

        int curPartyMaxMemberCount = Singleton<VPlayerManager>.Instance.GetMaxPartyMemberCountInGameMode(Singleton<VUserManager>.Instance.GetGameMode());

        for (int i = 0; i < tr.childCount; i++)
        {
            if (allMember.Count > i)
            {
                // allyIdx picks the unit and moves past unusable ones; the j loop only bounds the
                // attempts, and its final break accepts allMember[allyIdx].
                for(int j = allyIdx; j < allMember.Count; j++)
                {
                    // List<int>.Find returns 0 when nothing matches, so a nonzero result means
                    // that asset ID has already joined.
                    if (tempMember.Find(m => { return m == allMember[allyIdx].m_AssetInfo.ID; }) != 0)
                    {
                        allyIdx++;
                        continue;
                    }

                    if (allMember[allyIdx].IsAliveType() == false)
                    {
                        allyIdx++;
                        continue;
                    }

                    int gameMode = Singleton<VUserManager>.Instance.GameMode;
                    switch (gameMode)
                    {
                        // Story VK mode skips units at or below the vampire kind; normal, boss and
                        // collection modes skip working units; colosseum adds no exclusion.
                        case VGConstant.GAMEMODE_STORY_VK:
                            if (allMember[allyIdx].HumanType <= (int)NCharacter.eKindOFVamp.E_KOV_VAMPIRE)
                            {
                                allyIdx++;
                                continue;
                            }
                            break;

                        case VGConstant.GAMEMODE_NORMAL:
                        case VGConstant.GAMEMODE_BOSS:
                        case VGConstant.GAMEMODE_COLLECTION:
                            
                            if (allMember[allyIdx].GetWorkType() >= (int)NCharacter.eWORKTYPE.WORK_START)
                            {
                                allyIdx++;
                                continue;
                            }
                            break;

                        case VGConstant.GAMEMODE_COLOSSEUM:
                            break;
                    }

                    break;
                }

                // Every remaining unit was skipped.
                if (allMember.Count <= allyIdx)
                    break;

                tempMember.Add(allMember[allyIdx].m_AssetInfo.ID);
                curPartyUnitList.Add(allMember[allyIdx].GetUniqID());

                // Redraws every pooled item so the join markers follow the new party.
                for (int j = 0; j < wrapContent.transform.childCount; j++)
                {
                    long uID = wrapContent.transform.GetChild(j).GetComponent<ButtonHelper_Long>().index;

                    Transform child = wrapContent.transform.GetChild(j);
                    int index = partyUnitList.FindIndex(m => { return m.GetUniqID() == uID; });
                    wrapContent.UpdateItem(child, index);
                }
            }
            
            // Moves past the unit just added before filling the next slot.
            allyIdx++;

            if (allMember.Count <= allyIdx)
                break;

            if (curPartyUnitList.Count >= curPartyMaxMemberCount)
                break;

        }
        tempMember.Clear();

        isDirty = true;

        ShowDeck();
        SubMenuOff();
    }

    /// <summary>
    /// Empties the edited party, redraws every pooled item and the deck row, and marks the change
    /// for saving.
    /// </summary>
    public void OnClick_UnselectAllparty()
    {
        curPartyUnitList.Clear();

        Transform tr = set_deck.GetChild(0);
        for (int i = 0; i < wrapContent.transform.childCount; i++)
        {
            long uID = wrapContent.transform.GetChild(i).GetComponent<ButtonHelper_Long>().index;

            int index = partyUnitList.FindIndex(m => { return m.GetUniqID() == uID; });
            Transform child = wrapContent.transform.GetChild(i);
            wrapContent.UpdateItem(child, index);
        }

        isDirty = true;

        ShowDeck();
        SubMenuOff();
    }

    void OnClickDone()
    {
        HFramework.Singleton<UI_Control>.Instance.CloseUI(eGUISetID.CharacterSelect);
    }

    /// <summary>
    /// Opens details for the unit stored on the pop-up and clears its new marker.
    /// </summary>
    public void OnClick_MemberInfo()
    {
        long uID = set_subMenu.GetComponent<ButtonHelper_Long>().index;
        Singleton<UI_Control>.Instance.UIOn_MemberInfo(uID);
        Singleton<VPlayerManager>.Instance.RemoveNewItemID(uID);

        SubMenuOff();
    }

    /// <summary>
    /// Join or leave for the unit stored on the pop-up. A resting unit cannot join but can leave;
    /// after SetParty the matching list item and the deck row are redrawn and the party is marked
    /// for saving.
    /// </summary>
    public void OnClick_Join()
    {
        Transform tr = UIButton.current.transform;

        long uID = set_subMenu.GetComponent<ButtonHelper_Long>().index;

        VPlayerUnit _selectPlayerUnit = Singleton<VPlayerManager>.Instance.FindUniqID(uID);
        if (_selectPlayerUnit == null)
            return;


        bool exist = curPartyUnitList.Contains(_selectPlayerUnit.GetUniqID());

        if (Singleton<VCoffinManager>.Instance.IsRestUnit(uID) && exist == false)
        {
            CommonPopupManager.Instance.SimpleError("error_recovering_character");
            return;
        }

        Singleton<VPlayerManager>.Instance.RemoveNewItemID(uID);


        SetParty(_selectPlayerUnit);


        Transform tr_wrapContent = wrapContent.transform;
        for (int i = 0; i < tr_wrapContent.childCount; i++)
        {
            Transform child = tr_wrapContent.GetChild(i);
            if (child.GetComponent<ButtonHelper_Long>().index == uID)
            {
                // Only the pooled item currently showing the unit is redrawn.
                int index = partyUnitList.IndexOf(_selectPlayerUnit);

                wrapContent.UpdateItem(child, index);
                break;
            }
        }

        isDirty = true;

        ShowDeck();
        SubMenuOff();
    }

    /// <summary>
    /// Tap on a coffin slot: an occupied slot either finishes recovery when its time is up or opens
    /// the recover screen; a slot at or past the next unlock target starts slot expansion.
    /// </summary>
    void OnClick_RecoveringUnit()
    {
        int index = UIButton.current.transform.GetComponent<ButtonHelper>().index;

        SubMenuOff();

        if (Singleton<VCoffinManager>.Instance.IsRestSlot(index))
        {
            // Reads the occupant ID to test for vacancy; the unit itself is fetched through
            // GetCoffinInfo below.
            long uID = Singleton<VCoffinManager>.Instance.GetCoffininfoByIndex(index);
            if (uID <= 0)
            {
                return;
            }

            long unitID = Singleton<VCoffinManager>.Instance.GetCoffinInfo(index);
            VPlayerUnit unitInfo = Singleton<VPlayerManager>.Instance.FindUniqID(unitID);

            int recoveryNeedTime = Singleton<VCoffinManager>.Instance.GetNeedTimeByGrade(unitInfo.GetGrade());
            System.TimeSpan timeSp = unitInfo.m_Data.m_coffinDate.AddSeconds(recoveryNeedTime) - NetDateTime.Now;

            
            if (timeSp.TotalSeconds <= 0)
            {
                Singleton<VCoffinManager>.Instance.RecoverDone(unitInfo.GetUniqID(), () =>
                {
                    CommonPopupManager.Instance.SimpleError("recovery_done");
                    SetList();
                });
            }
            else
            {
                Singleton<UI_Control>.Instance.UIOn_CoffinRecover(uID);
            }
        }
        else
        {
            int targetSlotIndex = Singleton<VCoffinManager>.Instance.GetUnlockTargetSlotIndex();

            // Unlock targets from 1 through 8 are accepted, and the tapped zero-based index must
            // be at least target - 1; a target of 5 lets indices 4 to 7 start the purchase.
            if (0 < targetSlotIndex && targetSlotIndex <= 8) 
            {
                if (index >= targetSlotIndex-1)
                {
                    ExpendCoffinSlot();
                }
            }
            else
            {
                return;
            }
        }
    }

    /// <summary>
    /// Pop-up coffin button: runs DoRecover for the stored unit.
    /// </summary>
    public void OnClick_VampUnit()
    {
        long uID = set_subMenu.GetComponent<ButtonHelper_Long>().index;

        DoRecover(uID);
    }

    /// <summary>
    /// Puts a dead unit into a coffin, or finishes one already recovering. A unit in any deck is
    /// first confirmed out of its decks by popup, then the method runs again for the same ID.
    /// </summary>
    public void DoRecover(long _uID)
    {
        VPlayerUnit selectPlayerUnit = Singleton<VPlayerManager>.Instance.FindUniqID(_uID);
        if (selectPlayerUnit == null)
            return;

        Singleton<VPlayerManager>.Instance.RefreshPartyList(Singleton<VUserManager>.Instance.GetGameMode());

        if (Singleton<VPlayerManager>.Instance.Deck_IsExistID(_uID) == true)
        {
            CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, Localization.Get("error_ArePartyMemeber"), () =>
            {
                // Removal happens before the retry, so the second run passes the deck check.
                Singleton<VPlayerManager>.Instance.Deck_RemoveAll_PlayerID(_uID, true);
                DoRecover(_uID);
                GameObject.FindWithTag("Player").SendMessage("RefreshAllCha");
            });

            return;
        }


        if (selectPlayerUnit.HumanType == (int)NCharacter.eKindOFVamp.E_KOV_RECOVERY)
        {
            int recoveryNeedTime = Singleton<VCoffinManager>.Instance.GetNeedTimeByGrade(selectPlayerUnit.GetGrade());
            System.TimeSpan timeSp = selectPlayerUnit.m_Data.m_coffinDate.AddSeconds(recoveryNeedTime) - NetDateTime.Now;

            if (timeSp.TotalSeconds <= 0)
            {
                Singleton<VCoffinManager>.Instance.RecoverDone(selectPlayerUnit.GetUniqID(), () =>
                {
                    CommonPopupManager.Instance.SimpleError("recovery_done");
                    ShowCoffin();
                    wrapContent.StartScroll(!isDirty, 0);
                });
            }
            else
            {
                Singleton<UI_Control>.Instance.UIOn_CoffinRecover(selectPlayerUnit.GetUniqID());
            }
        }
        else if (selectPlayerUnit.HumanType >= (int)NCharacter.eKindOFVamp.E_KOV_VAMPIRE)
        {
            return;
        }
        else
        {
            // An alive unit gets a toast whose action opens the shop; a full coffin gives the same
            // kind of toast.
            if (selectPlayerUnit.IsAliveType())
            {
                CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.TOAST, Localization.Get("error_already_fullRecover"), Singleton<UI_Control>.Instance.UIOn_Shop);
            }

            else
            {
                if (Singleton<VCoffinManager>.Instance.IsValidCoffinSlot())
                {
                    // After the coffin call completes, the callback redraws the coffin panel and
                    // every pooled item showing this unit; the loop index is passed but
                    // RefreshCharSlot does not read it.
                    Singleton<VCoffinManager>.Instance.AddCoffinUnit(selectPlayerUnit, () =>
                    {
                        ShowCoffin();

                        SubMenuOff();
                        var trs = wrapContent.transform.GetComponentsInChildren<ButtonHelper_Long>();
                        for (int i = 0; i < trs.Length; ++i)
                        {
                            if (trs[i].index == _uID)
                            {
                                RefreshCharSlot(trs[i].transform, selectPlayerUnit, i);
                            }
                        }
                    });
                }
                else
                {
                    CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.TOAST, Localization.Get("error_coffinSlot_full"), Singleton<UI_Control>.Instance.UIOn_Shop);
                }
            }
        }
    }
    

    /// <summary>
    /// Tab click: sorts by the tab's index, reversing direction when the same tab is tapped again.
    /// </summary>
    public void SetTab()
    {
        SubMenuOff();
        int index = UIButton.current.transform.GetComponent<ButtonHelper>().index;

        SetTabIndex(index);
        wrapContent.StartScroll(!isDirty, 0);
    }

    /// <summary>
    /// Applies the sorter for tab _index, records it in the current mode's entry and as beforeSort,
    /// and restarts scrolling at the top. An empty roster yields null, which clears the mode's
    /// sorter.
    /// </summary>
    public void SetTabIndex(int _index)
    {
        Pair<int, SortObj> sortSet = modeAndSort.Find(m => { return m.item1 == uiMode; });
        SortObj sortObj = SetSortMode(partyUnitList, _index);
        sortSet.item2 = sortObj;
        beforeSort = sortObj;
        wrapContent.StartScroll(false, 0);
    }

    #region OptionClickEvent_DEFUNCT_20170419

    public void ClickRightArea()
    {
    }

    public void ClickLeftArea()
    {
    }

    void RecoveryDone(long _uID)
    {
        Singleton<VCoffinManager>.Instance.RecoverDone(_uID, null);
    }

    #endregion

    #region 진화
    /// <summary>
    /// Breed button: asks for confirmation when units are chosen and shows an error otherwise;
    /// ignored outside breed mode.
    /// </summary>
    public void Breed()
    {
        if (uiMode != defBreedMode)
            return;

        if (selectUnitList.Count > 0)
        {
            CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, Localization.Get("confirm_breed", true), BreedConfirm);
        }
        else
        {
            CommonPopupManager.Instance.SimpleError("mainChaLvUpErrMsg1");
        }
    }

    /// <summary>
    /// Removes the unit of a tapped preview slot from selectUnitList and redraws the preview and
    /// the matching list item. An empty preview slot has ID 0, which finds no selected unit, so
    /// nothing is removed.
    /// </summary>
    public void OnClick_UnselectCharacter()
    {
        ButtonHelper_Long btnHelper = UIButton.current.GetComponent<ButtonHelper_Long>();

        long uid = btnHelper.index;
        VPlayerUnit characterInfo = selectUnitList.Find(m=> { return m.GetUniqID() == uid; });

        selectUnitList.Remove(characterInfo);

        switch (uiMode)
        {
            case defBreedMode:
                ShowBreed();
                break;

            case defExtractorMode:
                RefreshExtractCha();
                break;
        }

        Transform tr = wrapContent.transform;
        for(int i=0; i<tr.childCount; ++i)
        {
            Transform child = tr.GetChild(i);
            if(child.GetComponent<ButtonHelper_Long>().index == uid)
            {
                int index = partyUnitList.IndexOf(characterInfo);
                RefreshCharSlot(child,characterInfo, i);
                break;
            }
        }
    }

    /// <summary>
    /// Checks each chosen unit's grade against a minimum main level from config (LimintGrade1 to
    /// LimintGrade5, defaults 1, 1, 11, 16, 21) before starting the breed; the first unit that
    /// fails aborts with a message.
    /// </summary>
    public void BreedConfirm()
    {
        List<long> uIDList = new List<long>();
        int[] limintGradeList = new int[5];
        limintGradeList[0] = Singleton<VGConfig>.Instance.GetInt("LimintGrade1", 1);
        limintGradeList[1] = Singleton<VGConfig>.Instance.GetInt("LimintGrade2", 1);
        limintGradeList[2] = Singleton<VGConfig>.Instance.GetInt("LimintGrade3", 11);
        limintGradeList[3] = Singleton<VGConfig>.Instance.GetInt("LimintGrade4", 16);
        limintGradeList[4] = Singleton<VGConfig>.Instance.GetInt("LimintGrade5", 21);

        int mainLv = Singleton<VPlayerManager>.Instance.GetMainLevel();

        for (int i = 0; i < selectUnitList.Count; ++i)
        {
            int charGrade = selectUnitList[i].GetGrade();
            // Grades 1 to 5 index this array. Example: a grade 4 unit with main level 12: 12 < 16,
            // so the message receives 15 and 4.
            if(mainLv < limintGradeList[charGrade-1])
            {
                string errorMessage = string.Format(Localization.Get("msg_bite_limit", true), limintGradeList[charGrade - 1] - 1, charGrade);
                CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.CONFIRM, errorMessage, null);
                return;
            }

            uIDList.Add(selectUnitList[i].GetUniqID());
        }

        // All UI closes before the breed request is made.
        HFramework.Singleton<UI_Control>.Instance.CloseAllUI();
        Singleton<VPlayerManager>.Instance.BreedOn(uIDList);
    }
    #endregion

    #region 추출
    /// <summary>
    /// Dismiss button: shows an error when nothing is chosen, otherwise a confirmation popup.
    /// </summary>
    public void FireUnits()
    {
        if (selectUnitList.Count == 0)
        {
            CommonPopupManager.Instance.SimpleError("fireGuide");
            return;
        }

        CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, Localization.Get("confirm_fire", true), FireConfirm);
    }

    /// <summary>
    /// Dismisses the chosen units and rebuilds the list when done; any chosen unit of grade 5 or
    /// more adds a second confirmation.
    /// </summary>
    void FireConfirm()
    {
        bool highGrade = false;

        List<long> extractIDs = new List<long>();
        for (int i = 0; i < selectUnitList.Count; ++i)
        {
            extractIDs.Add(selectUnitList[i].GetUniqID());
            if (selectUnitList[i].GetGrade() >= 5)
                highGrade = true;
        }

        if(highGrade)
        {
            string message = Localization.Get("confirm_highGradeDismiss", true);
            CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.YESNO, message, () =>
            {
                Singleton<VPlayerManager>.Instance.Dismiss(extractIDs, SetList);
            });
        }
        else
        {
            Singleton<VPlayerManager>.Instance.Dismiss(extractIDs, SetList);
        }
    }

    #endregion

    #region 관/구급약 제어
    /// <summary>
    /// Buys the next coffin slot using the price row for that slot index; without a row nothing
    /// happens. GOLD selects gold; GEM and any other text select gems.
    /// </summary>
    public void ExpendCoffinSlot()
    {
        int coffinSlot = Singleton<VCoffinManager>.Instance.GetUnlockTargetSlotIndex();

        T_Camp_Coffin_Slot slotInfo = Singleton<AssetManager>.Instance.coffinUnlock.Find(m => { return m._index == coffinSlot; });

        if (slotInfo == null)
            return;

        int costType = defRewardType.Gem;
        switch(slotInfo._cost_type)
        {
            case "GOLD":    costType = defRewardType.Gold;   break;
            case "GEM":     costType = defRewardType.Gem;   break;
        }

        Singleton<VCoffinManager>.Instance.ExpandCoffin(coffinSlot, slotInfo._cost_value, costType, () =>
        {
            ShowCoffin();
        });
    }
    #endregion

    /// <summary>
    /// Buys more member slots and rebuilds the list afterwards.
    /// </summary>
    public void OnClick_ExpandChaSlot()
    {
        Singleton<VPlayerManager>.Instance.ExpendSlot(SetList);
    }

    #region 회수 보고시간 업데이트.
    /// <summary>
    /// Every 60 seconds, redraws the pooled items of resting units so their countdowns stay
    /// current; it waits one frame before the first pass.
    /// </summary>
    IEnumerator CoRefreshCoffinTime()
    {
        yield return null;

        WaitForSeconds waitRoutine = new WaitForSeconds(60f);
        while (true)
        {
            if (Singleton<VCoffinManager>.Instance.RecoveringUnitCount != 0)
            {
                ButtonHelper_Long[] trs = wrapContent.transform.GetComponentsInChildren<ButtonHelper_Long>();
                for (int i = 0; i < trs.Length-1; ++i)
                {
                    if(Singleton<VCoffinManager>.Instance.IsRestUnit(trs[i].index))
                    {
                        VPlayerUnit unitInfo = Singleton<VPlayerManager>.Instance.FindUniqID(trs[i].index);
                        RefreshCharSlot(trs[i].transform, unitInfo, 0);
                    }
                }
            }

            yield return waitRoutine;
        }
    }
    #endregion

    /// <summary>
    /// Breed tab bar: index 1 closes this screen and opens the soul search screen; other indices do
    /// nothing.
    /// </summary>
    public void SetBreedTab()
    {
        int index = UIButton.current.GetComponent<ButtonHelper>().index;

        if(index == 1)
        {
            HFramework.Singleton<UI_Control>.Instance.CloseUI(eGUISetID.CharacterSelect);
            HFramework.Singleton<UI_Control>.Instance.UIOn_SoulSearch();
        }
    }


    /// <summary>
    /// Writes curPartyUnitList into the deck for the current game mode (the viewed day's deck in
    /// colosseum) after mode-specific filtering, then refreshes buffs and characters. Returns early
    /// when members and order already match.
    /// </summary>
    private void SaveCurrentDeck()
    {
        int deckType = Singleton<VPlayerManager>.Instance.GetDeckTypeToGameMode(Singleton<VUserManager>.Instance.GameMode);

        int deckIndex = 0;
        if(Singleton<VUserManager>.Instance.GetGameMode() == VGConstant.GAMEMODE_COLOSSEUM)
        {
            deckIndex = Singleton<VMColosseum>.Instance.GetDeckIndexFromDay(Singleton<VMColosseum>.Instance.ViewingWeekIndex);
        }

        List<long> memberIDList = Singleton<VPlayerManager>.Instance.GetDeck(deckType, deckIndex).GetIDList();
        bool isSameDeck = true;
        // The comparison is position by position, so reordering alone counts as a change.
        if (memberIDList.Count != curPartyUnitList.Count)
        {
            isSameDeck = false;
        }

        if(isSameDeck)
        {
            for(int i=0; i<memberIDList.Count; ++i)
            {
                if (memberIDList[i] != curPartyUnitList[i])
                {
                    isSameDeck = false;
                    break;
                }
            }
        }

        if (isSameDeck)
        {
            return;
        }


        // Story VK mode first removes units at or below the vampire kind from the deck fetched
        // with arguments 3 and 0, then drops one unwanted unit from the edited party.
        if (Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_STORY_VK)
        {
            VPlayerDeck vampDeck = Singleton<VPlayerManager>.Instance.GetDeck(3, 0);
            List<VPlayerUnit> deleteTarget = new List<VPlayerUnit>();
            for (int i = 0; i < vampDeck.GetMaxSlotCount(); ++i)
            {
                VPlayerUnit unit = vampDeck.GetPlayer(i);
                if (unit == null)
                    continue;
                if(unit.HumanType <= (int)NCharacter.eKindOFVamp.E_KOV_VAMPIRE)
                {
                    deleteTarget.Add(unit);
                }
            }

            if(deleteTarget.Count > 0)
            {
                for (int i = 0; i < deleteTarget.Count; i++)
                {
                    Singleton<VPlayerManager>.Instance.Deck_RemovePlayerID(deleteTarget[i].GetUniqID());
                }

                Singleton<VPlayerManager>.Instance.SetSelectDeck(Singleton<VUserManager>.Instance.GameMode);
            }
            

            bool existVampire = false, existDeadBody = false;

            // Scans from the end and stops after the first vampire or dead-kind unit, so at most
            // one is removed per save; the error popup names which kind was removed.
            for (int iter2 = curPartyUnitList.Count - 1; iter2 >= 0; iter2--)
            {
                long playerId = curPartyUnitList[iter2];

                VPlayerUnit unit = Singleton<VPlayerManager>.Instance.FindUniqID(playerId);
                if (unit == null)
                    continue;

                if (unit.HumanType == (int)NCharacter.eKindOFVamp.E_KOV_VAMPIRE)
                {
                    existVampire = true;
                    curPartyUnitList.Remove(curPartyUnitList[iter2]);
                    break;
                }
                else if (unit.HumanType <= (int)NCharacter.eKindOFVamp.E_KOV_DEAD)
                {
                    existDeadBody = true;
                    curPartyUnitList.Remove(curPartyUnitList[iter2]);
                    break;
                }
            }

            if (existVampire)
            {
                CommonPopupManager.Instance.SimpleError("error_PartyOnlyVampire");
            }

            if (existDeadBody)
            {
                CommonPopupManager.Instance.SimpleError("error_partyMemberDead");
            }
        }
        else if(Singleton<VUserManager>.Instance.IsNormalGameMode())
        {
            // Normal modes drop the last working unit found, at most one per save.
            for (int iter2 = curPartyUnitList.Count - 1; iter2 >= 0; iter2--)
            {
                long playerId = curPartyUnitList[iter2];

                VPlayerUnit unit = Singleton<VPlayerManager>.Instance.FindUniqID(playerId);
                if (unit == null)
                    continue;

                if (unit.GetWorkType() >= (int)NCharacter.eWORKTYPE.WORK_START)
                {
                    curPartyUnitList.Remove(curPartyUnitList[iter2]);
                    break;
                }
            }
        }

        else if (Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_COLLECTION)
        {
            for (int iter2 = curPartyUnitList.Count - 1; iter2 >= 0; iter2--)
            {
                long playerId = curPartyUnitList[iter2];

                VPlayerUnit unit = Singleton<VPlayerManager>.Instance.FindUniqID(playerId);
                if (unit == null)
                    continue;

                if (unit.GetWorkType() >= (int)NCharacter.eWORKTYPE.WORK_START)
                {
                    curPartyUnitList.Remove(curPartyUnitList[iter2]);
                    break;
                }
            }
        }

        else if (Singleton<VUserManager>.Instance.GameMode == VGConstant.GAMEMODE_COLOSSEUM)
        {
            // Colosseum drops the last dead-kind unit found, at most one per save.
            bool existDeadBody = false;

            for (int iter2 = curPartyUnitList.Count - 1; iter2 >= 0; iter2--)
            {
                long playerId = curPartyUnitList[iter2];

                VPlayerUnit unit = Singleton<VPlayerManager>.Instance.FindUniqID(playerId);
                if (unit == null)
                    continue;

                if (unit.HumanType <= (int)NCharacter.eKindOFVamp.E_KOV_DEAD)
                {
                    existDeadBody = true;
                    curPartyUnitList.Remove(curPartyUnitList[iter2]);
                    break;
                }
            }

            if (existDeadBody)
            {
                CommonPopupManager.Instance.SimpleError("error_partyMemberDead");
            }
        }

        // Clears the old members from the deck by ID, then adds the edited party in order.
        for (int i = 0; i < memberIDList.Count; ++i)
        {
            Singleton<VPlayerManager>.Instance.Deck_RemovePlayerID(memberIDList[i], scenarioDeck:deckIndex);
        }

        for (int iter2 = 0; iter2 < curPartyUnitList.Count; ++iter2)
        {
            Singleton<VPlayerManager>.Instance.Deck_AddPlayerID(curPartyUnitList[iter2], scenarioDeck: deckIndex);
        }


        // Selects the edited deck; in colosseum the selection then moves to today's deck index, so
        // editing another day's deck does not change the active one.
        Singleton<VPlayerManager>.Instance.SetSelectDeck(Singleton<VUserManager>.Instance.GameMode, scenarioDeck:deckIndex);

        if (Singleton<VUserManager>.Instance.GetGameMode() == VGConstant.GAMEMODE_COLOSSEUM)
        {
            deckIndex = Singleton<VMColosseum>.Instance.GetTodayColosseumDackIndex();
            Singleton<VPlayerManager>.Instance.SetSelectDeck(Singleton<VUserManager>.Instance.GameMode, deckIndex);
        }

        isDirty = false;

        ApplyPartySkill();

        // SendMessage asks the object tagged Player to run RefreshAllCha.
        GameObject.FindWithTag("Player").SendMessage("RefreshAllCha");
    }

    /// <summary>
    /// Grade sort with level as tie-break: groups units by level and emits levels from highest
    /// down, keeping roster order within a level, then buckets by grade 1 to 5 in that order; desc
    /// emits grade 5 first. Example: A (grade 2, lv 10), B (grade 5, lv 10), C (grade 3, lv 20):
    /// the level pass gives C, A, B and the desc grade pass gives B, C, A.
    /// </summary>
    List<VPlayerUnit> RadixSort(List<VPlayerUnit> unitList, bool desc = false)
    {
        List<VPlayerUnit> result = new List<VPlayerUnit>();

        SortedDictionary<int, Queue<VPlayerUnit>> levelListMap = new SortedDictionary<int, Queue<VPlayerUnit>>();

        for (int i = 0; i < unitList.Count; i++)
        {


            if (!levelListMap.ContainsKey(unitList[i].GetLevel()))
            {
                Queue<VPlayerUnit> unitQueue = new Queue<VPlayerUnit>();
                unitQueue.Enqueue(unitList[i]);
                levelListMap.Add(unitList[i].GetLevel(), unitQueue);
            }
            else
            {
                levelListMap[unitList[i].GetLevel()].Enqueue(unitList[i]);
            }
        }

        List<int> levelKeyList = new List<int>(levelListMap.Keys);
        for (int i = levelKeyList.Count - 1; i >= 0; --i)
        {
            Queue<VPlayerUnit> unitQueue = levelListMap[levelKeyList[i]];
            while (unitQueue.Count != 0)
            {
                result.Add(unitQueue.Dequeue());
            }
        }


        // Five grade queues; the fifth is created on first use by the null checks below.
        Queue<VPlayerUnit>[] sortQueue = new Queue<VPlayerUnit>[5];
        for (int i = 0; i < 4; i++)
            sortQueue[i] = new Queue<VPlayerUnit>();


        for (int i = 0; i < result.Count; i++)
        {
            switch (result[i].GetGrade())
            {
                case 1:
                    if(sortQueue[0] == null) sortQueue[0] = new Queue<VPlayerUnit>();
                    sortQueue[0].Enqueue(result[i]);
                    break;

                case 2:
                    if (sortQueue[1] == null) sortQueue[1] = new Queue<VPlayerUnit>();
                    sortQueue[1].Enqueue(result[i]);
                    break;

                case 3:
                    if (sortQueue[2] == null) sortQueue[2] = new Queue<VPlayerUnit>();
                    sortQueue[2].Enqueue(result[i]);
                    break;

                case 4:
                    if (sortQueue[3] == null) sortQueue[3] = new Queue<VPlayerUnit>();
                    sortQueue[3].Enqueue(result[i]);
                    break;

                case 5:
                    if (sortQueue[4] == null) sortQueue[4] = new Queue<VPlayerUnit>();
                    sortQueue[4].Enqueue(result[i]);
                    break;
            }
        }

        result.Clear();
        if (desc)
        {
            for (int i = 4; i >= 0; i--)
            {
                Queue<VPlayerUnit> q = sortQueue[i];
                if (q == null)
                    continue;

                while (q.Count != 0)
                {
                    result.Add(q.Dequeue());
                }
            }
        }
        else
        {
            for (int i = 0; i <= 4; i++)
            {
                Queue<VPlayerUnit> q = sortQueue[i];
                if (q == null)
                    continue;

                while (q.Count != 0)
                {
                    result.Add(q.Dequeue());
                }
            }
        }


        // Copies the result back into the caller's list, so partyUnitList itself is reordered.
        unitList.Clear();

        for (int i = 0; i < result.Count; i++)
        {
            unitList.Add(result[i]);
        }
        return result;
    }

    /// <summary>
    /// Level sort with grade as tie-break: buckets by grade and emits grade 5 first, then groups by
    /// level keeping that order, so equal levels stay highest grade first; desc emits the highest
    /// level first. With A, B and C above, the grade pass gives B, C, A and the desc level pass
    /// gives C, B, A.
    /// </summary>
    List<VPlayerUnit> RadixLvSort(List<VPlayerUnit> unitList, bool desc = false)
    {
        List<VPlayerUnit> result = new List<VPlayerUnit>();

        Queue<VPlayerUnit>[] sortQueue = new Queue<VPlayerUnit>[5];
        for (int i = 0; i < 4; i++)
            sortQueue[i] = new Queue<VPlayerUnit>();


        for (int i = 0; i < unitList.Count; i++)
        {
            switch (unitList[i].GetGrade())
            {
                case 1:
                    if (sortQueue[0] == null) sortQueue[0] = new Queue<VPlayerUnit>();
                    sortQueue[0].Enqueue(unitList[i]);
                    break;

                case 2:
                    if (sortQueue[1] == null) sortQueue[1] = new Queue<VPlayerUnit>();
                    sortQueue[1].Enqueue(unitList[i]);
                    break;

                case 3:
                    if (sortQueue[2] == null) sortQueue[2] = new Queue<VPlayerUnit>();
                    sortQueue[2].Enqueue(unitList[i]);
                    break;

                case 4:
                    if (sortQueue[3] == null) sortQueue[3] = new Queue<VPlayerUnit>();
                    sortQueue[3].Enqueue(unitList[i]);
                    break;

                case 5:
                    if (sortQueue[4] == null) sortQueue[4] = new Queue<VPlayerUnit>();
                    sortQueue[4].Enqueue(unitList[i]);
                    break;
            }
        }
        for (int i = 4; i >= 0; i--)
        {
            Queue<VPlayerUnit> q = sortQueue[i];
            if (q == null)
                continue;

            while (q.Count != 0)
            {
                result.Add(q.Dequeue());
            }
        }


        SortedDictionary<int, Queue<VPlayerUnit>> levelListMap = new SortedDictionary<int, Queue<VPlayerUnit>>();

        for (int i = 0; i < result.Count; i++)
        {


            if (!levelListMap.ContainsKey(result[i].GetLevel()))
            {
                Queue<VPlayerUnit> unitQueue = new Queue<VPlayerUnit>();
                unitQueue.Enqueue(result[i]);
                levelListMap.Add(result[i].GetLevel(), unitQueue);
            }
            else
            {
                levelListMap[result[i].GetLevel()].Enqueue(result[i]);
            }
        }

        result.Clear();

        List<int> levelKeyList = new List<int>(levelListMap.Keys);
        if (desc)
        {
            for (int i = levelKeyList.Count - 1; i >= 0; --i)
            {
                Queue<VPlayerUnit> unitQueue = levelListMap[levelKeyList[i]];
                while (unitQueue.Count != 0)
                {
                    result.Add(unitQueue.Dequeue());
                }
            }
        }
        else
        {
            for (int i = 0; i < levelKeyList.Count; ++i)
            {
                Queue<VPlayerUnit> unitQueue = levelListMap[levelKeyList[i]];
                while (unitQueue.Count != 0)
                {
                    result.Add(unitQueue.Dequeue());
                }
            }
        }


        unitList.Clear();

        for (int i = 0; i < result.Count; i++)
        {
            unitList.Add(result[i]);
        }

        return result;
    }

    /// <summary>
    /// Base comparer for List.Sort. Each subclass's ToString is the name saved to PlayerPrefs and
    /// matched in Awake; descOrder starts true and SetSortMode toggles it.
    /// </summary>
    abstract class SortObj : IComparer<VPlayerUnit>
    {
        public abstract int Compare(VPlayerUnit _lhs, VPlayerUnit _rhs);

        protected SortObj()
        {

        }
        public bool descOrder = true;

        /// <summary>
        /// Shared tie-break: higher grade first, then higher asset ID; it ignores descOrder.
        /// </summary>
        protected int DefaultCompare(VPlayerUnit _lhs, VPlayerUnit _rhs)
        {
            if (_lhs.m_Data.m_grade > _rhs.m_Data.m_grade) return -1;
            if (_lhs.m_Data.m_grade < _rhs.m_Data.m_grade) return 1;

            if (_lhs.m_Data.m_assetID > _rhs.m_Data.m_assetID) return -1;
            if (_lhs.m_Data.m_assetID < _rhs.m_Data.m_assetID) return 1;

            return 0;
        }
    }

    class SortLV : SortObj
    {
        public SortLV()
        {

        }

        public override string ToString()
        {
            return "SortLv";
        }

        /// <summary>
        /// descOrder true puts higher levels first; SetSortMode sends SortLV to RadixLvSort instead
        /// of using this comparer.
        /// </summary>
        public override int Compare(VPlayerUnit _lhs, VPlayerUnit _rhs)
        {
            if (_lhs.m_Data.m_level > _rhs.m_Data.m_level) return descOrder ? -1 : 1;
            if (_lhs.m_Data.m_level < _rhs.m_Data.m_level) return descOrder ? 1 : -1;

            return DefaultCompare(_lhs, _rhs);
        }
    }

    class SortGrade : SortObj
    {
        public SortGrade()
        {

        }
        public override string ToString()
        {
            return "SortGrade";
        }

        /// <summary>
        /// descOrder true puts higher grades first; equal grades compare equal with no tie-break.
        /// </summary>
        public override int Compare(VPlayerUnit _lhs, VPlayerUnit _rhs)
        {
            if (_lhs.m_Data.m_grade > _rhs.m_Data.m_grade) return descOrder ? -1 : 1;
            if (_lhs.m_Data.m_grade < _rhs.m_Data.m_grade) return descOrder ? 1 : -1;

            return 0;
        }
    }

    class SortJobType : SortObj
    {
        public SortJobType()
        {

        }
        public override string ToString()
        {
            return "SortJob";
        }

        /// <summary>
        /// descOrder true puts lower job IDs first; ties fall back to DefaultCompare.
        /// </summary>
        public override int Compare(VPlayerUnit _lhs, VPlayerUnit _rhs)
        {
            if (_lhs.m_AssetJob.ID > _rhs.m_AssetJob.ID) return descOrder ? 1 : -1;
            if (_lhs.m_AssetJob.ID < _rhs.m_AssetJob.ID) return descOrder ? -1 : 1;

            return DefaultCompare(_lhs, _rhs);
        }
    }

    class SortSex : SortObj
    {
        public SortSex()
        {

        }
        public override string ToString()
        {
            return "SortSex";
        }

        /// <summary>
        /// Gender comparer: descOrder true puts lower gender values first. No tab index creates it,
        /// so it comes only from saved settings.
        /// </summary>
        public override int Compare(VPlayerUnit _lhs, VPlayerUnit _rhs)
        {
            if (_lhs.m_AssetInfo._gender > _rhs.m_AssetInfo._gender) return descOrder ? 1 : -1;
            if (_lhs.m_AssetInfo._gender < _rhs.m_AssetInfo._gender) return descOrder ? -1 : 1;

            return DefaultCompare(_lhs, _rhs);
        }
    }


    /// <summary>
    /// Puts units that IsSelectUnit reports as selected first, keeping a reference to the screen to
    /// ask. Ties use DefaultCompare, which ignores descOrder, so repeated taps give the same order.
    /// </summary>
    class SortPartyMember : SortObj
    {
        UI_CharSelectList ui;
        public SortPartyMember(UI_CharSelectList _ui)
        {
            ui = _ui;
        }

        public override string ToString()
        {
            return "SortParty";
        }

        public override int Compare(VPlayerUnit _lhs, VPlayerUnit _rhs)
        {
            if (ui.IsSelectUnit(_lhs.GetUniqID()) && ui.IsSelectUnit(_rhs.GetUniqID())) return DefaultCompare(_lhs, _rhs);
            if (ui.IsSelectUnit(_lhs.GetUniqID()) && !ui.IsSelectUnit(_rhs.GetUniqID())) return -1;
            if (ui.IsSelectUnit(_rhs.GetUniqID()) && !ui.IsSelectUnit(_lhs.GetUniqID())) return 1;

            return DefaultCompare(_lhs, _rhs);
        }
    }

    class SortHuman : SortObj
    {
        public SortHuman()
        {

        }

        public override string ToString()
        {
            return "SortHuman";
        }

        /// <summary>
        /// descOrder true puts lower HumanType values first; ties fall back to DefaultCompare.
        /// </summary>
        public override int Compare(VPlayerUnit _lhs, VPlayerUnit _rhs)
        {
            if (_lhs.HumanType > _rhs.HumanType) return descOrder ? 1 : -1;
            if (_lhs.HumanType < _rhs.HumanType) return descOrder ? -1 : 1;

            return DefaultCompare(_lhs, _rhs);
        }
    }
}
