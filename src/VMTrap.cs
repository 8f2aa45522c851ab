/*
 * Tracks the current field's traps: damage traps and enemy-summon traps, each with a tile, scene
 * object, activation state and two numeric arguments. Traps are added by the Academy loaders,
 * AddDamageTrap, AddSummonTrap, or by reloading saved local data, and Init must supply the
 * respawner first because loading and triggering call it. When a unit reaches a tile,
 * CheckActiveTrap finds a matching active trap and ActiveTrap resolves it. Damage traps hurt the
 * units in their area and are then removed and re-saved. Summon traps start a wave, and the
 * respawner later calls DisableTrap to mark them Done. Damage traps are stored as JSON in prefs,
 * and a trap count goes to server save data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using HFramework;
using JalbeRa;


public class VMTrap : Singleton<VMTrap>
{
    private class TrapInfo
    {
        /// <summary>
        /// The order matters: IsAllClearTrap counts every state up to Active as not cleared.
        /// </summary>
        public enum eAcitveState
        {
            Ready = 0,
            Active = 1,
            Done,
        }
        public IntVector2 pos;
        public Transform trans;
        public bool isBoss               { get; private set; }
        public eTrapType trapType;
        public eAcitveState activeState;
        /// <summary>
        /// For damage traps this is the percent of max HP dealt, and for summon traps it is passed
        /// to RespawnWave.
        /// </summary>
        public int argVal1;
        /// <summary>
        /// For damage traps this is the range index for GetAttackArea and the object variant on
        /// reload, and for summon traps it is passed to RespawnWave.
        /// </summary>
        public int argVal2;

        public objStat objInfo;
        public long uID;
        /// <summary>
        /// Academy constructor: it needs a non-null transform, defaults to SummonEnemy, and leaves
        /// objInfo and uID unset.
        /// </summary>
        public TrapInfo(IntVector2 _pos, Transform _trans, bool _isActive, bool _isBoss)
        {
            this.pos = _pos;
            this.trans = _trans;
            this.activeState = _isActive ? eAcitveState.Active : eAcitveState.Ready;
            this.trans.gameObject.SetActive(_isActive);
            this.isBoss = _isBoss;
            this.trapType = eTrapType.SummonEnemy;
        }
        public TrapInfo(IntVector2 _pos, Transform _trans, long _uID, int _aID, bool _isActive, bool _isBoss, eTrapType type, int val, int val2)
        {
            this.pos = _pos;
            this.trans = _trans;
            this.activeState = _isActive ? eAcitveState.Active : eAcitveState.Ready;
            // The transform may be null: reloaded summon traps are rebuilt with no scene object.
            if (this.trans != null)
            {
                this.trans.gameObject.SetActive(_isActive);
            }
            this.isBoss = _isBoss;
            this.argVal1 = val;
            this.argVal2 = val2;
            this.trapType = type;
            this.objInfo = new objStat()
            {
                _id = _aID,
                _trans = this.trans,
                _tileIndex = _pos
            };
            this.uID = _uID;
        }
    }

    private class TrapSaveInfo
    {
        public long _uID;
        public int _aID;
        public IntVector2 pos;
        public int argVal1;
        public int argVal2;
        public eTrapType type;
    }
    public static string SaveKey_DmgTrapData = "DamageTrapCount";

    public enum eTrapType
    {
        DealDmg = 0,
        SummonEnemy = 1,
    }

    private iTrapRespawn trapRespawner;

    private List<TrapInfo> trapContainer = new List<TrapInfo>();
    /// <summary>
    /// Index of the summon trap whose wave is running, read by DisableTrap when the wave calls
    /// back.
    /// </summary>
    private int selectedTrapIdx;

    public long selectedUID;
    public int LeftTrapCount
    {
        get
        {
            return this.trapContainer.Count;
        }
    }

    public Transform GetTrapTrans()
    {
        for (int i = 0; i < this.trapContainer.Count; i++)
        {
            if (this.trapContainer[i].activeState == TrapInfo.eAcitveState.Active)
            {
                return this.trapContainer[i].trans;
            }
        }
        // If no trap is active, this falls back to the last trap in the list.
        return this.trapContainer[this.trapContainer.Count - 1].trans;
    }
    public void Init(iTrapRespawn _respawner)
    {
        this.trapRespawner = _respawner;
    }

    public void LoadAcademyTrap(List<IntVector2> _posList)
    {
        for (int i = 0; i < _posList.Count; i++)
        {
            IntVector2 pos = _posList[i];

            // The Academy uses object variant 0 for normal traps, while LoadAcademyBossTrap uses
            // 1.
            Transform trapTrans = this.trapRespawner.LoadTrapObj(pos, defGameMode.Academy, 0);
            this.trapContainer.Add(new TrapInfo(pos, trapTrans, false, false));
        }
    }

    public void AddDamageTrap(IntVector2 pos, eTrapType type, int aID)
    {
        GameAsset.T_Field_Trap_Box assetInfo = Singleton<GameAsset.AssetManager>.Instance.trap_box.FindID(aID);

        // An unknown asset id adds nothing.
        if (assetInfo == null)
        {
            return;
        }

        Transform trapTrans = this.trapRespawner.LoadTrapObj(pos, Singleton<VUserManager>.Instance.GameMode, RandomUtils.GetRandom(1, 5));
        // The damage percent is rolled once, between the asset's minimum and maximum, and is then
        // fixed for this trap.
        int val = RandomUtils.GetRandom(assetInfo._trap_damage_min, assetInfo._trap_damage_max);
        // Damage traps use uID 0 and start active. The asset's range index becomes argVal2.
        this.trapContainer.Add(new TrapInfo(pos, trapTrans, 0, aID, true, false, type, val, assetInfo._trap_range_index));
    }

    public void AddSummonTrap(Transform iterTrans, IntVector2 pos, long _uID, int val, int val2)
    {
        // Summon traps keep the caller's uID and use asset id 0.
        this.trapContainer.Add(new TrapInfo(pos, iterTrans, _uID, 0, true, false, eTrapType.SummonEnemy, val, val2));
    }

    public void LoadAcademyBossTrap(IntVector2 _pos)
    {
        Transform trapTrans = this.trapRespawner.LoadTrapObj(_pos, defGameMode.Academy, 1);
        this.trapContainer.Add(new TrapInfo(_pos, trapTrans, false, true));
    }

    public void ActiveNextDungeonTrap(int _index)
    {
        TrapInfo act = null;
        // An index past the end activates the last trap instead.
        if(this.trapContainer.Count <= _index)
        {
            act = this.trapContainer[this.trapContainer.Count - 1];
        }
        else
        {
            act = this.trapContainer[_index];
        }
        

        act.activeState = TrapInfo.eAcitveState.Active;
        act.trans.gameObject.SetActive(true);
    }

    public void ActiveBossTrap()
    {
        // This takes the first boss trap, as added by LoadAcademyBossTrap.
        TrapInfo act = this.trapContainer.Find(delegate (TrapInfo m)
        {
            return m.isBoss;
        });

        act.activeState = TrapInfo.eAcitveState.Active;
        act.trans.gameObject.SetActive(true);
    }
    public bool CheckActiveTrap(eTrapType findType, IntVector2 movePos)
    {
        // There is no respawner before Init or after ClearData, so no trap fires then.
        if (this.trapRespawner == null)
        {
            return false;
        }

        TrapInfo activeTrap = this.trapContainer.Find(delegate (TrapInfo m)
        {
            return m.activeState == TrapInfo.eAcitveState.Active &&
            m.pos == movePos && m.trapType == findType;
        });

        // A trap at tile (0,0) never fires.
        if (activeTrap != null && (activeTrap.pos.x != 0 || activeTrap.pos.y != 0))
        {
            ActiveTrap(activeTrap);
            return true;
        }

        return false;
    }

    public void ActiveSummonTrap(long uID)
    {
        TrapInfo activeTrap = this.trapContainer.Find(delegate (TrapInfo m)
        {
            return m.uID == uID;
        });
    }

    public bool CheckActiveTrap(eTrapType findType, long _uID)
    {
        if (this.trapRespawner == null)
        {
            return false;
        }

        TrapInfo activeTrap = this.trapContainer.Find(delegate (TrapInfo m)
        {
            // Unlike the tile lookup, this match by uID does not require the Active state.
            return m.uID == _uID && m.trapType == findType;
        });

        if (activeTrap != null && (activeTrap.pos.x != 0 || activeTrap.pos.y != 0))
        {
            ActiveTrap(activeTrap);
            return true;
        }

        return false;
    }

    private void ActiveTrap(TrapInfo activeTrap)
    {
        if (activeTrap == null)
            return;
        // Damage branch: damage is applied, the trap is removed, and the result is saved. Summon
        // branch: a wave is started, and the trap stays in the list until DisableTrap.
        if (activeTrap.trapType == eTrapType.DealDmg)
        {
            Player playerScript = GameObject.FindGameObjectWithTag("Player").GetComponent<Player>();
            List<IntVector2> dmgArea = VSkillManager.Instance.GetAttackArea(activeTrap.argVal2,
                                                                            activeTrap.objInfo._tileIndex, true);

            List<long> uIDList = new List<long>();
            CharacterContainer.Instance.LoopAllies((iter) =>
            {
                // For example, maxHp 500 and argVal1 20 give 500 × 0.20 = 100 damage.
                float dmg = iter._maxHp * (activeTrap.argVal1 / 100f);
                bool isInDamageArea = dmgArea.Contains(iter._tileIndex);
                if (isInDamageArea)
                {
                    playerScript.SkillDamageTrigger(iter, iter, 8, 0, dmg);
                }
                // Every non-monster ally is collected for the network save, whether it was hit or
                // not.
                if (!iter.IsMonster)
                {
                    uIDList.Add(iter.GetFieldUnitData().GetUniqID());
                }
            });
            CharacterContainer.Instance.LoopBattleEnemies((iter) =>
            {
                float dmg = iter._maxHp * (activeTrap.argVal1 / 100f);
                
                bool isInDamageArea = dmgArea.Contains(iter._tileIndex);
                
                if (isInDamageArea)
                {
                    playerScript.SkillDamageTrigger(iter, iter, 8, 0, dmg);
                }
            });
            playerScript.PlayDamageTrapActivate(activeTrap.argVal2, activeTrap.pos);
            // The network unit save runs only outside battle mode.
            if (playerScript.battleMode == false)
            {
                Singleton<VPlayerManager>.Instance.NetSaveUnitList(uIDList, 0);
            }

            int removedIdx = this.trapContainer.IndexOf(activeTrap);
            this.trapContainer.RemoveAt(removedIdx);
            // Removing an entry before the selected one shifts indices down. For example, with the
            // selected index at 3 and index 1 removed, it becomes 2, so DisableTrap still reaches
            // the same trap.
            if (removedIdx < this.selectedTrapIdx)
            {
                this.selectedTrapIdx--;
            }
            SaveLocalObjTileIndex();
        }
        else
        {
            int selectedIdx = trapContainer.IndexOf(activeTrap);
            // This is stored so that the DisableTrap callback, run when the wave ends, can find
            // this trap.
            this.selectedTrapIdx = selectedIdx;
            if (VUserManager.Instance.GameMode == defGameMode.Academy)
            {
                // Child 0 of the trap object is expected to hold the trigger animation.
                Animation trapAni = trapContainer[selectedIdx].trans.GetChild(0).GetComponent<Animation>();
                trapAni.Play();
                this.trapRespawner.ActivateTrap(this.trapContainer[selectedIdx].pos, null);

                this.trapRespawner.RespawnWave(activeTrap.pos, DisableTrap, activeTrap.argVal1, activeTrap.argVal2);

                VDungeonManager.Instance.IncWaveCount();
            }
            else
            {
                // Outside the Academy the wave spawns at the leader's tile, or at the trap's tile
                // if there is no leader.
                Character leader = CharacterContainer.Instance.GetAlly((int)BattleConst.Pos.Leader);
                IntVector2 spawnPos = activeTrap.pos;
                if (leader != null)
                {
                    spawnPos = leader._tileIndex;
                }
                this.trapRespawner.RespawnWave(spawnPos, DisableTrap, activeTrap.argVal1, activeTrap.argVal2);
            }
            //몬스터 소환.
        }
    }


    public objStat FindActiveTrap(IntVector2 movePos)
    {
        // When nothing matches, callers get a new default objStat rather than null.
        objStat _stat = new objStat();
        if (this.trapRespawner == null)
        {
            return _stat;
        }
        TrapInfo activeTrap = this.trapContainer.Find(delegate (TrapInfo m)
        {
            return m.activeState == TrapInfo.eAcitveState.Active && m.pos == movePos;
        });

        if (activeTrap != null && (activeTrap.pos.x != 0 || activeTrap.pos.y != 0))
        {
            return activeTrap.objInfo;
        }

        return _stat;
    }

    private void DisableTrap()
    {
        // This hides child 1 of the selected trap and marks it Done, then resets the index to 0
        // for the next summon.
        this.trapContainer[this.selectedTrapIdx].trans.GetChild(1).gameObject.SetActive(false);
        this.trapContainer[this.selectedTrapIdx].activeState = TrapInfo.eAcitveState.Done;
        this.selectedTrapIdx = 0;
    }

    public void GoNextField()
    {
        for (int i = 0; i < this.trapContainer.Count; i++)
        {
            if (this.trapContainer[i].trans != null)
            {
                // Reloaded summon traps may have no object, so null transforms are skipped.
                GameObject.Destroy(this.trapContainer[i].trans.gameObject);
            }
        }

        this.trapContainer.Clear();
    }

    public void ClearData()
    {
        GoNextField();
        // Dropping the respawner makes CheckActiveTrap and FindActiveTrap return false or a
        // default objStat until Init runs again.
        this.trapRespawner = null;
    }

    public bool IsAllClearTrap()
    {
        int count = 0;
        for (int i = 0; i < this.trapContainer.Count; i++)
        {
            if (this.trapContainer[i].activeState <= TrapInfo.eAcitveState.Active)
            {
                count++;
            }
        }

        // True when every trap is Done, and also when the list is empty.
        return count == 0;
    }

    public Transform GetBossTrapTrans()
    {
        for (int i = 0; i < this.trapContainer.Count; i++)
        {
            if (this.trapContainer[i].isBoss)
            {
                return this.trapContainer[i].trans;
            }
        }
        return this.trapContainer[trapContainer.Count - 1].trans;
    }

    public void ClearLocalData()
    {
        // Writing empty data makes the next LoadTrapObjLocalData return false without touching the
        // list.
        Crypto.SetPrefsString(this.SaveKey_ObjLocalData, string.Empty);
        this.trapContainer.Clear();
    }
    private string SaveKey_ObjLocalData = "trapObj_localdata";
    public bool LoadTrapObjLocalData()
    {
        string jsonData = Crypto.GetPrefsString(this.SaveKey_ObjLocalData);

        if (jsonData.IsEmpty())
            return false;

        // Non-summon traps are removed from the back so that indices stay valid, and their objects
        // are destroyed. Summon traps already in memory are kept.
        for (int i = trapContainer.Count - 1; i >= 0; i--)
        {
            if (trapContainer[i].trapType == eTrapType.SummonEnemy)
                continue;
            if (trapContainer[i].trans != null)
            {
                GameObject.Destroy(trapContainer[i].trans.gameObject);
            }
            trapContainer.RemoveAt(i);
        }

        List<TrapSaveInfo> loadInfo = MathUtils.ParseJson<List<TrapSaveInfo>>(jsonData);

        for (int i = 0; i < loadInfo.Count; i++)
        {
            Transform trapTrans = null;
            if (loadInfo[i].type == eTrapType.DealDmg)
            {
                int trapObjType = 0;

                // The range index picks the object variant. For example, argVal2 4 gives variant
                // 3, and any value other than 1, 2, 4 or 6 gives 0.
                switch (loadInfo[i].argVal2)
                {
                    case 1: trapObjType = 1; break;
                    case 2: trapObjType = 2; break;
                    case 4: trapObjType = 3; break;
                    case 6: trapObjType = 4; break;
                }
                
                trapTrans = trapRespawner.LoadTrapObj(loadInfo[i].pos, Singleton<VUserManager>.Instance.GameMode, trapObjType);
            }
            else if (loadInfo[i].type == eTrapType.SummonEnemy)
            {
                // Summon entries missing either id are dropped. The rest are rebuilt with no scene
                // object.
                if (loadInfo[i]._uID == 0)
                    continue;
                if (loadInfo[i]._aID == 0)
                    continue;
            }
            // Every reloaded trap starts Active and non-boss.
            TrapInfo trap = new TrapInfo(loadInfo[i].pos, trapTrans, 
                                                        loadInfo[i]._uID, loadInfo[i]._aID, true, false,
                                                        loadInfo[i].type, loadInfo[i].argVal1, loadInfo[i].argVal2);
            this.trapContainer.Add(trap);
        }

        return true;
    }

    public void SaveLocalObjTileIndex()
    {
        List<TrapSaveInfo> saveData = new List<TrapSaveInfo>();
        for (int i = 0; i < trapContainer.Count; i++)
        {
            // Only non-summon traps are written locally, since summon traps are kept in memory
            // across reloads.
            if (trapContainer[i].trapType == eTrapType.SummonEnemy)
                continue;
            TrapSaveInfo sInfo = new TrapSaveInfo();
            sInfo._uID = trapContainer[i].uID;
            sInfo._aID = trapContainer[i].objInfo._id;
            sInfo.pos = trapContainer[i].pos;
            sInfo.argVal1 = trapContainer[i].argVal1;
            sInfo.argVal2 = trapContainer[i].argVal2;
            sInfo.type = trapContainer[i].trapType;

            saveData.Add(sInfo);
        }

        string jsonData = MathUtils.ToJson(saveData);

        Crypto.SetPrefsString(this.SaveKey_ObjLocalData, jsonData);

        // 서버저장 수량
        Pair<int, int> dmgTrapCountPair = new Pair<int, int>(Singleton<VFieldManager>.Instance.GetFieldAID(),trapContainer.Count);
        string json = MathUtils.ToJson(dmgTrapCountPair);
        
        Singleton<VGSaveData>.Instance.SetServerData(SaveKey_DmgTrapData, json);
    }

    public IntVector2 GetLocalTileIndex(int idx)
    {
        // An index past the end gives (-1,-1).
        if (idx >= trapContainer.Count)
        {
            return new IntVector2(-1,-1);
        }
        
        return this.trapContainer[idx].pos;
    }
    public int GetTrapAIDByIndex(int idx)
    {
        if (idx >= trapContainer.Count)
        {
            // An index past the end gives asset id 0.
            return 0;
        }

        return this.trapContainer[idx].objInfo._id;
    }

    public int FindSummonTrapAssetID(long uID)
    {
        TrapInfo find = trapContainer.Find((iter)=> { return iter.uID == uID; });
        if(find == null)
        {
            // An unknown uID gives 0, the same value that summon traps added through AddSummonTrap
            // store.
            return 0;
        }

        return find.objInfo._id;
    }
}
