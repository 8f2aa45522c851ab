/// <summary>
/// Deals the inherited skill damage, then on the first hit of an activation gives the target an
/// attack-component buff whose size is val. Setup must run before SkillActive, because it fills
/// m_info and val from the skill info and caster.
/// </summary>
public class DAMAGE_MAGIC_ATK_DOWN : SkillDealDamage
{
    private GameAsset.T_Skill_Info m_info;
    private int val;
    private ushort lifeTime = 1;

    public DAMAGE_MAGIC_ATK_DOWN()
    {
    }

    public override void Setup(GameAsset.T_Skill_Info info, Character _caster)
    {
        base.Setup(info, _caster);

        caster = _caster;
        m_info = info;
        int val2;
        SkillComponentFactory.Instance.SetFactorValue(info, _caster, out val2, out val);
        // Replaces the field default of 1, so every buff this skill creates or refreshes gets a
        // lifetime of 2.
        lifeTime = 2;
    }

    //---------------------------------------------------------------------------
    public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
    {
        int previousDamage = base.SkillActive(_totCount, _curCount, tile, _caster, targetChar, ui, player, isDebug);

        bool firstHit = IsFirstHit(_totCount, _curCount);
        // Only the first hit of a multi-hit activation touches the buff, so later hits neither add
        // nor refresh it.
        if (firstHit)
        {
            if (!IsFindApplyedBuff(targetChar))
            {                
                ATKComp atkComp = new ATKComp(val, true, true, true);
                BuffElement bEl = new BuffElement(m_info.ID, _caster._activeSkillIndex, _caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, lifeTime);
                bEl.SetComp(targetChar, atkComp);
                targetChar.AddNewBuff(bEl);
            }
            else
                targetChar.UpdateBuffTime(ID, lifeTime);
        }

        // The buff does not change this hit's damage, so the base result is returned as it is.
        return previousDamage;
    }

}
