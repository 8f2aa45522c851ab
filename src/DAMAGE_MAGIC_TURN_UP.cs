/*
 * Deals the base damage, then on the first hit raises the target's ActiveSkillCoolTime by the
 * skill's second factor value. It then shows a hit effect with the BTEXT_TURN_UP text key and that
 * amount.
 */
using System.Collections.Generic;
using GameAsset;
using HFramework;
using UnityEngine;
using JalbeRa;

public class DAMAGE_MAGIC_TURN_UP : SkillDealDamage {
    private T_Skill_Info m_info;
    private int val;

    public DAMAGE_MAGIC_TURN_UP() {
        
    }

    public override void Setup(T_Skill_Info info, Character _caster) {
        base.Setup(info, _caster);

        caster = _caster;
        m_info = info;

        int val2;
        Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val2, out val);
      
    }

    public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, 
        UI_Stage ui, Player player, bool isDebug = false) {
      
        int damage = base.SkillActive(_totCount, _curCount, tile, caster, targetChar, ui, player, isDebug);

		bool isFirstAttack = IsFirstHit(_totCount, _curCount);

		if (isFirstAttack) {
			// No buff or cap is involved, so the rise is permanent and adds up across casts.
			// Example: a cooltime of 3 with val 1 becomes 4, and a second cast makes it 5.
			targetChar.ActiveSkillCoolTime += val;

			// ShowHitActiveEffect takes a list of text keys; here it holds just the one key.
			List<string> color = new List<string>();
            color.Add("BTEXT_TURN_UP");

			player.ShowHitActiveEffect(targetChar, m_info.ID, color, m_info._index, val);
		}

		return damage;
	}

    



}
