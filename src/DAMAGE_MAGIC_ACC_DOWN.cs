/*
 * Deals the base damage, then on the first hit gives the target an accuracy-down buff with a
 * lifetime of 2, sized by the skill's second factor value. If a buff with this skill's ID is
 * already present, its time is refreshed instead.
 */
using GameAsset;
using HFramework;
using static SkillTrigger;
using UnityEngine;
using JalbeRa;

public class DAMAGE_MAGIC_ACC_DOWN : SkillDealDamage {
    private T_Skill_Info m_info;

    private int val;
    private ushort lifeTime = 1;

    public DAMAGE_MAGIC_ACC_DOWN() {
        
    }

    public override void Setup(T_Skill_Info info, Character _caster) {
        base.Setup(info, _caster);

        m_info = info;

        int val2;
        // Only the second factor is kept; the first goes to the unused val2.
        Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val2, out val);
        
        lifeTime = 2;
    }

    public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, 
        UI_Stage ui, Player player, bool isDebug = false) {
        
        // Unlike several sibling components, this passes the _caster parameter, and the buff below
        // is also credited to _caster.
        int damage = base.SkillActive(_totCount, _curCount, tile, _caster, targetChar, ui, player, isDebug);

		bool isFirstAttack = IsFirstHit(_totCount, _curCount);

		if (isFirstAttack) {
			if (IsFindApplyedBuff(targetChar) == false) {
				AccComp accComp_01 = new AccComp(val, true, true);
				BuffElement buff_01 = new BuffElement(m_info.ID, _caster._activeSkillIndex, _caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, lifeTime);
				buff_01.SetComp(targetChar, accComp_01, true);
				targetChar.AddNewBuff(buff_01);
				return damage;
			}
			else {
				// Refreshing resets the existing buff to lifetime 2 without changing its size.
				targetChar.UpdateBuffTime( ID, lifeTime);
                return damage;
			}
		}
		return damage;
	}

    



}
