/*
 * Keeps the battle roster and the stat-buff packs for the running game as one shared singleton.
 * Characters live in four lists: living allies, dead allies, enemies, and battleEnemies (the
 * enemies added as battle-ready). Death, revive and remove calls move characters between these
 * lists or drop them. Lookups and loops decide "ally" or "enemy" relative to a given character's
 * camp, and a charm flag swaps the two sides. Buff packs are held as camp-wide packs plus
 * dictionaries keyed by asset ID, job type and job ID. The TryGet methods create missing entries,
 * the ByCamp getters combine the matching packs with the pack + operator, and AllReleaseStatPack
 * and Clear reset the buff and roster halves separately.
 */
using System.Collections;
using System.Collections.Generic;
using JalbeRa;
using HFramework;
using GameAsset;

public class CharacterContainer : Singleton<CharacterContainer>
{
    /// <summary>
    /// Set by SetBoss, which also appends it to enemies. DeadBoss, ClearBoss and Clear only null
    /// this field and leave the character in the lists.
    /// </summary>
    private Character boss;
    /// <summary>
    /// Added for ally player units whose uniq ID is in the player's deck, and for ally Character
    /// units that are not of Character unit type.
    /// </summary>
    private CharacterBuffStatPack allyBuffPack = new CharacterBuffStatPack();
    /// <summary>
    /// Returned for enemy-camp units outside PvP. In PvP, enemy player units use the defender packs
    /// from the PvP info instead.
    /// </summary>
    private CharacterBuffStatPack enemyBuffPack = new CharacterBuffStatPack();
    /// <summary>
    /// Included for every ally-camp unit that goes through the ByCamp getters.
    /// </summary>
    private CharacterBuffStatPack allMemberPack = new CharacterBuffStatPack();
    /// <summary>
    /// Keyed by unit asset ID (m_AssetInfo.ID). Entries come from RegistByAID and
    /// TryGetIndividualPack.
    /// </summary>
    private Dictionary<int, CharacterBuffStatPack> individualChaDic = new Dictionary<int, CharacterBuffStatPack>();
    /// <summary>
    /// Keyed by job type ID, as produced by RtnJobTypeID or taken from m_JobType.
    /// </summary>
    private Dictionary<int, CharacterBuffStatPack> classApplyDic = new Dictionary<int, CharacterBuffStatPack>();             
    /// <summary>
    /// Keyed by the job asset ID (m_AssetJob.ID).
    /// </summary>
    private Dictionary<int, CharacterBuffStatPack> jobApplyDic = new Dictionary<int, CharacterBuffStatPack>();             

    /// <summary>
    /// Order matters: the leader sits at index BattleConst.Pos.Leader, and ChangeAllyOrder,
    /// GetAlly(int) and the indexed loops depend on positions.
    /// </summary>
    private List<Character> allies = new List<Character>();
    /// <summary>
    /// Filled by AddEnemy and SetBoss. GetLeftEnemyCount reports this list, not battleEnemies.
    /// </summary>
    private List<Character> enemies = new List<Character>();
    /// <summary>
    /// Filled by AddBattleReadyEnemy. Side-relative lookups use this list as the opposing side for
    /// allies.
    /// </summary>
    private List<Character> battleEnemies = new List<Character>();
    /// <summary>
    /// Filled by DeadAlly and emptied by ReviveAlly or ClearAllies. FindCha and the total loops
    /// still search it.
    /// </summary>
    private List<Character> dead_allies = new List<Character>();

    /// <summary>
    /// Decides only by camp and returns the shared pack object itself, so anything the caller
    /// changes on it applies to the whole camp.
    /// </summary>
    public CharacterBuffStatPack GetApplyMemberPack(VIFieldUnit pUnit)
    {
        if (pUnit.IsEnemyCamp == false)
        {
            return allyBuffPack;
        }

        return enemyBuffPack;
    }

    public CharacterBuffStatPack GetCharacterBuffStatPackByCamp(Character rhs)
    {
        if (rhs.IsEnemyCamp == false)
        {
            CharacterBuffStatPack rtnVal = null;

            // Character-type units are routed to the player-unit overload so that deck, individual
            // and job packs apply. Any other ally unit type gets only the two camp-wide packs.
            if(rhs.GetFieldUnitData().GetUnitType() == VIFieldUnit.UnitType.Character)
            {
                rtnVal = GetCharacterBuffStatPackByCamp(rhs.GetPlayerUnit());
            }
            else
            {
                return allyBuffPack + allMemberPack;
            }

            return rtnVal;
               
        }
        else
        {
            return enemyBuffPack;
        }
    }

    /// <summary>
    /// For an ally unit, the result starts from allMemberPack and adds each pack that applies.
    /// Example: a deck unit with an individual pack and a job-type pack but no job-ID pack gets
    /// allMember + ally + individual + job-type.
    /// </summary>
    public CharacterBuffStatPack GetCharacterBuffStatPackByCamp(VPlayerUnit pUnit)
    {
        if (pUnit.IsEnemyCamp == false)
        {
            CharacterBuffStatPack retVal = allMemberPack;

            VPlayerDeck myDeck = VPlayerManager.Instance.GetDeck();

            // Deck membership is checked by uniq ID, so a non-deck ally skips allyBuffPack but
            // still gets the other packs.
            if (myDeck.IsExistID(pUnit.GetUniqID()))
            {
                retVal += allyBuffPack;
            }

            CharacterBuffStatPack individialPack = null;

            if (individualChaDic.TryGetValue(pUnit.m_AssetInfo.ID, out individialPack))
            {
                retVal += individialPack;
            }

            CharacterBuffStatPack jobTypePack = null;

            // Converts the job asset into the job type key used by classApplyDic.
            int jobTypeID = VPlayerUnit.RtnJobTypeID(pUnit.m_AssetJob);

            if (classApplyDic.TryGetValue(jobTypeID , out jobTypePack))
            {
                retVal += jobTypePack;
            }

            CharacterBuffStatPack jobIDPack = null;

           

            if (jobApplyDic.TryGetValue (pUnit.m_AssetJob.ID, out jobIDPack))
            {
                retVal += jobIDPack;
            }  

            return retVal;
        }
        else
        {
            // Outside PvP, every enemy player unit shares enemyBuffPack.
            if (VUserManager.Instance.IsPvpMode())
            {
                // Stays 0 when no defender matches the unit's uniq ID, so an unmatched unit falls
                // back to the first defender's pack.
                int select_index = 0;

                // Colosseum battles read the colosseum's PvP info, and every other PvP mode reads
                // the PvP manager's info. Both search defenceCharData by uniq ID.
                if (VUserManager.Instance.GetGameMode() == (int)VBattleManager.BattleType.COLOSSEUM)
                {
                    for (int i = 0; i < VMColosseum.Instance.pvpInfo.defenceCharData.Count; i++)
                    {
                        if (VMColosseum.Instance.pvpInfo.defenceCharData[i].m_uniqID == pUnit.GetUniqID())
                        {
                            select_index = i;
                            break;
                        }
                    }

                    return VMColosseum.Instance.pvpInfo.GetPack(select_index);
                }
                else
                {
                    for (int i = 0; i < VPvPManager.Instance.pvpInfo.defenceCharData.Count; i++)
                    {
                        if (VPvPManager.Instance.pvpInfo.defenceCharData[i].m_uniqID == pUnit.GetUniqID())
                        {
                            select_index = i;
                            break;
                        }
                    }

                    return VPvPManager.Instance.pvpInfo.GetPack(select_index);
                }
            }
            else
            {
                return enemyBuffPack;
            }
        }
    }

    public CharacterBuffStatPack GetAllAlliesMemberPack()
    {
        return allMemberPack;
    }

    /// <summary>
    /// Enemy-camp units get enemyBuffPack instead of the ally-wide pack.
    /// </summary>
    public CharacterBuffStatPack GetAllMemberPack(VPlayerUnit pUnit)
    {
        if (pUnit.IsEnemyCamp == false)
        {
            return allMemberPack;
        }

        return enemyBuffPack;
    }

    /// <summary>
    /// When the asset ID is not registered, TryGetValue sets retVal to null, so null is returned.
    /// </summary>
    public CharacterBuffStatPack GetIndivPack(VPlayerUnit pUnit)
    {
        CharacterBuffStatPack retVal;

        individualChaDic.TryGetValue(pUnit.m_AssetInfo.ID, out retVal);

        return retVal;
    }

    /// <summary>
    /// Same lookup as the VPlayerUnit overload, by raw asset ID. Returns null when the ID is not
    /// registered.
    /// </summary>
    public CharacterBuffStatPack GetIndivPack (int aID)
    {
        CharacterBuffStatPack retVal;

        individualChaDic.TryGetValue (aID, out retVal);

        return retVal;
    }

    /// <summary>
    /// The list is a snapshot of the dictionary values: later registrations do not appear in it,
    /// but the pack objects are shared with the dictionary.
    /// </summary>
    public List<CharacterBuffStatPack> GetAllIndivPack ()
    {
        return new List<CharacterBuffStatPack>(individualChaDic.Values);
    }

    /// <summary>
    /// Combines the job-type pack and the job-ID pack. Either out value is null when its key is
    /// missing, and both are passed to the + operator as they are.
    /// </summary>
    public CharacterBuffStatPack GetJobBuffPack(VPlayerUnit pUnit)
    {
        CharacterBuffStatPack retVal;
        CharacterBuffStatPack jobVal;

        int jobTypeID = VPlayerUnit.RtnJobTypeID(pUnit.m_AssetJob);

        classApplyDic.TryGetValue(jobTypeID, out retVal);

        jobApplyDic.TryGetValue(pUnit.m_AssetJob.ID, out jobVal);

        return retVal + jobVal;
    }

    public CharacterBuffStatPack GetJobBuffPack(T_Character_Job_Info jobInfo)
    {
        CharacterBuffStatPack retVal;
        CharacterBuffStatPack jobVal;

        // Same combination as the VPlayerUnit overload, taking the job info directly.
        int jobTypeID = VPlayerUnit.RtnJobTypeID(jobInfo);

        classApplyDic.TryGetValue(jobTypeID, out retVal);

        jobApplyDic.TryGetValue(jobInfo.ID, out jobVal);

        return retVal + jobVal;
    }

    /// <summary>
    /// Ally-camp monsters get only the two camp-wide packs, with no individual or job packs. Enemy
    /// monsters get enemyBuffPack.
    /// </summary>
    public CharacterBuffStatPack GetCharacterBuffStatPackByCamp(VMonsterUnit mUnit)
    {
        if (mUnit.IsEnemyCamp == false)
        {
            return allyBuffPack + allMemberPack;
        }
        else
        {
            return enemyBuffPack;
        }
    }

    /// <summary>
    /// Returns only the job-type packs from classApplyDic; job-ID packs are not included.
    /// </summary>
    public List<CharacterBuffStatPack> GetAllJobBuffPack ()
    {
        return new List<CharacterBuffStatPack>(classApplyDic.Values);
    }



    /// <summary>
    /// Enemy units get null here, whereas TryGetIndividualPack gives enemies a fresh pack. The key
    /// comes from m_JobType, not RtnJobTypeID.
    /// </summary>
    public CharacterBuffStatPack TryGetClassPack(VPlayerUnit pUnit)
    {
        CharacterBuffStatPack rtnValue = null;

        if (pUnit.IsEnemyCamp == false)
        {

            rtnValue = TryGetClassPack(pUnit.m_JobType);


           
        }

        return rtnValue;
    }

    /// <summary>
    /// Get-or-create: a missing key gets an empty pack that is registered at once, so later ByCamp
    /// lookups include it. Never returns null.
    /// </summary>
    public CharacterBuffStatPack TryGetClassPack(int _jobType)
    {
        CharacterBuffStatPack rtnValue = null;

        if (classApplyDic.TryGetValue(_jobType,out rtnValue) == false)
        {
            rtnValue = new CharacterBuffStatPack();

            classApplyDic.Add(_jobType,rtnValue);
        }

        return rtnValue;
    }

    /// <summary>
    /// Same get-or-create rule for packs keyed by job asset ID.
    /// </summary>
    public CharacterBuffStatPack TryGetJobPack(int _jobAID)
    {
        CharacterBuffStatPack rtnValue = null;

        if (jobApplyDic.TryGetValue(_jobAID, out rtnValue) == false)
        {
            rtnValue = new CharacterBuffStatPack();

            jobApplyDic.Add(_jobAID , rtnValue);
        }

        return rtnValue;
    }

    public CharacterBuffStatPack GetAllMemberPack ()
    {
        return allMemberPack;
    }

    /// <summary>
    /// Enemy units get a new pack that is stored nowhere, so changes to it are not seen by later
    /// lookups.
    /// </summary>
    public CharacterBuffStatPack TryGetIndividualPack(VPlayerUnit pUnit)
    {
        if (pUnit.IsEnemyCamp == false)
        {
            return TryGetIndividualPack(pUnit.m_AssetInfo.ID);
        }

        return new CharacterBuffStatPack();
    }

    public CharacterBuffStatPack TryGetIndividualPack(int _aID)
    {
        CharacterBuffStatPack rtnValue = null;

        if (individualChaDic.TryGetValue(_aID, out rtnValue) == false)
        {
            rtnValue = new CharacterBuffStatPack();

            individualChaDic.Add(_aID, rtnValue);
        }

        return rtnValue;
    }

    

    /// <summary>
    /// Dictionary entries are dropped entirely, while the three camp-wide packs are kept and
    /// cleared in place because other code may hold them.
    /// </summary>
    public void AllReleaseStatPack ()
    {
        classApplyDic.Clear();

        jobApplyDic.Clear();

        individualChaDic.Clear();

        allMemberPack.Clear();

        ResetBuffPack();
    }

    /// <summary>
    /// Clears only the ally and enemy packs; allMemberPack and the keyed dictionaries keep their
    /// contents.
    /// </summary>
    public void ResetBuffPack ()
    {
        allyBuffPack.Clear();
        enemyBuffPack.Clear();
    }

    /// <summary>
    /// Registers an empty pack for the asset ID. An existing pack is left unchanged rather than
    /// replaced.
    /// </summary>
    public void RegistByAID (int _aID)
    {
        if (individualChaDic.ContainsKey(_aID) == true)
        {
            return;
        }

        individualChaDic.Add(_aID , new CharacterBuffStatPack());
    }

    /// <summary>
    /// The setter swaps the list object itself. Clear, ClearAllies and DeadAlly then work on
    /// whichever list is current.
    /// </summary>
    public List<Character> Dead_allies
    {
        get { return dead_allies; }
        set
        {
            dead_allies = value;
        }
    }

    public Character Boss
    {
        get { return boss; }
        set
        {
            boss = value;
        }
    }

    /// <summary>
    /// Set true by AddBattleReadyEnemy when a boss enters. Nothing in this class resets it,
    /// including Clear.
    /// </summary>
    public bool IsBossBattle { get; set; }
    
    public void Clear()
    {
        // ClearAllies runs first so that allied triggers and passives are cleared while the
        // characters are still listed. Buff packs and IsBossBattle are not touched.
        ClearAllies();
        enemies.Clear();
        battleEnemies.Clear();

        Dead_allies.Clear();

        
        Boss = null;
    }

    public Character FindCha(string resName)
    {
        // Searches allies, then dead allies, then enemies, and returns the first resource-name
        // match; battleEnemies is not searched.
        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i] == null)
                continue;

            if (allies[i]._resName == resName)
            {
                return allies[i];
            }
        }

        for (int i = 0; i < dead_allies.Count; ++i)
        {
            if (dead_allies[i] == null)
                continue;

            if (dead_allies[i]._resName == resName)
            {
                return dead_allies[i];
            }
        }

        for (int i = 0; i < enemies.Count; ++i)
        {
            if (enemies[i] == null)
                continue;

            if (enemies[i]._resName == resName)
            {
                return enemies[i];
            }
        }

        return null;
    }

    public Character FindCha(long uID)
    {
        // Same search order as the name overload, matching on _uniqID.
        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i] == null)
                continue;

            if (allies[i]._uniqID == uID)
            {
                return allies[i];
            }
        }

        for (int i = 0; i < dead_allies.Count; ++i)
        {
            if (dead_allies[i] == null)
                continue;

            if (dead_allies[i]._uniqID == uID)
            {
                return dead_allies[i];
            }
        }

        for (int i = 0; i < enemies.Count; ++i)
        {
            if (enemies[i] == null)
                continue;

            if (enemies[i]._uniqID == uID)
            {
                return enemies[i];
            }
        }

        return null;
    }

    public void RemoveCha(Character _cha)
    {
        // Removes the character from the first of allies or battleEnemies that holds it and
        // returns. Only if it is in neither is enemies checked, so a character listed in both
        // battleEnemies and enemies stays in enemies.
        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i] == null)
                continue;

            if (allies[i] == _cha)
            {
                allies.Remove(_cha);
                return;
            }
        }

        for (int i = 0; i < battleEnemies.Count; ++i)
        {
            if (battleEnemies[i] == null)
                continue;

            if (battleEnemies[i] == _cha)
            {
                battleEnemies.Remove(_cha);
                return;
            }
        }

        for (int i = 0; i < enemies.Count; ++i)
        {
            if (enemies[i] == null)
                continue;

            if (enemies[i] == _cha)
            {
                enemies.Remove(_cha);
            }
        }
    }
    
    #region ally

    /// <summary>
    /// Returns the live list, so changes made by callers change the roster directly.
    /// </summary>
    public List<Character> GetAllies()
    {
        return allies;
    }

    /// <summary>
    /// Resolves "my side" for _rhs. Ally-camp units and ally summons get allies, other camps get
    /// battleEnemies, and charm swaps the two. Example: a charmed ally summon gets battleEnemies. A
    /// null _rhs gets allies.
    /// </summary>
    public List<Character> GetAllies(Character _rhs)
    {
        if (_rhs == null)
            return allies;

        if (_rhs.campPosition == Character.defAllyCamp ||
            _rhs.campPosition == Character.defAllySummons)
        {
            if (_rhs.bFlagCharm == true)
                return battleEnemies;

            return allies;
        }

        if (_rhs.bFlagCharm == true)
            return allies;

        return battleEnemies;
    }

    public int GetAlliesCount()
    {
        return allies.Count;
    }

    public int GetDeadAlliesCount()
    {
        return Dead_allies.Count;
    }

    /// <summary>
    /// Copies the contents, so later changes to the caller's list do not affect the roster. A null
    /// argument makes AddRange throw after allies has already been emptied.
    /// </summary>
    public void SetAllies(List<Character> _allies)
    {
        allies.Clear();
        allies.AddRange(_allies);
    }

    /// <summary>
    /// Has no duplicate check, unlike AddEnemy.
    /// </summary>
    public void AddAlly(Character _cha)
    {
        allies.Add(_cha);
    }

    /// <summary>
    /// Moves the ally to the dead list. The Contains check keeps the dead list free of duplicates
    /// when this is called twice.
    /// </summary>
    public void DeadAlly(Character _cha)
    {
        allies.Remove(_cha);

        if (Dead_allies.Contains(_cha) == false)
            Dead_allies.Add(_cha);
    }

    public void RemoveAlly(Character _cha)
    {
        allies.Remove(_cha);
    }

    public void TryRemoveAlly (Character _cha)
    {
        if (allies.Contains(_cha))
        {
            allies.Remove(_cha);
        }
    }

    /// <summary>
    /// Reverses DeadAlly: adds the character back to allies only if absent, then drops it from the
    /// dead list.
    /// </summary>
    public void ReviveAlly(Character _cha)
    {
        if (allies.Contains(_cha) == false)
            allies.Add(_cha);

        dead_allies.Remove(_cha);
    }

    /// <summary>
    /// Returns null when the index is at or past the end of the list.
    /// </summary>
    public Character GetAlly(int _idx)
    {
        if (allies.Count == 0)
            return null;

        if (_idx >= allies.Count)
            return null;

        return allies[_idx];
    }

    public Character GetAllyByID(int _id)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i].id == _id)
                return allies[i];
        }

        return null;
    }

    public Character GetAllyByUniqID(long _uID)
    {
        if (allies == null)
            return null;

        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i]._uniqID == _uID)
                return allies[i];
        }

        return null;
    }

    /// <summary>
    /// Matches on exact tile index only, with no area check as for bosses.
    /// </summary>
    public Character GetAlly(IntVector2 _tile)
    {
        if (allies == null)
            return null;

        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i]._tileIndex == _tile)
                return allies[i];
        }
        return null;
    }

    public Character GetAlly(VPlayerUnit _unit)
    {
        if (allies == null)
            return null;

        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i].GetPlayerUnit() == _unit)
                return allies[i];
        }
        return null;
    }

    /// <summary>
    /// Resolves "ally at this tile" from _rhs's camp. An enemy-camp _rhs gets battleEnemies,
    /// including boss area hits. Charm is not considered here, unlike GetBattleEnemy(Character,
    /// IntVector2).
    /// </summary>
    public Character GetAlly(Character _rhs, IntVector2 _tile)
    {
        if (_rhs.IsEnemyCamp == false)
            return GetAlly(_tile);

        return GetBattleEnemy(_tile);
    }

    public List<Character> GetDeadAllies()
    {
        return Dead_allies;
    }

    public Character GetDeadAlly(int _idx)
    {
        if (dead_allies.Count == 0)
            return null;

        if (_idx >= dead_allies.Count)
            return null;

        return dead_allies[_idx];
    }

    /// <summary>
    /// Matches on the player unit's uniq ID rather than the character's _uniqID field.
    /// </summary>
    public Character GetDeadAllyByUniqID(long _uID)
    {
        for (int i = 0; i < dead_allies.Count; ++i)
        {
            if (dead_allies[i].GetPlayerUnit().GetUniqID() == _uID)
                return dead_allies[i];
        }

        return null;
    }

    public void ClearAllies()
    {
        // Living allies lose both triggers and passives, while dead allies only have passives
        // cleared.
        for (int i = 0; i < allies.Count; ++i )
        {
            allies[i].ClearTrigger();
            allies[i].ClearPassive();
        }

        for (int i = 0; i < dead_allies.Count; ++i)
            dead_allies[i].ClearPassive();

        allies.Clear();
        Dead_allies.Clear();
    }

    /// <summary>
    /// _order is an index into the list after removal. Example: [A,B,C] with ChangeAllyOrder(A,2)
    /// becomes [B,C] and then [B,C,A]. An _order greater than the count after removal makes Insert
    /// throw.
    /// </summary>
    public void ChangeAllyOrder(Character _cha, int _order)
    {
        allies.Remove(_cha);
        allies.Insert(_order, _cha);
    }

    /// <summary>
    /// Returns 0 both for the first slot and for a character that is not found; GetIndex returns -1
    /// instead.
    /// </summary>
    public int GetAllyIdx(Character _cha)
    {
        if (allies.Count == 0)
            return 0;

        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i] == _cha)
                return i;
        }

        return 0;
    }


    #endregion


    /// <summary>
    /// Visits living allies first, then dead ones, skipping null entries.
    /// </summary>
    public void LoopTotalAllies(System.Action<Character> doAction)
    {
        for (int i = 0; i < allies.Count; ++i )
        {
            if (allies[i] == null)
                continue;

            doAction(allies[i]);
        }

        for (int i = 0; i < dead_allies.Count; ++i)
        {
            if (dead_allies[i] == null)
                continue;

            doAction(dead_allies[i]);
        }
    }

    /// <summary>
    /// Which list is walked depends on GetAllies(_rhs), so charm and camp decide the side.
    /// </summary>
    public void LoopAllies(Character _rhs, System.Action<Character> doAction)
    {
        List<Character> list = GetAllies(_rhs);
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] == null)
                continue;

            doAction(list[i]);
        }
    }

    public void LoopAllies(System.Action<Character> doAction)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i] == null)
                continue;

            doAction(allies[i]);
        }
    }

    public void LoopAllies(System.Action<Character,int> doAction)
    {
        // Walking back to front passes each index and keeps the remaining indices valid if the
        // action removes the current entry.
        for (int i = allies.Count-1; i >= 0; --i)
        {
            if (allies[i] == null)
                continue;

            doAction(allies[i], i);
        }
    }

    public void ReverseLoopAllies(System.Action<Character> doAction)
    {
        for (int i = allies.Count - 1; i >= 0; --i)
        {
            if (allies[i] == null)
                continue;

            doAction(allies[i]);
        }
    }

    public void LoopDeadAllies(System.Action<Character> doAction)
    {
        for (int i = 0; i < dead_allies.Count; ++i)
        {
            if (dead_allies[i] == null)
                continue;

            doAction(dead_allies[i]);
        }
    }

    /// <summary>
    /// Covers living allies and battleEnemies only; enemies that are not battle-ready and dead
    /// allies are skipped.
    /// </summary>
    public void LoopAllBattleCharacter(System.Action<Character> doAction)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i] == null)
                continue;

            doAction(allies[i]);
        }

        for (int i = 0; i < battleEnemies.Count; ++i)
        {
            if (battleEnemies[i] == null)
                continue;

            doAction(battleEnemies[i]);
        }
    }

    public int GetIndex(Character _cha)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            if (allies[i] == _cha)
                return i;
        }

        return -1;
    }

    public bool IsLeaderCha(Character cha)
    {
        if (allies == null)
            return false;

        if (allies.Count <= 0)
            return false;

        // Compares the character in the leader slot by uniq ID. An empty list gives false.
        if (allies[(int)BattleConst.Pos.Leader]._uniqID == cha._uniqID)
        {
            return true;
        }
        return false;
    }

    public bool IsLeaderCha(AnimObj cha)
    {
        if (allies == null)
            return false;

        if (allies.Count <= 0)
            return false;

        // Same leader-slot check, comparing the scene transforms instead of IDs.
        if (allies[(int)BattleConst.Pos.Leader]._trans == cha._trans)
        {
            return true;
        }
        return false;
    }

    #region enemy

    public void AddEnemy(Character _cha)
    {
        // Rejects null input, the same reference twice, and a different object with the same uniq
        // ID.
        if (_cha == null)
            return;

        if (enemies.Contains(_cha))
            return;

        Character find = enemies.Find(m => {return m._uniqID == _cha._uniqID;});
        if (find != null)
        {
            return;
        }

        enemies.Add(_cha);
    }

    /// <summary>
    /// Drops the character from both enemy lists. The boss field is left as is.
    /// </summary>
    public void DeadEnemy(Character _cha)
    {
        battleEnemies.Remove(_cha);
        enemies.Remove(_cha);
    }

    public List<Character> GetEnemies()
    {
        return enemies;
    }

    public void ClearEnemies()
    {
        enemies.Clear();
    }

    /// <summary>
    /// Returns null when the index is at or past the end of the list.
    /// </summary>
    public Character GetEnemy(int _index)
    {
        if (enemies.Count <= _index)
            return null;

        return enemies[_index];
    }

    /// <summary>
    /// Returns the first enemy whose resource name matches, or null.
    /// </summary>
    public Character GetEnemy(string _resName)
    {
        for (int i = 0, iend = enemies.Count; i < iend; ++i )
        {
            if (enemies[i]._resName == _resName)
                return enemies[i];
        }
        return null;
    }

    public Character GetEnemy(IntVector2 _tile)
    {
        if (enemies == null)
            return null;

        for (int i = 0; i < enemies.Count; ++i)
        {
            if (enemies[i] == null)
                continue;

            if (enemies[i]._tileIndex == _tile)
                return enemies[i];
        }

        return null;
    }

    //_rhs 현재 나의 캐릭터를 넣어주어야한다.
    //단순 적을 구별하는게 아니라. _rhs를 기준으로 너가 적인지, 아군인지를 구별해 주어야 한다.
    public Character GetEnemy(Character _rhs, IntVector2 _tile)
    {
        // An ally-camp _rhs gets the enemy at the tile; an enemy-camp _rhs gets the ally there.
        // Charm is ignored here.
        if (enemies == null)
            return null;

        if (_rhs.IsEnemyCamp == false)
            return GetEnemy(_tile);

        //적이아니다!!
        return GetAlly(_tile);
    }

    public void LoopEnemy(System.Action<Character> doAction)
    {
        if (enemies == null)
            return;

        for (int i = 0; i < enemies.Count; ++i)
        {
            if (enemies[i] != null)
                doAction(enemies[i]);
        }
    }

    public void LoopEnemy(System.Action<Character,int> doAction)
    {
        if (enemies == null)
            return;

        // Goes back to front with the index, like the indexed ally loop, so the action can remove
        // the current entry.
        for (int i = enemies.Count - 1; i >= 0; --i)
        {
            if (enemies[i] != null)
                doAction(enemies[i],i);
        }
    }

    /// <summary>
    /// Removes the character from both enemy lists.
    /// </summary>
    public void TryRemoveEnemy (Character _cha)
    {
        if (enemies.Contains(_cha))
        {
            enemies.Remove(_cha);
        }

        if (battleEnemies.Contains(_cha))
        {
            battleEnemies.Remove(_cha);
        }
    }

    public void SetBoss(Character _cha)
    {
        // Adds the boss to enemies without AddEnemy's duplicate checks and does not add it to
        // battleEnemies.
        Boss = _cha;
        enemies.Add(Boss);
    }

    public void DeadBoss(Character _cha)
    {
        // Only clears the field; the character stays in the enemy lists until DeadEnemy or
        // TryRemoveEnemy.
        Boss = null;
    }

    public Character GetBoss()
    {
        return Boss;
    }

    public void ClearBoss()
    {
        Boss = null;
    }

    #endregion

    #region battleEnemies

    /// <summary>
    /// 캐릭터들이 추가되었을때
    /// </summary>
    public void AddBattleReadyEnemy(Character _cha)
    {
        if (_cha == null)
            return;

        // Duplicates are detected by uniq ID, so a second object for the same unit is ignored.
        Character find = battleEnemies.Find(m => { return m._uniqID == _cha._uniqID; });
        if (find != null)
            return;

        // IsBossBattle is set once and is not cleared when the boss leaves.
        if (_cha.IsBoss == true)
            IsBossBattle = true;

        battleEnemies.Add(_cha);
    }

    /// <summary>
    /// Counts enemies, not battleEnemies.
    /// </summary>
    public int GetLeftEnemyCount()
    {
        return enemies.Count;
    }

    public Character GetBattleEnemy(int _index)
    {
        if (battleEnemies.Count <= _index)
            return null;

        return battleEnemies[_index];
    }

    /// <summary>
    /// A boss also matches every tile in its FourDir area around its own tile. Entries are checked
    /// in order, so an earlier boss covering the tile wins over a later exact match.
    /// </summary>
    public Character GetBattleEnemy(IntVector2 _tile)
    {
        for (int i = 0, iend = battleEnemies.Count; i < iend; ++i )
        {
            if (battleEnemies[i]._tileIndex == _tile)
                return battleEnemies[i];

            //보스라면?!
            if(battleEnemies[i].IsBoss == true)
            {
                // The FourDir area is computed on every call for each boss checked, and the boss's
                // own tile is matched on the line above.
                List<IntVector2> posArea = VSkillManager.Instance.GetAttackArea((int)VSkillManager.AreaType.FourDir, battleEnemies[i]._tileIndex);
                if(posArea.Contains(_tile))
                {
                    return battleEnemies[i];
                }
            }
        }

        return null;
    }

    public Character GetBattleEnemy(string _resName)
    {
        for (int i = 0, iend = battleEnemies.Count; i < iend; ++i)
        {
            if (battleEnemies[i]._resName == _resName)
                return battleEnemies[i];
        }

        return null;
    }

    //_rhs 현재 나의 캐릭터를 넣어주어야한다.
    //단순 적을 구별하는게 아니라. _rhs를 기준으로 너가 적인지, 아군인지를 구별해 주어야 한다.
    public Character GetBattleEnemy(Character _compareCha, IntVector2 _tile)
    {
        // Charm flips the side. Example: a charmed enemy-camp unit is treated as an ally, so it
        // gets the battle enemy at the tile.
        bool isEnemy = _compareCha.IsEnemyCamp;

        if (_compareCha.bFlagCharm == true)
            isEnemy = !isEnemy;

        if (isEnemy == false)
            return GetBattleEnemy(_tile);

        //적이아니다!!
        return GetAlly(_tile);
    }

    /// <summary>
    /// Returns 0 both for the first slot and for a character that is not found.
    /// </summary>
    public int GetBattleEnemyIdx(Character _cha)
    {
        if (battleEnemies.Count == 0)
            return 0;

        for (int i = 0; i < battleEnemies.Count; ++i)
        {
            if (battleEnemies[i] == _cha)
                return i;
        }

        return 0;
    }

    public List<Character> GetBattleEnemies()
    {
        return battleEnemies;
    }

    /// <summary>
    /// Resolves "opposing side" for _rhs. Ally-camp units and summons get battleEnemies, others get
    /// allies, and charm swaps the two. A null _rhs gets battleEnemies.
    /// </summary>
    public List<Character> GetBattleEnemies(Character _rhs)
    {
        if (_rhs == null)
            return GetBattleEnemies();

        if (_rhs.campPosition == Character.defAllyCamp ||
            _rhs.campPosition == Character.defAllySummons)
        {
            if (_rhs.bFlagCharm == true)
                return allies;

            return GetBattleEnemies();
        }

        if (_rhs.bFlagCharm == true)
            return GetBattleEnemies();

        return allies;
    }

    public int GetBattleEnemiesCount()
    {
        return battleEnemies.Count;
    }

    /// <summary>
    /// Uses the same charm-flipped side test as GetBattleEnemy(Character, IntVector2) to count the
    /// opposing side.
    /// </summary>
    public int GetBattleEnemiesCount(Character rhs)
    {
        bool isEnemy = rhs.IsEnemyCamp;

        if (rhs.bFlagCharm == true)
            isEnemy = !isEnemy;

        if (isEnemy == false)
            return battleEnemies.Count;

        return allies.Count;
    }

    public void ClearBattleEnemies()
    {
        battleEnemies.Clear();
    }

    /// <summary>
    /// Enumerates the live list. Adding to or removing from battleEnemies while enumerating makes
    /// the List enumerator throw.
    /// </summary>
    public IEnumerator EnumerateBattleEnemies()
    {
        return battleEnemies.GetEnumerator();
    }

    public bool HasContainBattleEnemy (Character lhs)
    {
        
           return  battleEnemies.Contains(lhs);

       
    }

    public void LoopBattleEnemies(System.Action<Character> doAction)
    {
        if (battleEnemies == null)
            return;

        for (int i = 0; i < battleEnemies.Count; ++i)
        {
            if (battleEnemies[i] != null)
                doAction(battleEnemies[i]);
        }
    }


    public void LoopBattleEnemies(Character _rhs, System.Action<Character> doAction)
    {
        List<Character> list = GetBattleEnemies(_rhs);

        if (list == null)
            return;

        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] != null)
                doAction(list[i]);
        }

    }


    #endregion

    #region 공통

    #region FindCha ally && enemies

    /// <summary>
    /// 살아잇는 놈들을 찾는다.
    /// </summary>
    public Character GetLiveCha(long _uniqID)
    {
        // Searches allies, then enemies. Dead allies are not searched, and battleEnemies only
        // through enemies.
        Character find = allies.Find(m => { return m._uniqID == _uniqID; });
        if(find == null)
        {
            find = enemies.Find(m => { return m._uniqID == _uniqID; });
        }
        return find;
    }

    public Character GetAllyLiveAndDead(long _uniqID)
    {
        // Searches living allies, then dead allies, by uniq ID.
        Character find = allies.Find(m => { return m._uniqID == _uniqID; });
        if (find == null)
        {
            find = dead_allies.Find(m => { return m._uniqID == _uniqID; });
        }
        return find;
    }

    public bool Recovery_hpRate(long _uniqID, int _rate)
    {
        // Only living allies are found, so the result is false for dead allies or unknown IDs.
        Character cha = GetAllyByUniqID(_uniqID);
        if(cha == null)
        {
            return false;
        }

        cha.Recovery_HpRate(_rate, true);

        return true;
    }

    public bool Recovery_hpValue(long _uniqID, int _value)
    {
        Character cha = GetAllyByUniqID(_uniqID);
        if (cha == null)
        {
            return false;
        }

        cha.Recovery_HpValue(_value, true);

        return true;
    }

    public bool Recovery_mpRate(long _uniqID, int _rate)
    {
        Character cha = GetAllyByUniqID(_uniqID);
        if (cha == null)
        {
            return false;
        }

        cha.Recovery_MpRate(_rate, true);

        return true;
    }

    public bool Recovery_mpValue(long _uniqID, int _value)
    {
        Character cha = GetAllyByUniqID(_uniqID);
        if (cha == null)
        {
            return false;
        }

        cha.Recovery_MpValue(_value, true);

        return true;
    }

    public bool Recovery_hpRateAll(int _rate)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            Character cha = allies[i];
            // Converts a percentage to a flat amount and truncates it. Example: rate 33 with max
            // HP 101 gives 33.33, which becomes 33. Always returns true.
            float value = (( (float)_rate * 0.01f ) * cha.GetUnitData().GetMaxHP());
            cha.Recovery_HpValue((int)value , true);
        }
        return true;
    }

    public void Recovery_hpValueAll (int _value)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            Character cha = allies[i];
            cha.Recovery_HpValue(_value, true);
        }
    }

    public void Recovery_hpValueRateAll (int _value)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            Character cha = allies[i];
            // Passes the rate to each character's own rate recovery instead of computing a value
            // here.
            cha.Recovery_HpRate(_value, true);
        }
    }

    public bool Recovery_mpRateAll(int _rate)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            Character cha = allies[i];
            float value = ((_rate * 0.01f) * cha.GetUnitData().GetMaxMP());
            cha.Recovery_MpValue((int)value, true);
        }
        return true;
    }

    public void Recovery_mpValueAll(int _value)
    {
        for (int i = 0; i < allies.Count; ++i)
        {
            Character cha = allies[i];
            // Passes false as the second argument, where the other recovery helpers pass true.
            cha.Recovery_MpValue(_value, false);
        }
    }

    public void Recovery_HpMpRateAll(int _rate)
    {
        // Collects the uniq IDs of the allies that were changed, so that one network save covers
        // them all.
        List<long> recoveryDatas = new List<long>();

        for (int i = 0; i < allies.Count; ++i)
        {
            Character cha = allies[i];
            float HPValue = ((_rate * 0.01f) * cha.GetUnitData().GetMaxHP());
            float MPValue = ((_rate * 0.01f) * cha.GetUnitData().GetMaxMP());

            // Dead allies and allies with no HP are skipped, even though their amounts are already
            // computed above.
            if (!cha.IsLive || cha.GetHP() <= 0)
                continue;

            // Changes HP and MP on the unit data directly rather than through the character's
            // recovery methods.
            cha.GetUnitData().ChangeHp((int)HPValue, false);
            cha.GetUnitData().ChangeMp((int)MPValue, false);

            recoveryDatas.Add(cha._uniqID);
        }

        // Runs even when no ally was recovered, which passes an empty list.
        VPlayerManager.Instance.NetSaveUnitList(recoveryDatas);
    }

    #endregion

    #endregion
}
