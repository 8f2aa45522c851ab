/*
 * Deals the base damage, then on the first hit heals the caster by the absolute value of that
 * damage. A single HpRegen action, built in Setup, is reused for every cast.
 */
using GameAsset;
using HFramework;
using UnityEngine;
using JalbeRa;
using SkillTriggerSys;

public class DAMAGE_MAGIC_VAMP : SkillDealDamage {
    private T_Skill_Info m_info;
    private int val;
    private HpRegen regenAction;

    public DAMAGE_MAGIC_VAMP() {
        
    }

    public override void Setup(T_Skill_Info info, Character _caster) {
        base.Setup(info, _caster);

        m_info = info;

        int val2;
        Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val2, out val);

        // Built with a regen value of 0.0 and tagged with the skill ID. SkillActive overwrites the
        // value each time before use.
        regenAction = new HpRegen(_caster, 0.0f, false);
        regenAction.ID = info.ID;
    }

    public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, 
        UI_Stage ui, Player player, bool isDebug = false) {

        int damage = base.SkillActive(_totCount, _curCount, tile, caster, targetChar, ui, player, isDebug);

		bool isFirstAttack = IsFirstHit(_totCount, _curCount);

		if (isFirstAttack) {
			// The absolute value is also what gets returned, so callers always receive a
			// non-negative number from a first hit.
			damage = Mathf.Abs(damage);
			regenAction.hpRegenValue = damage;
			// Later hits of a multi-hit cast return their damage without healing.
			caster.Recovery_HpAction(regenAction, false);
		}

		return damage;
	}

    



}
