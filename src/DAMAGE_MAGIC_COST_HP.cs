/*
 * Deals the base damage, then on the first hit makes the caster lose a share of its current HP.
 * The share is the skill's second factor value, read as a percent.
 */
using GameAsset;
using HFramework;
using JalbeRa;

public class DAMAGE_MAGIC_COST_HP : SkillDealDamage {

    private T_Skill_Info m_info;

    private int val;

    public DAMAGE_MAGIC_COST_HP() {

    }

    public override void Setup(T_Skill_Info info, Character _caster) {
        base.Setup(info, _caster);

        m_info = info;
        int val2;
        Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val2, out val);
    }

    public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, 
        UI_Stage ui, Player player, bool isDebug = false) {
       
        int damage = base.SkillActive(_totCount, _curCount, tile, caster, targetChar, ui, player, isDebug);
        bool isFirstAttack = IsFirstHit(_totCount, _curCount);

		if (isFirstAttack) {
			int hp = caster.GetUnitData().GetHP();
			// Example: hp 850 and val 20 give 850 × 0.2 = 170. Casting truncates, so hp 99 and val
			// 15 give 14.85, which becomes 14.
			int hpCost = (int)(hp * (val / 100.0f));

			// The cost is shown on the caster's HUD, taken from its HP and reported as a deal
			// entry. The damage returned to the caller is unaffected.
			caster.LifeStatChangeHudOn(-hpCost, true);
			caster.ChangeHp(-hpCost, false);
			player.OnDealHud(caster, hpCost, Player.dealHudType.Deal);
		}
		return damage;
	}

    
}
