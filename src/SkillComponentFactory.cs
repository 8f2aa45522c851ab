/*
 * Builds a fresh component for a skill by switching on its _skill_option string. It then sets the
 * component's status code from _status_type and stores the component on the caster. SetFactorValue
 * finds the caster's level for the skill and asks VSkillManager for the skill's two factor values.
 * Components call it from their Setup, and the factory calls it for the stun-style options.
 */
using GameAsset;
using HFramework;
using JalbeRa;
using UnityEngine;

public class SkillComponentFactory : Singleton<SkillComponentFactory> {

    /// <summary>
    /// Number of skill slots SetFactorValue scans, slots 0 to 3.
    /// </summary>
    private const int SkillSlotCount = 4;
    
    /// <summary>
    /// A new component is built from skillInfo on every call, so each skill gets its own
    /// component.
    /// </summary>
    public iSkillActComponent GetSkillComponet(T_Skill_Info skillInfo, Character caster) {
        iSkillActComponent ret = null;
        // Keys must match the data string exactly, spaces included, as in the DAMAGE_MAGIC_AND key
        // below. Any option not listed falls to the default, a plain SkillDealDamage.
        switch (skillInfo._skill_option) 
        {
            case "DAMAGE_MAGIC_HEAL":
                ret = new skillLightOfPeace();
            break;
            case "DAMAGE_ATK_DEF_DOWN":
                ret = new DAMAGE_ATK_DEF_DOWN();
                break;         
            case "DAMAGE_ATK_EVA_DOWN":
                ret = new DAMAGE_ATK_EVA_DOWN();
                break;           
            case "DAMAGE_MAGIC_COST_HP":
                ret = new DAMAGE_MAGIC_COST_HP();
                break;                
            case "DAMAGE_MAGIC_ACC_DOWN":
                ret = new DAMAGE_MAGIC_ACC_DOWN();
                break; 
            case "DAMAGE_MAGIC_TURN_UP":
                ret = new DAMAGE_MAGIC_TURN_UP();
                break;                 
            case "DAMAGE_MAGIC_VAMP":
                ret = new DAMAGE_MAGIC_VAMP();
                break; 
            case "DAMAGE_MAGIC_ATK_DOWN":
                ret = new DAMAGE_MAGIC_ATK_DOWN();
                break;         
            case "DAMAGE_MAGIC_AND ATK_DEF_ DOWN":
                ret = new DAMAGE_MAGIC_AND_ATK_DEF_DOWN();
                break;
            case "DAMAGE_MAGIC_ALL_RECOVERY_PCT":
                ret = new DAMAGE_MAGIC_ALL_RECOVERY_PCT();
                break;
            case "DAMAGE_MAGIC_RECOVER_VALUE_HP_DOWN":
                ret = new DAMAGE_MAGIC_RECOVER_VALUE_HP_DOWN();
                break;
            // Where a number appears in the option name, it is passed to the constructor.
            case "DAMAGE_MAGIC_PERSIST_3":
                ret = new DAMAGE_MAGIC_PERSIST(3);
                break;
            case "DAMAGE_PERSIST_2":
                ret = new DAMAGE_PERSIST_2(2);
                break;
            // Both summon options share one component class.
            case "SUMMON_SPIRIT":
            case "SUMMON_STAR":
                ret = new SUMMON_SUPPORTER();
                break;
            case "ATK_SPLASH":
                ret = new ATK_SPLASH();
                break;
            case "DAMAGE_TURN_3":
                ret = new DAMAGE_TURN_DOT(3);
                break;
            case "DAMAGE_MAGIC_AREA":
                ret = new DAMAGE_MAGIC_AREA();
                break;
            case "DAMAGE_MAGIC_STUN":
            case "DAMAGE_MAGIC_CHARM":
            case "DAMAGE_MAGIC_ROOT":
            case "DAMAGE_ATK_STUN": {
                    int val, val2;
                    // Only these options read factors in the factory. The second factor becomes
                    // abnormalActivePct, the chance passed to RandomUtils.IsHit before the status
                    // applies on the first hit; the first factor is dropped.
                    SetFactorValue(skillInfo, caster, out val, out val2);
                    ret = new SkillDealDamage(val2);
                }
                break;
            case "HP_RECOVERY":
                ret = new HEAL(false, false);
                break;
            case "HP_RECOVERY_PCT":
                ret = new HEAL(true, false);
                break;
            case "HP_RECOVERY_PCT_SILENCE":
                ret = new HEAL_PCT_SILENCE(true, false);
                break;             
            case "SUMMON_ANCIENT_SOLDIER":
                ret = new SUMMON();
                break;
            case "STEAL_TURN":
                ret = new STEAL_TURN();
                break;
            case "HP_RECOVERY_SHOT_ACITVE":
                ret = new SkillHitEventHeal();
                break;
            case "EVA_UP_PCT_ACTIVE":
                ret = new SkillEvaUp();
                break;                
            case "COUNTER_UP":
                ret = new SkillCounterUp();
                break;   
            case "DOUBT":
                ret = new DOUBT();
                break;
            case "ENCHANT_WEAPON":
                ret = new ENCHANT_WEAPON();
                break;
            case "ATK_AND_ACC_UP_ACTIVE":
                ret = new ATK_AND_ACC_UP_ACTIVE();
                break;
            case "ATK_VAMPIRE_ACTIVE":
                ret = new ATK_VAMPIRE_ACTIVE();
                break;
            case "ACC_UP_AND_REDUCE_RANGE":
                ret = new ACC_UP_AND_REDUCE_RANGE();
                break;
            case "DAMAGE_MAGIC":
                ret = new SkillDealDamage();
                break;
            case "HIDE":
                ret = new HIDE();
                break;
            case "REST":
                ret = new REST();
                break;
            case "ATK_DOUBLE_ACTIVE":
                ret = new SkillDualAtk();
                break;
            case "SHIELD_3":
                ret = new SHIELD_3();
                break;
            case "PROVOKE_SHIELD":
                ret = new PROVOKE_SHIELD();
                break;
            case "PROVOKE_SHIELD_1":
                ret = new PROVOKE_SHIELD_1();
                break;
            case "IMMUNE_AND_HEAL_3":
                ret = new IMMUNE_AND_HEAL_3(true, true);
                break;
            case "SUMMON_PRIEST_3":
                ret = new SUMMON();
                (ret as SUMMON).summonCount = 3;
                break;              
            case "CHANGE_BEAR":
                ret = new CHANGE();
                break;
            case "PROVOKE_ATK_DOWN_2":
                ret = new PROVOKE_ATK_DOWN();
                break;
            case "ATK_VAMP_AND_ACC_UP_3":
                ret = new ATK_VAMPIRE_ACTIVE_ACC();
                break;
            case "ABSOLUTE_EVASION":
                ret = new ABSOLUTE_EVASION();
                break;
            case "DOT_HEAL_DEF_UP":
                ret = new DOT_HEAL_DEF_UP_4(true);
                break;
            case "HP_RECOVERY_BY_TARGETCOUNT":
                ret = new HP_RECOVERY_BY_TARGETCOUNT();
                break;
            default:
                ret = new SkillDealDamage();
            break;
        }

        // Applies to whichever component was built. An unknown or empty _status_type leaves the
        // status code untouched.
        switch (skillInfo._status_type) 
        {
            case "STATUS_KNOCKBACK":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_KNOCKBACK;
                break;
            case "STATUS_IMMUNE":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_IMMUNE;
                break;
            case "STATUS_PROVOKE":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_PROVOKE;
                break;
            case "STATUS_SNARE":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_SNARE;
                break;
            case "STATUS_SILENCE":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_SILENCE;
                break;
            case "STATUS_HIDE":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_HIDDEN;
                break;
            case "STATUS_STUN":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_STUN;
                break;
            case "STATUS_CHARM":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_CHARM;
                break;
            case "STATUS_DISPEL":
                ret.GetAbnormalState = SkillCompoenent.ABNORMAL_DISPEL;
                break;             
        }
        if(ret == null)
        {
            ret = new SkillDealDamage();
        }
        // The result is stored on the caster as its current component.
        caster.skillComponent = ret;
        return ret;
    }

    /// <summary>
    /// Searches the caster's four skill slots for this skill's ID to find its level. If no slot
    /// holds it, the level is 0; if several do, the last one wins. Example: the skill in slot 2 at
    /// level 5 gets both factors computed at level 5.
    /// </summary>
    public void SetFactorValue(T_Skill_Info info, Character _cha, out int arg_1, out int arg_2)
    {
        int level = 0;
        for (int i = 0; i < SkillSlotCount; i++)
        {
            T_Skill_Info si = _cha.GetFieldUnitData().GetSkillAsset(i);
            if (si == null)
                continue;

            if (si.ID == info.ID)
                level = _cha.GetFieldUnitData().GetSkillLevel(i);
        }
        // The last argument chooses factor 1 or factor 2 for the same skill and level.
        arg_1 = Singleton<VSkillManager>.Instance.SkillFactorValue(_cha.GetFieldUnitData(), info, level, 1);
        arg_2 = Singleton<VSkillManager>.Instance.SkillFactorValue(_cha.GetFieldUnitData(), info, level, 2);
    }
}
