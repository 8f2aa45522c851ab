/*
 * Applies this skill's actions to the characters reached by a trigger event, then moves the battle
 * or turn flow on. Three Show overloads take one target, a list, or a list with a given action.
 * With targets, actions are applied and a turn-start event readies someone; without them, the area
 * effect is hidden, battle start pops the pending PawnHandler event, and turn start readies the
 * owner only if startAllreadyAction is set.
 */
using System;
using System.Collections.Generic;
using Assets.script.Turn;
using GameAsset;
using UnityEngine;
using HFramework;

public class BridgeTrigger : SkillTrigger
{
    public BridgeTrigger(GameAsset.T_Skill_Info skillInfo, Player playerScript) : base(skillInfo, playerScript, false)
    {
    }

    public override void Show(ushort _ID, Character t)
    {
        if (t == null) hideAreaEf(true);//不需要挨个显示
        if(t != null)
        {
            ApplyActAll(t);
            // With a target, turn start readies the owner even when startAllreadyAction is null.
            if(_ID == SkillTriggerSys.TriggerEvent.ID_TURN_START)
            {
                triggerOwner.StartReady();
            }
        }
        else if(_ID == SkillTriggerSys.TriggerEvent.ID_BATTLE_START)
        {
            PawnHandler.Instance.PopBattleStartEvent();
        }
        else if(_ID == SkillTriggerSys.TriggerEvent.ID_TURN_START && triggerOwner.startAllreadyAction != null)
        {
            triggerOwner.StartReady();
        }
    }

    public override void Show(ushort _ID, List<Character> t)
    {
        // A null list skips hiding but still reaches the event branches; an empty list does both.
        if (t != null && t.Count <= 0) hideAreaEf(true);//不需要挨个显示
        if (t != null && t.Count >= 1)
        {
            for(int i=0; i<t.Count; ++i)
            {
                ApplyActAll(t[i]);
            }
            if (_ID == SkillTriggerSys.TriggerEvent.ID_TURN_START)
            {
                triggerOwner.StartReady();
            }
        }
        else if (_ID == SkillTriggerSys.TriggerEvent.ID_BATTLE_START)
        {
            PawnHandler.Instance.PopBattleStartEvent();
        }
        else if (_ID == SkillTriggerSys.TriggerEvent.ID_TURN_START)
        {
            if (triggerOwner.startAllreadyAction != null) triggerOwner.StartReady();
        }
        else if (_ID == SkillTriggerSys.TriggerEvent.ID_COUNT_TURN_START)
        {
            for (int i = 0; t != null && i < t.Count; ++i)
            {
                ApplyActAll(t[i]);
            }
        }
    }

    public override void Show(ushort _ID, List<Character> t, SkillTriggerSys.Action showAction)
    {
        if (t != null && t.Count <= 0) hideAreaEf(true);//不需要挨个显示
        if (t != null && t.Count > 0)
        {
            for (int i = 0; i < t.Count; ++i)
            {
                ApplyAct(showAction, t[i]);
                // Each target, not the trigger owner, is readied right after its own action is
                // applied.
                if (_ID == SkillTriggerSys.TriggerEvent.ID_TURN_START)
                {
                    t[i].StartReady();
                }
            }
        }
        else if (_ID == SkillTriggerSys.TriggerEvent.ID_BATTLE_START)
        {
            PawnHandler.Instance.PopBattleStartEvent();
        }
        else if (_ID == SkillTriggerSys.TriggerEvent.ID_TURN_START && triggerOwner.startAllreadyAction != null)
        {
            triggerOwner.StartReady();
        }
    }
}
