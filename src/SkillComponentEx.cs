using System.Collections.Generic;
using Assets.script.Turn;
using GameAsset;
using HFramework;
using JalbeRa;

/// <summary>DAMAGE_MAGIC_HEAL: damages; its first hit on the default target heals the caster's side by factor value 2.</summary>
public class skillLightOfPeace : SkillDealDamage
{
	private int val;

	public override void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		int val1;
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val1, out val);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		int damage = base.SkillActive(_totCount, _curCount, tile, caster, targetChar, ui, player, isDebug);
		if (IsFirstHit(_totCount, _curCount) && targetChar == defaultTarget)
		{
			foreach (Character ally in Singleton<CharacterContainer>.Instance.GetAllies(caster))
			{
				ally.Recovery_HpValue(val, false);
			}
		}
		return damage;
	}
}

/// <summary>
/// Damages, and its first hit leaves factor value 2 of damage at the start of each of the target's next
/// turns (as many as the constructor says; a repeat refreshes them).
/// </summary>
public class DAMAGE_TURN_DOT : SkillDealDamage
{
	private int val;
	private ushort lifeTime;

	class DotDamageComp : BuffComponent
	{
		Character m_caster;
		Player m_player;
		int m_type;
		int m_value;

		public DotDamageComp(Character _caster, Player _player, int _type, int _value) : base("DOT_DAMAGE")
		{
			m_caster = _caster;
			m_player = _player;
			m_type = _type;
			m_value = _value;
		}

		public override void Apply(Character _owner)
		{
		}

		public override void OnTurnStart(Character _owner)
		{
			m_player.OnDamage(m_type, m_value, false, m_caster, _owner, false, false);
		}
	}

	public DAMAGE_TURN_DOT(int _lifeTime)
	{
		lifeTime = (ushort)_lifeTime;
	}

	public override void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		int val1;
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val1, out val);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		int damage = base.SkillActive(_totCount, _curCount, tile, caster, targetChar, ui, player, isDebug);
		if (IsFirstHit(_totCount, _curCount) && targetChar.IsLive)
		{
			if (IsFindApplyedBuff(targetChar) == false)
			{
				BuffElement buff = new BuffElement(ID, caster._activeSkillIndex, caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, lifeTime);
				buff.SetComp(targetChar, new DotDamageComp(caster, player, caster.GetUnitData().GetSkillDamageType(caster._activeSkillIndex), val), true);
				targetChar.AddNewBuff(buff);
			}
			else
			{
				targetChar.UpdateBuffTime(ID, lifeTime);
			}
		}
		return damage;
	}
}

public class DAMAGE_MAGIC_PERSIST : DAMAGE_TURN_DOT
{
	public DAMAGE_MAGIC_PERSIST(int _lifeTime) : base(_lifeTime) { }
}

public class DAMAGE_PERSIST_2 : DAMAGE_TURN_DOT
{
	public DAMAGE_PERSIST_2(int _lifeTime) : base(_lifeTime) { }
}

/// <summary>An attack whose damage splashes over every enemy in its area.</summary>
public class ATK_SPLASH : SkillDealDamage
{
}

/// <summary>Magic damage on every enemy in its area.</summary>
public class DAMAGE_MAGIC_AREA : SkillDealDamage
{
}

/// <summary>
/// Heals the allies in its area by factor value 1, or that percent of their maximum HP; one that heals
/// over time gives that at the start of each of their next 3 turns instead.
/// </summary>
public class HEAL : SkillCompoenent
{
	private bool isPercent;
	private bool isDot;
	protected int val;

	public HEAL(bool _isPercent, bool _isDot)
	{
		isPercent = _isPercent;
		isDot = _isDot;
		forAlly = true;
	}

	public override void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		int val2;
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val, out val2);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (isDot)
		{
			BuffElement buff = new BuffElement(ID, caster._activeSkillIndex, caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, 3);
			buff.SetComp(targetChar, new DotHealComp(val, isPercent), true);
			targetChar.AddNewBuff(buff);
		}
		else if (isPercent)
		{
			targetChar.Recovery_HpRate(val, false);
		}
		else
		{
			targetChar.Recovery_HpValue(val, false);
		}
		return 0;
	}
}

/// <summary>Heals the allies in its area and silences the enemies there for a turn.</summary>
public class HEAL_PCT_SILENCE : HEAL
{
	public HEAL_PCT_SILENCE(bool _isPercent, bool _isDot) : base(_isPercent, _isDot) { }

	protected override void SetTargetList(List<Character> allys, List<Character> enemys)
	{
		base.SetTargetList(allys, enemys);
		foreach (Character enemy in enemys)
		{
			if (skillArea.Contains(enemy._tileIndex) && enemy.bFlagHide == false && targetList.Contains(enemy) == false)
			{
				targetList.Add(enemy);
			}
		}
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (targetChar.IsEnemyCamp == caster.IsEnemyCamp)
		{
			return base.SkillActive(_totCount, _curCount, tile, _caster, targetChar, ui, player, isDebug);
		}
		AbnormalComp.SetSilence(ID, caster._activeSkillIndex, targetChar, player.ShowHitActiveEffect, 1);
		return 0;
	}
}

/// <summary>Makes the allies in its area immune for 3 turns and heals them.</summary>
public class IMMUNE_AND_HEAL_3 : HEAL
{
	public IMMUNE_AND_HEAL_3(bool _isPercent, bool _isDot) : base(_isPercent, _isDot) { }

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		AbnormalComp.SetImmune(ID, caster._activeSkillIndex, targetChar, player.ShowHitActiveEffect, 3);
		return base.SkillActive(_totCount, _curCount, tile, _caster, targetChar, ui, player, isDebug);
	}
}

/// <summary>
/// Summons summonCount units of the T_Field_Monster row that factor value 1 names onto the free tiles of
/// its area, on the caster's side; they take their turns in the queue.
/// </summary>
public class SUMMON : SkillCompoenent
{
	public int summonCount = 1;
	private T_Field_Monster m_asset;
	private int m_summoned;

	public SUMMON()
	{
		forAlly = true;
	}

	public override void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		int assetID, val2;
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out assetID, out val2);
		m_asset = Singleton<AssetManager>.Instance.field_Monster.FindID(assetID);
	}

	public override void BeforeActive(Player player)
	{
		m_summoned = 0;
	}

	public override bool IsActiveAvail(Character target)
	{
		return target == null;
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (m_asset == null || m_summoned >= summonCount || player.IsEmptyTile(tile) == false)
		{
			return 0;
		}
		m_summoned++;
		VMonsterUnit unit = new VMonsterUnit(m_asset);
		unit.IsEnemyCamp = caster.IsEnemyCamp;
		Character summon = Summon(player, unit, tile, caster.IsEnemyCamp ? Character.defEnemyCamp : Character.defAllySummons);
		player.ShowHitActiveEffect(summon, ID, new List<string> { "SUMMON" }, caster._activeSkillIndex, 0);
		return 0;
	}

	protected virtual Character Summon(Player player, VMonsterUnit unit, IntVector2 tile, int camp)
	{
		return player.AddCharacter(unit, tile, camp);
	}
}

/// <summary>Summons a supporter that acts at once, for one turn, then leaves.</summary>
public class SUMMON_SUPPORTER : SUMMON
{
	protected override Character Summon(Player player, VMonsterUnit unit, IntVector2 tile, int camp)
	{
		Character summon = player.AddCharacter(unit, tile, camp, false);
		summon.Observer = new PawnObserver();
		summon.Observer.uID = summon._uniqID;
		summon.Observer.name = summon._name;
		summon.Observer.res_name = summon._resName;
		summon.Observer.turnType = PawnObserver.TurnType.InstanceSumonSupporterTurn;
		PawnHandler.Instance.InjectTurn(summon.Observer, PawnObserver.TurnType.InstanceSumonSupporterTurn);
		return summon;
	}
}

/// <summary>The caster changes shape (a bear): ATK up by factor value 1 and DEF up by factor value 2 for 3 turns.</summary>
public class CHANGE : SkillCompoenent
{
	private int atkVal;
	private int defVal;

	public CHANGE()
	{
		forAlly = true;
	}

	public override void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out atkVal, out defVal);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (targetChar != defaultTarget)
		{
			return 0;
		}
		if (IsFindApplyedBuff(caster))
		{
			caster.UpdateBuffTime(ID, 3);
			return 0;
		}
		BuffElement buff = new BuffElement(ID, caster._activeSkillIndex, caster, caster.RemoveBuff, player.ShowHitActiveEffect, atkVal, 3);
		buff.SetComp(caster, new ATKComp(atkVal, false, true, true), true);
		buff.SetComp(caster, new DefComp(defVal, false, true, true), true);
		caster.AddNewBuff(buff);
		return 0;
	}
}

/// <summary>The caster takes the default target's next turn.</summary>
public class STEAL_TURN : SkillCompoenent
{
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (targetChar == defaultTarget)
		{
			PawnHandler.Instance.StealTurn(caster.Observer, targetChar.Observer);
			player.ShowHitActiveEffect(targetChar, ID, new List<string> { "STEAL_TURN" }, caster._activeSkillIndex, 0);
		}
		return 0;
	}
}

/// <summary>
/// HP_RECOVERY_SHOT_ACTIVE: damages, and its first hit on the default target heals the caster's ally with
/// the lowest HP rate by factor value 2.
/// </summary>
public class SkillHitEventHeal : SkillDealDamage
{
	private int val;

	public override void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		int val1;
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out val1, out val);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		int damage = base.SkillActive(_totCount, _curCount, tile, caster, targetChar, ui, player, isDebug);
		if (IsFirstHit(_totCount, _curCount) && targetChar == defaultTarget)
		{
			Character lowest = caster;
			foreach (Character ally in Singleton<CharacterContainer>.Instance.GetAllies(caster))
			{
				if ((float)ally.GetHP() / ally._maxHp < (float)lowest.GetHP() / lowest._maxHp)
				{
					lowest = ally;
				}
			}
			lowest.Recovery_HpValue(val, false);
		}
		return damage;
	}
}

/// <summary>Raises the allies' ATK by factor value 1 and accuracy by factor value 2 for 3 turns.</summary>
public class ATK_AND_ACC_UP_ACTIVE : SkillCompoenent
{
	private int atkVal;
	private int accVal;

	public ATK_AND_ACC_UP_ACTIVE()
	{
		forAlly = true;
	}

	public override void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out atkVal, out accVal);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (IsFindApplyedBuff(targetChar))
		{
			targetChar.UpdateBuffTime(ID, 3);
			return 0;
		}
		BuffElement buff = new BuffElement(ID, caster._activeSkillIndex, caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, atkVal, 3);
		buff.SetComp(targetChar, new ATKComp(atkVal, false, true, true), true);
		buff.SetComp(targetChar, new AccComp(accVal, false, true), true);
		targetChar.AddNewBuff(buff);
		return 0;
	}
}

/// <summary>Hides its targets (the caster, for a SELF skill) for factor value 1 turns.</summary>
public class HIDE : SkillCompoenent
{
	private int lifeTime;

	public HIDE()
	{
		forAlly = true;
	}

	public override void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		int val2;
		Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out lifeTime, out val2);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		AbnormalComp.SetHide(ID, caster._activeSkillIndex, targetChar, player.ShowHitActiveEffect, lifeTime);
		return 0;
	}
}
