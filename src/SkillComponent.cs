/*
 * Skill components for a tile-based battle, each derived from SkillCompoenent, that turn table
 * data into effects on characters. Setup stores the skill info and reads two integers from the
 * SkillComponentFactory singleton through SetFactorValue; each class decides which of the two is a
 * turn count and which is a value. SkillActive then runs once per target with the total and
 * current hit counts, and returns the damage it dealt, or 0 for pure buffs. Most buff skills share
 * one pattern: if IsFindApplyedBuff finds no buff on the target, they build a BuffElement, attach
 * one or more components and add it; otherwise they only refresh its remaining time with
 * UpdateBuffTime. Classes that override SetTargetList fill targetList from skillArea before
 * activation.
 */
using UnityEngine;
using System.Collections.Generic;
using HFramework;
using GameAsset;

/// <summary>
/// Heals every character of the caster's camp in the target list and deals split magic damage to
/// every other one, choosing by camp per target.
/// </summary>
public class DAMAGE_MAGIC_ALL_RECOVERY_PCT : SkillCompoenent
{
	public bool pct = false;

	public DAMAGE_MAGIC_ALL_RECOVERY_PCT()
	{
	}

	/// <summary>
	/// Allies inside skillArea are added first with no hide check. Enemies are then added only if
	/// they are not listed already, stand inside the area and are not hidden.
	/// </summary>
	protected override void SetTargetList(List<Character> allys, List<Character> enemys) 
	{
		for(int i = 0; i < allys.Count; i++) 
		{
			if(this.skillArea.Contains(allys[i]._tileIndex)) {
				this.targetList.Add(allys[i]);
			}
		}

		for(int i = 0; i < enemys.Count; i++)
		{
			// Hidden enemies are skipped, but hidden allies inside the area are still healed. The
			// default target may be listed already.
			if(this.targetList.Contains(enemys[i])) continue;
			if(this.skillArea.Contains(enemys[i]._tileIndex) && !enemys[i].bFlagHide)
			{
				this.targetList.Add(enemys[i]);
			}
		}
	}

	/// <summary>
	/// Reads the damage type and cross distance from the caster's active skill before branching, so
	/// the heal branch computes them too but never uses them.
	/// </summary>
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character curChar, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		int retDamage = 0;

		int type = this.caster.GetUnitData().GetSkillDamageType(this.caster._activeSkillIndex);
		int dist = IntVector2.DistanceCross (caster._tileIndex, targetChar._tileIndex);

		AccData accData = caster.GetAccData();
		EvaData evaData = targetChar.GetEvaData();
		
		if (targetChar.IsEnemyCamp == caster.IsEnemyCamp)
		{
			// The same magic attack value is passed as the rate for both the HP and the MP
			// recovery, so both bars are restored by one amount.
			float heal = caster.GetAttackValue(eAttackType.MAGIC, caster._activeSkillIndex, eDefenceType.MAGIC);
			targetChar.Recovery_HpRate(heal, false);
			targetChar.Recovery_MpRate(heal, false);

		}
		else
		{
			// An enemy without a transform takes nothing, and 0 is returned before any damage data
			// is created.
			if (targetChar._trans == null) 
				return retDamage;
			
			JalbeRa.VDamageData damageData = targetChar._Damage.Create(caster.GetAttackData(type, dist, caster._activeSkillIndex), targetChar.GetDefenceData(type, dist));
			// Total damage is spread over all hits. With resultDamage 300 and _totCount 3 each hit
			// deals 100; with 100 and 3 the cast truncates 33.33 to 33. Mathf.Max keeps a
			// _totCount of 0 or less from dividing by zero and gives the full damage instead.
			retDamage = (int)((float)damageData.resultDamage / Mathf.Max(1, _totCount));
			if (isDebug)
				retDamage = 1;
			
			// The last argument is true only while _curCount is still below a _totCount greater
			// than 1. With _totCount 3 it is true at counts 1 and 2 and false at 3.
			player.OnDamage(type, retDamage, false, caster, targetChar, false, _totCount > 1 && _totCount > _curCount);
			
			// In PvP mode the damage data's result is overwritten with the per-hit value before it
			// goes to the damage meter, so the meter gets the split amount rather than the full
			// total.
			if (HFramework.Singleton<JalbeRa.VUserManager>.Instance.IsPvpMode())
			{
				damageData.resultDamage = retDamage;
				HFramework.Singleton<JalbeRa.VUserManager>.Instance.AddDamageMeterFuncByMode(damageData);
			}
		}
		return retDamage;
	}
}
/// <summary>
/// Gives an ally a counter buff whose strength and duration come from the skill's factors.
/// </summary>
public class SkillCounterUp : SkillCompoenent
{
	private T_Skill_Info m_info;
	private int val;
	private ushort lifeTime = 1;

	public SkillCounterUp ()
	{
	}

	override public void Setup(T_Skill_Info info, Character _caster)
	{
		this.m_info = info;
		this.forAlly = true;

		int tempLifeTime = 0;

		// The first factor becomes the buff's turn count and the second the counter value.
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out tempLifeTime, out this.val);

		// The cast to ushort wraps any value outside 0 to 65535, for example -1 becomes 65535.
		this.lifeTime = (ushort)tempLifeTime;
		base.Setup(info, _caster);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		// A second cast on a target that already has the buff only extends its time; the counter
		// value is not changed.
		if (IsFindApplyedBuff (targetChar) == false) {
			CounterComp counter = new CounterComp (val);
			BuffElement buff = new BuffElement (m_info.ID, caster._activeSkillIndex, this.caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, lifeTime);
			buff.SetComp (targetChar, counter, true);
			targetChar.AddNewBuff (buff);

		} else {
			targetChar.UpdateBuffTime (ID, lifeTime);
		}

		return 0;
	}
}

/// <summary>
/// Gives an ally one extra action through a buff, and plays the double-attack presentation when the
/// buff is new.
/// </summary>
public class SkillDualAtk : SkillCompoenent
{
	private T_Skill_Info m_info;
	private int val;
	private ushort lifeTime = 1;

	public SkillDualAtk()
	{
	}

	override public void Setup(T_Skill_Info info, Character _caster)
	{
		this.forAlly = true;

		base.Setup (info, _caster);
		this.m_info = info;

		int tempLifeTime = 0;



		// Only the first factor is stored, as lifeTime; val is filled but not read by SkillActive.
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out tempLifeTime, out this.val);

		this.lifeTime = (ushort) tempLifeTime;

	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (IsFindApplyedBuff (targetChar) == false) 
		{
			OneMoreActComp onemore = new OneMoreActComp (this.caster, player, m_info.ID);
			onemore.isInstance = true;
			// lifeTime is passed both as the buff's value and as its turn count.
			BuffElement buff = new BuffElement (this.m_info.ID, this.caster._activeSkillIndex, this.caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, lifeTime, lifeTime);
			buff.SetComp (targetChar, onemore, true);
			targetChar.AddNewBuff (buff);

			// Runs only when the buff is created, so a refresh on an already buffed target plays
			// no double attack.
			player.PlayDoubleAttack (this.caster);
		}
		else 
		{
			targetChar.UpdateBuffTime (ID, lifeTime);
		}
		return 0;
	}
}

/// <summary>
/// Puts the caster into a rest state with a defence buff, and sets up a callback that swaps it for
/// an attack buff when the rest ends.
/// </summary>
public class REST : SkillCompoenent
{
	private T_Skill_Info info;
	private int defVal, atkVal;

	public REST()
	{
	}

	public override void Setup(global::GameAsset.T_Skill_Info info, global::Character _caster)
	{
		this.forAlly = true;

		base.Setup (info, _caster);
		this.info = info;

		// Here the first factor is the defence value and the second the attack value; neither is a
		// turn count.
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue (info, _caster, out defVal, out atkVal);
	}

	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		// The buff goes on the caster whatever targetChar is, and its removal callback is the
		// caster's RemoveBuff.
		DefComp def = new DefComp ((float)defVal, true, true, true);
		def.isInstance = true;
		BuffElement buff = new BuffElement(info.ID, this.caster._activeSkillIndex, this.caster, caster.RemoveBuff, player.ShowHitActiveEffect, defVal, 1);


		// Both fields are set explicitly so the defence buff lasts exactly one turn and is not
		// infinite.
		buff.isInfinite = false;
		buff._lifeTurn = 1;


		buff.SetComp (caster, def, true);
		caster.AddNewBuff(buff);


		// An empty target list is passed, so the precast effect is shown for the caster alone.
		player.ShowPrecastingEffect (caster, new List<Character>(), info.ID, caster._activeSkillIndex, null);
		// When the rest ends, the defence buff found under this skill ID is ended and replaced by
		// a one-turn attack buff of atkVal. If no buff with this ID remains by then, no attack bonus
		// is given.
		AbnormalComp.SetRest(info.ID, this.defaultTarget, this.caster._activeSkillIndex, player.ShowHitActiveEffect, delegate() 
			{ 
				// The buff is looked up by skill ID when the callback runs, not when it was
				// created; only the first match is ended, and the attack buff then takes the same
				// ID.
				List<BuffElement> beList = caster.GetBuff(this.info.ID);
				if(beList != null && beList.Count > 0 )
				{

					player.EndBuffEffect(caster, info.ID, caster._activeSkillIndex, beList[0]);	
					ATKComp atkUp = new ATKComp((float)this.atkVal, false, true, true);
					atkUp.isInstance = true;
					BuffElement buff2 = new BuffElement(info.ID, this.caster._activeSkillIndex, this.caster, 
					                                   caster.RemoveBuff, player.ShowHitActiveEffect, atkVal, 1);


					buff2.isInfinite = false;

					buff2.SetComp (caster, atkUp, true);
					caster.AddNewBuff(buff2);

				}
			});
		return 0;
	}
}

/// <summary>
/// Lowers an enemy's attack and applies this skill's abnormal state, both for the factor's turn
/// count.
/// </summary>
public class PROVOKE_ATK_DOWN : SkillCompoenent
{
	private T_Skill_Info m_info;
	private int val;
	private int lifeTime = 1;
	public PROVOKE_ATK_DOWN()
	{
	}
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		caster = _caster;
		this.m_info = info;
		
		// lifeTime is an int here and receives the first factor directly; it is narrowed to ushort
		// only when the buff is built.
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out this.lifeTime, out this.val);
	}
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		
		if (IsFindApplyedBuff (targetChar) == false) 
		{
			ATKComp atk = new ATKComp((float)this.val, true, true, true);
			BuffElement buff = new BuffElement(m_info.ID, caster._activeSkillIndex, this.caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, (ushort)lifeTime);
			buff.SetComp(targetChar, atk, true);
			targetChar.AddNewBuff(buff);
		}
		else 
		{
			targetChar.UpdateBuffTime (ID, lifeTime);
		}
		// Runs in both branches, so the abnormal state is applied again even when the attack buff
		// was only refreshed.
		ActiveAbnormal (targetChar, m_info, player.ShowHitActiveEffect, caster._activeSkillIndex, lifeTime);
		
		return 0;
	}
}
/// <summary>
/// One factor value drives both effects: with val 2 the target gains 2 accuracy and its range drops
/// by 2, for lifeTime turns.
/// </summary>
public class ACC_UP_AND_REDUCE_RANGE : SkillCompoenent
{
	private T_Skill_Info m_info;
	private int val;
	private ushort lifeTime = 1;
	public ACC_UP_AND_REDUCE_RANGE()
	{
	}
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		forAlly = true;
		base.Setup(info, _caster);
		caster = _caster;
		this.m_info = info;

		int tempLifeTime = 0;
		
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out tempLifeTime, out this.val);
		this.lifeTime = (ushort)tempLifeTime;
	}
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		
		if (IsFindApplyedBuff (targetChar) == false) 
		{
			AccComp acc = new AccComp(val, false, true);
			RangeDecComp range = new RangeDecComp(val);
			BuffElement buff = new BuffElement(m_info.ID, caster._activeSkillIndex, this.caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, lifeTime);
			buff.SetComp(targetChar, acc, true);
			buff.SetComp(targetChar, range, true);
			targetChar.AddNewBuff(buff);
		}
		else 
		{
			targetChar.UpdateBuffTime (ID, lifeTime);
		}
		
		return 0;
	}
}

/// <summary>
/// Raises an ally's evasion by the second factor for the number of turns given by the first.
/// </summary>
public class SkillEvaUp : SkillCompoenent
{
	private T_Skill_Info m_info;
	private int val;
	private ushort lifeTime = 1;
	
	public SkillEvaUp()
	{
	}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		forAlly = true;
		base.Setup(info, _caster);
		this.caster = _caster;
		this.m_info = info;
		
		int tempLifeTime = 0;
		
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out tempLifeTime, out this.val);
		
		this.lifeTime = (ushort)tempLifeTime;
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		
		if (IsFindApplyedBuff (targetChar) == false) 
		{
			EvaComp eva = new EvaComp(this.val, false, true);
			BuffElement buff = new BuffElement(this.m_info.ID, caster._activeSkillIndex, this.caster, 
			                                   targetChar.RemoveBuff, player.ShowHitActiveEffect, val, lifeTime);
			buff.SetComp(targetChar, eva, true);
			targetChar.AddNewBuff(buff);
		}
		else 
		{
			targetChar.UpdateBuffTime (ID, lifeTime);
		}
		
		return 0;
	}
}


/// <summary>
/// Puts a regenerating shield on an ally for a fixed three turns; the two provoke skills below
/// extend it.
/// </summary>
public class SHIELD_3 : SkillCompoenent
{
	/// <summary>
	/// Set from info.ID in Setup and used when an existing buff is refreshed; subclasses also pass
	/// it to SetProvoke.
	/// </summary>
	protected int ID;
	private int _lifeTime;
	protected int val;

	private T_Skill_Info m_info;

	public SHIELD_3()
	{
		forAlly = true;
	}

	protected int lifeTime {
		get{ return this._lifeTime;}
		set{this._lifeTime = value;}
	}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		this.ID = info.ID;
		this.m_info = info;
		
		base.Setup(info, _caster);
		
		this.caster = _caster;
		// The duration is fixed at 3. The first factor is read as the shield value and the second
		// is discarded.
		this.lifeTime = 3;
		int dummy;
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out this.val, out dummy);
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character curChar, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if(IsFindApplyedBuff(targetChar) == false)
		{
			BuffElement sBuffInfo = new BuffElement(this.m_info.ID, this.caster._activeSkillIndex, this.caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, val, (ushort)this.lifeTime);
			ShieldRegenComp regenShield = new ShieldRegenComp(this.val, player, caster, caster._activeSkillIndex);
			sBuffInfo.SetComp (targetChar, regenShield, true);
			// The activation cue plays only when a new shield buff is created, not on refresh.
			sBuffInfo.ShowActivateCue();
			targetChar.AddNewBuff(sBuffInfo);
		}
		else
		{
			targetChar.UpdateBuffTime(ID, this.lifeTime);
		}
		
		return 0;
	}
}

/// <summary>
/// Shields the caster and provokes the enemies in the area for two turns, reusing the shield value
/// and ID from SHIELD_3's Setup.
/// </summary>
public class PROVOKE_SHIELD : SHIELD_3
{
	private int skillID;
	private int provokeLifeTime = 2;

	public PROVOKE_SHIELD()
	{
		// The base constructor runs first and sets forAlly to true, so this assignment is what
		// turns it off.
		this.forAlly = false;
	}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		// Stored before base.Setup, which also fills val and ID from the same info.
		this.skillID = info.ID;
		
		base.Setup(info, _caster);
	}

	protected override void SetTargetList(List<Character> allys, List<Character> enemys) 
	{
		// The caster is always the first target, so the shield branch of SkillActive always runs.
		// The Contains check then keeps any character from being listed twice.
		this.targetList.Add (this.caster);

		for(int i = 0; i < enemys.Count; i++)
		{
			if(this.targetList.Contains(enemys[i])) continue;
			if(this.skillArea.Contains(enemys[i]._tileIndex) && !enemys[i].bFlagHide)
			{
				this.targetList.Add(enemys[i]);
			}
		}
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character curChar, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		// The caster gets a ShieldComp hooked up directly through SetEvent, with no BuffElement
		// and no applied-buff check. Every other target is provoked instead.
		if (targetChar == caster) 
		{
			ShieldComp shield = new ShieldComp (skillID, val);
			shield.SetEvent (caster);
		} else {
			AbnormalComp.SetProvoke (this.ID, caster._activeSkillIndex, targetChar, this.caster, player.ShowHitActiveEffect, this.provokeLifeTime);
		}
		
		return 0;
	}
}
/// <summary>
/// Same as PROVOKE_SHIELD except that the provoke lasts one turn instead of two.
/// </summary>
public class PROVOKE_SHIELD_1 : SHIELD_3
{
	private int skillID;
	private int provokeLifeTime = 1;
	
	public PROVOKE_SHIELD_1()
	{
		this.forAlly = false;
	}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		this.skillID = info.ID;
		
		base.Setup(info, _caster);
	}
	
	protected override void SetTargetList(List<Character> allys, List<Character> enemys) 
	{
		this.targetList.Add (this.caster);
		
		for(int i = 0; i < enemys.Count; i++)
		{
			if(this.targetList.Contains(enemys[i])) continue;
			if(this.skillArea.Contains(enemys[i]._tileIndex) && !enemys[i].bFlagHide)
			{
				this.targetList.Add(enemys[i]);
			}
		}
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character curChar, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		// Caster and enemies are told apart by reference, as in PROVOKE_SHIELD: the caster is
		// shielded and every other target is provoked for provokeLifeTime turns.
		if (targetChar == caster) 
		{
			ShieldComp shield = new ShieldComp (skillID, val);
			shield.SetEvent (caster);
		} else {
			AbnormalComp.SetProvoke (this.ID, caster._activeSkillIndex, targetChar, this.caster, player.ShowHitActiveEffect, this.provokeLifeTime);
		}
		
		return 0;
	}
}
/// <summary>
/// Raises an ally's attack by the second factor and changes its range by a fixed 5, for the number
/// of turns given by the first factor.
/// </summary>
public class ENCHANT_WEAPON : SkillCompoenent
{
	private T_Skill_Info m_info;
	private ushort lifeTime;
	private int atkVal;
	private int rangeVal;
	
	
	public ENCHANT_WEAPON()
	{
	}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		this.forAlly = true;
		
		this.m_info = info;
		
		base.Setup(info, _caster);
		
		int tempLifeTime = 0;
		
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out tempLifeTime, out this.atkVal);
		
		this.lifeTime = (ushort)tempLifeTime;
		// The range change is a constant and is not read from the skill data.
		this.rangeVal = 5;
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (IsFindApplyedBuff (targetChar) == false) 
		{
			BuffElement buff = new BuffElement (this.m_info.ID, 
			                                   caster._activeSkillIndex, 
			                                   this.caster, 
			                                   targetChar.RemoveBuff, 
			                                   player.ShowHitActiveEffect, 
			                                   atkVal, 
			                                   this.lifeTime);
			
			ATKComp atkBuff = new ATKComp ((float)this.atkVal, false, true, true);
			RangeChangeComp rangeBuff = new RangeChangeComp(this.rangeVal, false);
			
			buff.SetComp (targetChar, atkBuff, true);
			buff.SetComp (targetChar, rangeBuff, true);

			targetChar.AddNewBuff (buff);
		} 
		else
		{
			targetChar.UpdateBuffTime(ID, this.lifeTime);
		}
		
		return 0;
	}
	
}
/// <summary>
/// Gives an ally a vampiric component, with its value from the second factor and its turn count
/// from the first.
/// </summary>
public class ATK_VAMPIRE_ACTIVE : SkillCompoenent
{
	private T_Skill_Info m_info;
	private ushort lifeTime;
	private int vampVal;
	
	
	public ATK_VAMPIRE_ACTIVE()
	{
	}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		this.forAlly = true;
		
		this.m_info = info;
		
		base.Setup(info, _caster);

		int tempLifeTime = 0;

		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out tempLifeTime, out this.vampVal);

		this.lifeTime = (ushort)tempLifeTime;
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (IsFindApplyedBuff (targetChar) == false) 
		{
			BuffElement buff = new BuffElement (this.m_info.ID,
			                                    this.caster._activeSkillIndex, 
			                                    this.caster,
			                                    targetChar.RemoveBuff,
			                                    player.ShowHitActiveEffect, 
				                                this.vampVal,
			                                    this.lifeTime);
			
			// The vamp component is bound to the target, the character that gets the buff, not to
			// the caster.
			VampComp vamp = new VampComp (this.vampVal,
			                              targetChar);
			buff.SetComp (targetChar, vamp, true);

			targetChar.AddNewBuff (buff);
		} 
		else
		{
			targetChar.UpdateBuffTime(ID, this.lifeTime);
		}
		
		return 0;
	}
	
}
/// <summary>
/// Combines a vampiric component and an accuracy bonus in one buff on an ally.
/// </summary>
public class ATK_VAMPIRE_ACTIVE_ACC: SkillCompoenent
{
	private T_Skill_Info m_info;
	private ushort lifeTime;
	private int vampVal;
	private int accVal;
	
	public ATK_VAMPIRE_ACTIVE_ACC(){}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		forAlly = true;
		this.m_info = info;
		base.Setup(info, _caster);

		// Both factors are values, vampiric first and accuracy second, so the duration is fixed at
		// 3 below.
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue (this.m_info, _caster, out this.vampVal, out this.accVal);
		this.lifeTime = 3;
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (IsFindApplyedBuff (targetChar) == false) 
		{
			BuffElement buff = new BuffElement(m_info.ID, caster._activeSkillIndex, this.caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, vampVal, this.lifeTime);
			VampComp vamp = new VampComp(this.vampVal, targetChar);
			AccComp acc = new AccComp(this.accVal, false, true);
			buff.SetComp (targetChar, vamp, true);
			buff.SetComp (targetChar, acc, true);
			targetChar.AddNewBuff(buff);
		}
		else
		{
			targetChar.UpdateBuffTime(ID, this.lifeTime);
		}
		
		return 0;
	}
	
}
/// <summary>
/// Applies a defence change and a snare to the target on the first hit of a multi-hit activation
/// only.
/// </summary>
public class DOUBT : SkillCompoenent
{
	private T_Skill_Info m_info;
	private ushort lifeTime;
	private int val;
	
	
	public DOUBT()
	{
	}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		this.m_info = info;
		
		base.Setup(info, _caster);

		int tempLifeTime = 0;

		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out tempLifeTime, out this.val);

		this.lifeTime = (ushort)tempLifeTime;
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		// Later hits of the same activation do nothing, so the buff and the snare are applied once
		// per cast.
		if (IsFirstHit (_totCount, _curCount)) 
		{
			if (IsFindApplyedBuff (targetChar) == false) 
			{
				BuffElement buff = new BuffElement (this.m_info.ID, caster._activeSkillIndex, caster, targetChar.RemoveBuff, player.ShowHitActiveEffect, this.val, this.lifeTime);
				DefComp def = new DefComp((float)this.val, true, true, true);
				// Unlike the other buff skills, this component is attached with false as the third
				// argument.
				buff.SetComp (targetChar, def, false);
				targetChar.AddNewBuff (buff);

			}
			else
			{
				targetChar.UpdateBuffTime(ID, this.lifeTime);
			}
			// The snare is set in both branches, so it is renewed for lifeTime turns even when the
			// defence buff only had its time refreshed.
			AbnormalComp.SetSnare(m_info.ID, caster._activeSkillIndex, targetChar, player.ShowHitActiveEffect, this.lifeTime);
		}
		
		return 0;
	}
}
/// <summary>
/// Grants an ally absolute evasion for the factor's turn count, on the first hit only.
/// </summary>
public class ABSOLUTE_EVASION : SkillCompoenent
{
	private T_Skill_Info m_info;
	private ushort lifeTime = 1;
	
	public ABSOLUTE_EVASION()
	{
	}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		base.Setup(info, _caster);
		this.caster = _caster;
		this.m_info = info;
		
		int tempLifeTime = 0;
		int dummy;
		
		// Only the first factor, the duration, is used; the second is discarded.
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out tempLifeTime, out dummy);
		
		this.lifeTime = (ushort)tempLifeTime;
		forAlly = true; 
	}
	/// <summary>
	/// The parameter named caster hides the field. The skill index is read from the parameter,
	/// while this.caster is given to the buff as its source.
	/// </summary>
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		if (IsFirstHit(_totCount, _curCount))
		{
			if(IsFindApplyedBuff(targetChar) == false) 
			{
				AbsoluteEvasion ae = new AbsoluteEvasion();
				BuffElement buff = new BuffElement(m_info.ID, 
				                                 caster._activeSkillIndex, 
				                                 this.caster, 
				                                 targetChar.RemoveBuff, 
				                                 player.ShowHitActiveEffect,
					                             0f, 
				                                 lifeTime);
				buff.SetComp (targetChar, ae, true);
				targetChar.AddNewBuff(buff);
			}
			else 
			{
				targetChar.UpdateBuffTime(this.ID,this.lifeTime);
			}
		}
		return 0;
	}
}
/// <summary>
/// Adds a heal-over-time and defence buff to an ally for three turns on every activation.
/// </summary>
public class DOT_HEAL_DEF_UP_4 : SkillCompoenent
{
	protected T_Skill_Info m_info;

	public DOT_HEAL_DEF_UP_4(bool _pct){}
	
	override public void Setup(T_Skill_Info info, Character _caster)
	{
		this.forAlly = true;
		
		this.m_info = info;
		
		base.Setup(info, _caster);
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character _caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		int val, val2;


		// The factors are read at each activation for the _caster argument, not once in Setup, so
		// they follow whichever character is passed in.
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(this.m_info, _caster, out val, out val2);

		// There is no applied-buff check here, so every activation adds a new buff rather than
		// refreshing an existing one. The effect callback is null.
		BuffElement buff = new BuffElement(m_info.ID, _caster._activeSkillIndex, _caster, targetChar.RemoveBuff, null, val, 3);
		
		DotHealComp dotHeal = new DotHealComp(val, true);
		DefComp def = new DefComp((float)val2, false, true, true);
		buff.SetComp (targetChar, dotHeal, true);
		buff.SetComp (targetChar, def, true);
		targetChar.AddNewBuff(buff);
		
		return 0;
	}
}
/// <summary>
/// Deals the damage of SkillDealDamage to each target and heals the caster once per activation.
/// </summary>
public class HP_RECOVERY_BY_TARGETCOUNT : SkillDealDamage
{
	private int healVal;
	protected SkillTriggerSys.HpRegen regenAction;
	public HP_RECOVERY_BY_TARGETCOUNT()
	{
	}
	
	override public void Setup(global::GameAsset.T_Skill_Info info, global::Character _caster)
	{
		base.Setup(info, _caster);


		// The local healVal hides the field until it is copied into it below; the first factor is
		// discarded.
		int dummy, healVal;
		HFramework.Singleton<SkillComponentFactory>.Instance.SetFactorValue(info, _caster, out dummy, out healVal);
		this.healVal = healVal;
		// The regen action is built once in Setup and the same instance is handed to
		// Recovery_HpAction on every cast.
		this.regenAction = new SkillTriggerSys.HpRegen(_caster, healVal, false);
		this.regenAction.ID = info.ID;
	}
	
	public override int SkillActive(int _totCount, int _curCount, IntVector2 tile, Character curChar, Character targetChar, UI_Stage ui, Player player, bool isDebug = false)
	{
		// this.caster is passed instead of the curChar argument, so the base damage is always
		// computed for this skill's own caster.
		int retDamage = base.SkillActive(_totCount, _curCount, tile, this.caster, targetChar, ui, player, isDebug);
		
		// Healing happens only on the first hit, so a multi-hit activation heals the caster once.
		if (IsFirstHit(_totCount, _curCount))
		{
			caster.Recovery_HpAction(regenAction);
		}
		return retDamage;
	}
}
