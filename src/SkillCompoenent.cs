/*
 * Base for skill components. Setup picks a default target and tile from the skill's _skill_target
 * rule, asks VSkillManager for the attack area around that tile, and collects the characters
 * standing in it into targetList. Subclasses then run SkillActive once per hit. ActiveAbnormal
 * applies the status effect named by GetAbnormalState, which the factory sets from _status_type.
 * IsFirstHit and IsFindApplyedBuff let subclasses act once per cast and refresh rather than stack
 * buffs keyed by ID. GetTargetTile, GetTargetsCount and GetSkillTarget read the state that Setup
 * leaves behind.
 */
using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using UnityEngine;
using JalbeRa;
using SkillTriggerSys;
using static SkillTrigger;
using LitJson;

public abstract class SkillCompoenent : iSkillActComponent 
{
    /// <summary>
    /// Status codes stored through GetAbnormalState and switched on in ActiveAbnormal. Any other
    /// value matches no case there and applies nothing.
    /// </summary>
    public const int ABNORMAL_CHARM = 1;
    public const int ABNORMAL_HIDDEN = 4;
    public const int ABNORMAL_IMMUNE = 5;
    public const int ABNORMAL_PROVOKE = 6;
    public const int ABNORMAL_SILENCE = 9;
    public const int ABNORMAL_STUN = 10;
    public const int ABNORMAL_SNARE = 12;
    public const int ABNORMAL_KNOCKBACK = 13;
    public const int ABNORMAL_DISPEL = 14;

    /// <summary>
    /// Written on every Setup, even when it returns early. GetTargetTile falls back to it.
    /// </summary>
    private IntVector2 casterTile;
    protected IntVector2 targetTile;
    public Character defaultTarget;
    public Character caster;
    private int _abnoraml;
    /// <summary>
    /// The skill ID from the last Setup. IsFindApplyedBuff compares buff IDs against it.
    /// </summary>
    public int ID;
    /// <summary>
    /// Picks which side SetTargetList scans. It is false unless a subclass changes it.
    /// </summary>
    protected bool forAlly = false;

    public abstract int SkillActive(int _totCount, int _count, IntVector2 tile, Character curChar, 
        Character targetChar, UI_Stage ui, Player player, bool isDebug = false);
   
    protected List<IntVector2> skillArea = new List<IntVector2>();
    public List<Character> targetList = new List<Character>();

    /// <summary>
    /// Falls back to the caster tile when there is no default target or the tile is (0,0), so a
    /// real target standing on (0,0) also reports the caster tile. The fallback is written into
    /// targetTile, so it persists for later calls.
    /// </summary>
    public virtual IntVector2 GetTargetTile()
    {
        //If No TargetCharacter then return CasterTile. 
        if (defaultTarget == null || targetTile.x == 0 && targetTile.y == 0)
        {
            targetTile = casterTile;
        }
        return targetTile;
    }

    public List<IntVector2> SkillArea
    {
        get { return skillArea; }
    }

    /// <summary>
    /// Counts every visible target plus hidden ones in the caster's own camp. Example: three
    /// targets, one of them a hidden enemy of the caster, give 2. caster must be set, which Setup
    /// does.
    /// </summary>
    public virtual int GetTargetsCount()
    {
        int ret = 0;
        for (int i = 0; i < targetList.Count; i++)
        {
            if (!targetList[i].bFlagHide)
            {
                ret++;
            }
            else if (targetList[i].IsEnemyCamp == caster.IsEnemyCamp)
            {
                ret++;
            }
        }      
        return ret;
    }

    /// <summary>
    /// Despite its name, this property both reads and writes the status code.
    /// </summary>
    public int GetAbnormalState
    {
        get { return _abnoraml; }
        set { this._abnoraml = value; }
    }

    public virtual void BeforeActive(Player player)
    {
    }

    /// <summary>
    /// Does nothing for a null target or one with HP of 0 or less. Stun and immune pass idx as the
    /// skill index, while the other cases use caster._activeSkillIndex. Knockback and dispel ignore
    /// lifeTime.
    /// </summary>
    public void ActiveAbnormal(Character setCha, T_Skill_Info skillInfo, fxHitCueAction cue, int idx, int lifeTime) 
    {
        if (setCha != null && setCha.GetHP() > 0) 
        {
            switch (GetAbnormalState) 
            {
                case ABNORMAL_STUN:
                    AbnormalComp.SetStun(skillInfo.ID, idx, setCha, cue, lifeTime);
                    break;
                case ABNORMAL_PROVOKE:
                    AbnormalComp.SetProvoke(skillInfo.ID, caster._activeSkillIndex, setCha, caster, cue, lifeTime);
                    break;
                case ABNORMAL_CHARM:
                    AbnormalComp.SetCharm(skillInfo.ID,  caster._activeSkillIndex, setCha, cue, lifeTime);
                    break;
                case ABNORMAL_SNARE:
                    AbnormalComp.SetSnare(skillInfo.ID, caster._activeSkillIndex, setCha, cue, lifeTime);
                    break;
                case ABNORMAL_SILENCE:
                    AbnormalComp.SetSilence(skillInfo.ID, caster._activeSkillIndex, setCha, cue, lifeTime);
                    break;
                case ABNORMAL_KNOCKBACK:
						// Finds the Player by tag on each knockback. Unity's integer Random.Range
						// excludes its upper bound, so Range(1, 2) always yields 1.
						GameObject.FindWithTag("Player").GetComponent<Player>().KnockbackPlay(setCha, caster, UnityEngine.Random.Range(1, 2), true);
						break;
				case ABNORMAL_HIDDEN:
                    AbnormalComp.SetHide(skillInfo.ID, caster._activeSkillIndex,  setCha, cue, lifeTime);
                    break;
                case ABNORMAL_IMMUNE:
                    AbnormalComp.SetImmune(skillInfo.ID, idx, setCha, cue, lifeTime);
                    break;
                case ABNORMAL_DISPEL:
                    AbnormalComp.SetDispel(skillInfo.ID, caster._activeSkillIndex, setCha, caster, cue);
                    break; 
            }
        }
    }

    /// <summary>
    /// ID and the caster are set first. With no battle enemies the method returns before anything else
    /// is reset, so skillArea, targetList and defaultTarget keep the values from the previous Setup.
    /// </summary>
    public virtual void Setup(T_Skill_Info info, Character _caster) 
    {
        ID = info.ID;
        caster = _caster;
        casterTile = _caster._tileIndex;
        List<Character> Allies = Singleton<CharacterContainer>.Instance.GetAllies(_caster);
        List<Character> Enemies = Singleton<CharacterContainer>.Instance.GetBattleEnemies(_caster);

        if (Enemies.Count == 0)
            return;

        // Past the early return, skillArea and targetList are rebuilt. targetTile starts at the
        // caster tile, so a case that selects no one still aims there.
        skillArea = new List<IntVector2>();
        targetTile = _caster._tileIndex;
        targetList.Clear();
        // Only ENEMY_SHORT and the default case put the chosen target into targetList here. The
        // other cases leave it to SetTargetList to find the target inside the area.
        switch (info._skill_target) 
        {
            case "SELF":
                targetTile = _caster._tileIndex;
                defaultTarget = _caster;
                break;
            case "ENEMY_HP_HIGH":
            {
                int totalEnemyCount = Enemies.Count;
                int maxHp = 0;
                int targetIndex = 0;

                // A strict > keeps the first of tied enemies, and hidden enemies are not skipped.
                // If every enemy has 0 HP, enemy 0 is chosen.
                for (int i = 0; i < totalEnemyCount; i++) 
                {
                        if (Enemies[i].GetHP() > maxHp) 
                        {
                            maxHp = Enemies[i].GetHP();
                            targetIndex = i;
                        }
                }

                targetTile = Enemies[targetIndex]._tileIndex;
                defaultTarget = Enemies[targetIndex];

            }
            break;
            case "ENEMY_HP_LOW": 
            {
                int totalEnemyCount = Enemies.Count;
                // Starting at 99999 means enemy 0 is kept when all enemies have at least that much
                // HP. Ties keep the earliest enemy.
                int minHp = 99999;
                int targetIndex = 0;

                for (int i = 0; i < totalEnemyCount; i++) 
                {
                    if (Enemies[i].GetHP() < minHp) 
                    {
                        minHp = Enemies[i].GetHP();
                        targetIndex = i;
                    }
                }
                targetTile = Enemies[targetIndex]._tileIndex;
                defaultTarget = Enemies[targetIndex];
            }   
            break;
            case "ENEMY_SHORT": {
                int totalEnemyCount = Enemies.Count;
                int resultIndex = 0;
                // Only distances under 100 can win. If every enemy is hidden or at least 100 away,
                // resultIndex stays 0 and enemy 0 is chosen even when hidden.
                int shortDist = 100;

                for (int i = 0; i < totalEnemyCount; i++) 
                {
                    if (Enemies[i].bFlagHide)
                        continue;

                    // Enemy cases measure with DistanceCross; the ally cases below use Distance.
                    int cDist = IntVector2.DistanceCross(Enemies[i]._tileIndex, _caster._tileIndex);
                        
                    if (cDist < shortDist) 
                    {
                        shortDist = cDist;
                        resultIndex = i;
                    }
                }

                targetTile = Enemies[resultIndex]._tileIndex;
                defaultTarget = Enemies[resultIndex];
                targetList.Add(defaultTarget);
            }
            break;
            case "ENEMY_LONG": {
                int totalEnemyCount = Enemies.Count;
                int resultIndex = 0;
                // Starting at 0, an enemy at distance 0 never wins. If every enemy is hidden,
                // enemy 0 is chosen.
                int longestDist = 0;

                for (int i = 0; i < totalEnemyCount; i++) 
                {
                    if (Enemies[i].bFlagHide)
                        continue;

                    int cDist = IntVector2.DistanceCross(Enemies[i]._tileIndex, _caster._tileIndex);
                        
                    if (cDist > longestDist) 
                    {
                        longestDist = cDist;
                        resultIndex = i;
                    }
                }
                targetTile = Enemies[resultIndex]._tileIndex;
                defaultTarget = Enemies[resultIndex];
            }
            break;
            case "FRIEND_HP_HIGH":
            {
                // Allies is not checked for emptiness. An empty list makes Allies[0] throw
                // ArgumentOutOfRangeException here and in the other FRIEND cases.
                int totalFriendCount = Allies.Count;
                int maxHp = 0;
                int targetIndex = 0;

                for (int i = 0; i < totalFriendCount; i++) 
                {
                        if (Allies[i].GetHP() > maxHp) 
                        {
                            maxHp = Allies[i].GetHP();
                            targetIndex = i;
                        }
                }

                targetTile = Allies[targetIndex]._tileIndex;
                defaultTarget = Allies[targetIndex];
                        
            }
            break;
            case "FRIEND_HP_LOW": 
            {
                int totalFriendCount = Allies.Count;
                // Compares HP as a fraction of _maxHp, starting from 1.0, so only an ally below
                // full HP can win. Example: 30/120 = 0.25 beats 50/100 = 0.5. If all allies are at
                // full HP, ally 0 is chosen.
                float hpRatio = 1.0f;
                int targetIndex = 0;

                for (int i = 0; i < totalFriendCount; i++) 
                {
                    float cRation = (float)Allies[i].GetHP()/(float)Allies[i]._maxHp;
                    if (cRation < hpRatio) 
                    {
                        hpRatio = cRation;
                        targetIndex = i;
                    }
                }
                targetTile = Allies[targetIndex]._tileIndex;
                defaultTarget = Allies[targetIndex];
            }   
            break;
            case "FRIEND_SHORT": {
                int totalFriendCount = Allies.Count;
                int resultIndex = 0;
                int shortDist = 100;

                for (int i = 0; i < totalFriendCount; i++) 
                {
                    if (Allies[i].bFlagHide)
                        continue;             
                    
                    // Allies are measured with Distance, not the DistanceCross used for enemies.
                    int cDist = IntVector2.Distance(Allies[i]._tileIndex, _caster._tileIndex);
                        
                    if (cDist < shortDist) 
                    {
                        shortDist = cDist;
                        resultIndex = i;
                    }
                }
                targetTile = Allies[resultIndex]._tileIndex;
                defaultTarget = Allies[resultIndex];
            }
            break;
            case "FRIEND_LONG": {
                int totalFriendCount = Allies.Count;
                int resultIndex = 0;
                int longestDist = 0;

                for (int i = 0; i < totalFriendCount; i++) 
                {
                    if (Allies[i].bFlagHide)
                        continue;  

                    int cDist = IntVector2.Distance(Allies[i]._tileIndex, _caster._tileIndex);
                        
                    if (cDist > longestDist) 
                    {
                        longestDist = cDist;
                        resultIndex = i;
                    }
                }
                targetTile = Allies[resultIndex]._tileIndex;
                defaultTarget = Allies[resultIndex];
            }
            break;
            default: {
                    int totalEnemyCount = Enemies.Count;
                    // Starting at -1 lets the code tell when no visible enemy lies under distance
                    // 100. Unlike ENEMY_SHORT, defaultTarget then becomes null and targetTile
                    // stays the caster tile.
                    int resultIndex = -1;
                    int shortDist = 100;

                    for (int i = 0; i < totalEnemyCount; i++)
                    {
                        if (Enemies[i].bFlagHide)
                            continue;

                        int cDist = IntVector2.DistanceCross(Enemies[i]._tileIndex, _caster._tileIndex);

                        if (cDist < shortDist)
                        {
                            shortDist = cDist;
                            resultIndex = i;
                        }
                    }

                    if (resultIndex < 0)
                    {
                        defaultTarget = null;
                    }
                    else
                    {
                        targetTile = Enemies[resultIndex]._tileIndex;
                        defaultTarget = Enemies[resultIndex];
                        targetList.Add(defaultTarget);
                    }
                }
                
            break;
        }

        // The area is centred on whatever targetTile the chosen case left, shaped by _skill_range.
        skillArea = Singleton<VSkillManager>.Instance.GetAttackArea(info._skill_range, targetTile, _caster);

        // Adds characters in the area to targetList on top of any target already put there above.
        SetTargetList(Allies, Enemies);
    }

    /// <summary>
    /// forAlly chooses which side is scanned. Both passes skip characters already listed; the ally
    /// pass keeps hidden allies and the enemy pass drops hidden enemies.
    /// </summary>
    protected virtual void SetTargetList(List<Character> allys, List<Character> enemys)
    {
        if(forAlly)
        {
            for (int i = 0; i < allys.Count; ++i)
            {
                if (targetList.Contains(allys[i])) continue;
                if (skillArea.Contains(allys[i]._tileIndex))
                {
                    targetList.Add(allys[i]);
                }
            }
        }
        else
        {
            for (int i = 0; i < enemys.Count; ++i)
            {
                if (targetList.Contains(enemys[i])) continue;
                if (skillArea.Contains(enemys[i]._tileIndex))
                {
                    if (!enemys[i].bFlagHide)
                    {
                        targetList.Add(enemys[i]);
                    }                 
                }
            }
        }
    }

    /// <summary>
    /// Returns the first target in targetList standing on _tile, or null. Only targets gathered by
    /// the last Setup are searched.
    /// </summary>
    public virtual Character GetSkillTarget(IntVector2 _tile)
    {
        for(int i=0;i<targetList.Count; ++i)
        {
            if(targetList[i]._tileIndex == _tile)
            {
                return targetList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// The base rule accepts any non-null target; subclasses can override it.
    /// </summary>
    public virtual bool IsActiveAvail(Character target) 
    {
        return target != null;
    }

    /// <summary>
    /// Matches any buff carrying this component's ID, whichever caster applied it. The loop keeps
    /// going after a match. target must not be null.
    /// </summary>
    public bool IsFindApplyedBuff(Character target) 
    {
        bool found = false;

        for (int i = 0; i < target.BuffContainer.Count; i++) 
        {
            if (target.BuffContainer[i].ID == ID) 
            {
                found = true;
            }
        }
        return found;
    }

    /// <summary>
    /// Returns false only for hits after the first in a multi-hit cast. Examples: (3,1) gives true,
    /// (3,2) gives false, and (1,5) or (0,0) give true because totCount of 1 or less always counts
    /// as first.
    /// </summary>
    protected bool IsFirstHit(int totCount, int curCount) 
    {
        bool res = true;
        if (totCount > 1 && curCount == 1) 
        {
            res = true;
        }
        else if (totCount > 1 && curCount > 1) 
        {
            res = false;
        }
        return res;
    }
}
