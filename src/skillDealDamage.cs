/*
 * Default damage component. For a non-null target, it builds a damage result from the caster's
 * attack data and the target's defence data for the skill's damage type and cross distance. It
 * splits that result across the hits of a cast and reports it to the player. On the first hit it
 * may apply the status effect set by the factory.
 */
using GameAsset;
using HFramework;
using UnityEngine;
using JalbeRa;
using SkillTriggerSys;
using static SkillTrigger;

public class SkillDealDamage : SkillCompoenent {
    private T_Skill_Info m_info;

    /// <summary>
    /// 0, the parameterless default, skips the roll so the status always applies. A positive value
    /// is the chance passed to RandomUtils.IsHit.
    /// </summary>
    protected int abnormalActivePct;

    public SkillDealDamage() {
        this.abnormalActivePct = 0;
    }

    public SkillDealDamage(int _abnormalActivePct) {
        this.abnormalActivePct = _abnormalActivePct;
    }

    public override void Setup(T_Skill_Info info, Character _caster) {
        base.Setup(info, _caster);
        m_info = info;
    }

    public override int SkillActive(int _totCount, int curCount, IntVector2 tile, Character caster, Character targetChar,  UI_Stage ui, Player player, bool isDebug = false) 
    {
        int damage = 0;

        // A null target returns 0 without reporting anything.
        if (targetChar != null) 
        {
            int dType = caster.GetUnitData().GetSkillDamageType(caster._activeSkillIndex);
            int dist = IntVector2.DistanceCross(caster._tileIndex, targetChar._tileIndex);

            int accRate = caster.GetAccData(dType, 0);
            int evaRate = targetChar.GetEvaData(dType);

            VDamageData dmgResult = targetChar._Damage.Create(
                caster.GetAttackData(dType, dist, caster._activeSkillIndex, 1), targetChar.GetDefenceData(dType, dist));
            // Divides by the hit count so a multi-hit cast shares the total. Example: 100 over 3
            // hits gives 33 each. Max with 1.0 keeps a totCount of 0 from dividing by zero.
            damage = (int)((float)dmgResult.resultDamage / Mathf.Max((float)1.0, _totCount));
			// Every hit deals at least 1, even when the split rounds down to 0.
			damage = Mathf.Max(1, damage);

            if (isDebug) {
				damage = 1;
			}

            // The flag before curCount is true while more hits of the cast remain.
            player.OnDamage(dType, damage, false, caster, targetChar, false, _totCount > 1 && _totCount > curCount, curCount);
            if (Singleton<VUserManager>.Instance.IsPvpMode())
            {
                // In PvP the meter is fed the per-hit damage, not the undivided result.
                dmgResult.resultDamage = damage;
                Singleton<VUserManager>.Instance.AddDamageMeterFuncByMode(dmgResult);
            }

			if (IsFirstHit(_totCount, curCount)) {
				if (abnormalActivePct > 0 && !RandomUtils.IsHit(abnormalActivePct)) {
                    return damage;
                }
				// Status effects applied here always get a lifetime of 1.
				ActiveAbnormal(targetChar, m_info, player.ShowHitActiveEffect, caster._activeSkillIndex, 1);
			}
		}

		return damage;
	}
}
