/*
 * Deals the base damage, then on the first hit puts one buff on the target carrying both an attack
 * component and a defence component. Both components use the second factor value, and the buff has
 * a lifetime of 2. A target already holding this skill's buff only has its time refreshed.
 */
using GameAsset;
using HFramework;
using static SkillTrigger;
using UnityEngine;
using JalbeRa;

public class DAMAGE_MAGIC_AND_ATK_DEF_DOWN : SkillDealDamage {
    private T_Skill_Info m_info;

    private int val;
    private ushort lifeTime = 1;

    public DAMAGE_MAGIC_AND_ATK_DEF_DOWN() {
        
    }

    public override void Setup(T_Skill_Info info, Character _caster) {
        base.Setup(info, _caster);

        m_info = info;

        int val2;
        // val sizes both components; the first factor in val2 is not used.
        Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val2, out val);
        lifeTime = 2;
    }

    public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, 
        UI_Stage ui, Player player, bool isDebug = false) {
     
        int damage = base.SkillActive(_totCount, _curCount, tile, caster, targetChar, ui, player, isDebug);

		bool isFirstAttack = IsFirstHit(_totCount, _curCount);

		if (isFirstAttack) {
			if (IsFindApplyedBuff(targetChar) == false) {
				ATKComp atkComp_01 = new ATKComp(val, true, true, true);
				DefComp defComp_01 = new DefComp(val, true, true, true);

				// Both components live in one buff, so the refresh path below resets a single buff
				// time that covers attack and defence together.
				BuffElement buff_01 = new BuffElement(m_info.ID, caster._activeSkillIndex, caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, lifeTime);
				buff_01.SetComp(targetChar, atkComp_01, true);

				// Runs between the two SetComp calls so the showing state left by the attack
				// component is reset before the defence component is attached.
				buff_01.ResetShowingFlag();
				buff_01.SetComp(targetChar, defComp_01, true);

                targetChar.AddNewBuff(buff_01);
                return damage;
            }
			else {
				targetChar.UpdateBuffTime( ID, lifeTime);
                return damage;
			}
		}
		return damage;
	}

    



}
