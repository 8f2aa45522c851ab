using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Assets.script.Turn;
using GameAsset;
using JalbeRa;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Battles in the Stage scene the program builds: the Player there fights with real units and monsters.</summary>
public class BattleTests
{
	// Characters: 100001 knight (AGI 8), 100002 archer (14), 100003 magician (7), 100004 priest (6).
	// Monsters: 500001 slime (AGI 6), 500002 goblin (10), 500003 ogre (4, DEF 8, 300 HP).
	static Player Battle(int[] _chars, params int[] _monsters)
	{
		EngineHost.Reset();
		Host.Scenes.Register();
		SceneManager.LoadScene("Stage");
		VPlayerManager.Instance.SetLoadData(_chars.Select((c, i) => VPlayerUnit.Create(i + 1, c, 0, 1, 1).m_Data).ToList());
		Player player = GameObject.FindWithTag("Player").GetComponent<Player>();
		player.StartBattle(VPlayerManager.Instance.GetList(), _monsters.Select(m => new VMonsterUnit(AssetManager.Instance.field_Monster.FindID(m))).ToList());
		return player;
	}

	static Character Ally(int _i) { return CharacterContainer.Instance.GetAllies()[_i]; }
	static Character Enemy(int _i) { return CharacterContainer.Instance.GetBattleEnemies()[_i]; }

	/// <summary>Runs frames until done says so; returns what was printed.</summary>
	static string Frames(Func<string, bool> _done)
	{
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try
		{
			for (int i = 0; i < 3000 && _done(log.ToString()) == false; i++)
			{
				EngineHost.RunFrame(0.02f);
			}
		}
		finally
		{
			Console.SetOut(console);
		}
		return log.ToString();
	}

	static int Count(string _log, string _line) { return Regex.Matches(_log, Regex.Escape(_line) + "\r?\n").Count; }

	[Fact]
	public void UnitsTakeTurnsByAgilityWithAnExtraTurnUntilOneSideFalls()
	{
		Player player = Battle(new[] { 100001, 100002 }, 500003, 500003);
		PawnHandler.Instance.InjectTurn(Ally(0).Observer, PawnObserver.TurnType.InstanceTurn);
		string log = Frames(l => l.Contains("[result]"));

		string[] turns = log.Split('\n').Where(l => l.StartsWith("[turn]")).Take(5).Select(l => l.Trim()).ToArray();
		Assert.Equal(new[] { "[turn] CHA_MIRA", "[turn] CHA_ALDO", "[turn] CHA_ALDO", "[turn] mon_ogre", "[turn] mon_ogre" }, turns);
		Assert.Contains("[skill] CHA_MIRA SKILL_AIMED_SHOT", log);
		Assert.Matches(@"\[damage\] CHA_ALDO -> mon_\w+ \d+ HP \d+/\d+", log);
		Assert.False(player.battleMode);
		Assert.True(CharacterContainer.Instance.GetAlliesCount() == 0 || CharacterContainer.Instance.GetBattleEnemiesCount() == 0);
	}

	[Fact]
	public void SkillDamageIsSplitPerHitAndAtLeastOne()
	{
		Player player = Battle(new[] { 100003 }, 500003);
		Character mage = Ally(0), ogre = Enemy(0);
		T_Skill_Info bolt = mage.GetUnitData().GetSkillAsset(0);
		iSkillActComponent skill = SkillComponentFactory.Instance.GetSkillComponet(bolt, mage);
		skill.Setup(bolt, mage);

		// Fire bolt: 25 + INT 16 x 1.2 = 44 magic power, less the ogre's DEF 8: 36 over 3 hits.
		Assert.Equal(12, skill.SkillActive(3, 1, ogre._tileIndex, mage, ogre, null, player));
		Assert.Equal(288, ogre.GetHP());
		ogre.m_defBuff = 100;
		Assert.Equal(1, skill.SkillActive(3, 2, ogre._tileIndex, mage, ogre, null, player));
		Assert.Equal(287, ogre.GetHP());
	}

	[Fact]
	public void DefDownRaisesTheDamageTakenUntilItsTurnsPass()
	{
		Player player = Battle(new[] { 100001 }, 500003);
		Character knight = Ally(0), ogre = Enemy(0);
		knight._targetEnemy = ogre;
		player.StartAttack(knight);
		int plain = 300 - ogre.GetHP();

		player.UseSkill(knight, knight.GetUnitData().GetSkillAsset(0));
		int hp = ogre.GetHP();
		player.StartAttack(knight);
		Assert.Equal(plain + 10, hp - ogre.GetHP());

		string log = Frames(l => Count(l, "[turn] mon_ogre") == 3);
		Assert.Contains("[buff] mon_ogre 310001 0", log);
		Assert.Empty(ogre.BuffContainer);
		Assert.Equal(8, ogre.GetDefenceData(0, 0).m_def);
	}

	[Fact]
	public void StunSkipsATurnAndCharmSwitchesSidesForOne()
	{
		Player player = Battle(new[] { 100001, 100002 }, 500002);
		Character archer = Ally(1), goblin = Enemy(0);
		AbnormalComp.SetStun(0, 0, goblin, player.ShowHitActiveEffect, 1);
		AbnormalComp.SetCharm(0, 0, archer, player.ShowHitActiveEffect, 1);
		Assert.Same(CharacterContainer.Instance.GetBattleEnemies(), CharacterContainer.Instance.GetAllies(archer));
		Assert.Same(CharacterContainer.Instance.GetAllies(), CharacterContainer.Instance.GetBattleEnemies(archer));

		string log = Frames(l => l.Contains("[turn] mon_goblin"));
		Assert.Contains("[turn] mon_goblin skipped", log);
		Assert.DoesNotContain("[damage] mon_goblin", log);
		Assert.Matches(@"\[damage\] CHA_MIRA -> CHA_", log);
		Assert.Same(CharacterContainer.Instance.GetAllies(), CharacterContainer.Instance.GetAllies(archer));

		log = Frames(l => l.Contains("[turn] mon_goblin"));
		Assert.DoesNotContain("skipped", log);
	}

	[Fact]
	public void HealNeverPassesMaxHp()
	{
		Player player = Battle(new[] { 100001, 100004 }, 500003);
		Character knight = Ally(0), priest = Ally(1);
		knight.ChangeHp(-20, false);
		player.UseSkill(priest, priest.GetUnitData().GetSkillAsset(1));
		Assert.Equal(120, knight.GetHP());
		Assert.Equal(80, priest.GetHP());
	}

	[Fact]
	public void AttackAreasOfCrossSquareAndDiamondRim()
	{
		IntVector2 c = new IntVector2(5, 5);
		Assert.Equal(new[] { new IntVector2(5, 6), new IntVector2(5, 4), new IntVector2(6, 5), new IntVector2(4, 5) }, VSkillManager.Instance.GetAttackArea((int)eTargetArea.cross1, c));
		Assert.Equal(8, VSkillManager.Instance.GetAttackArea((int)eTargetArea.square1, c).Distinct().Count(t => IntVector2.Distance(t, c) == 1));
		Assert.Equal(9, VSkillManager.Instance.GetAttackArea((int)eTargetArea.square1, c, true).Count);

		List<IntVector2> rim = VSkillManager.Instance.GetAttackArea((int)eTargetArea.DiaMond2_2, c, true);
		Assert.Equal(c, rim[0]);
		Assert.Equal(16, rim.Skip(1).Distinct().Count(t => IntVector2.Distance(t, c) == 2));
	}

	[Fact]
	public void PartyMemberWhoFellIsSavedAsDead()
	{
		Player player = Battle(new[] { 100001, 100002 }, 500002);
		Ally(0).ChangeHp(-119, false);
		string log = Frames(l => l.Contains("[result]"));

		Assert.Contains("[dead] CHA_ALDO", log);
		VPlayerUnit knight = VPlayerManager.Instance.FindUniqID(1), archer = VPlayerManager.Instance.FindUniqID(2);
		Assert.Equal(0, knight.GetHP());
		Assert.Equal(defHumanType.Dead, knight.HumanType);
		Assert.Equal(archer.GetHP() == 0 ? defHumanType.Dead : defHumanType.Human, archer.HumanType);
	}
}
