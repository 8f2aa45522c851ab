/*
 * Drives battles in the Stage scene frame by frame and checks them through what the game prints to
 * the console. Battle resets the engine, loads the Stage scene and hands the Player a party built
 * from character ids and monsters looked up by id. Ally and Enemy index the CharacterContainer
 * lists that StartBattle fills, so they are used only after Battle. Frames captures the console
 * while it steps the engine, so every check on printed lines reads a log from a Frames call. The
 * field tests instead start the loopback GameServer and a new user and go through the game's own
 * scene changes.
 */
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
		// Field 0 with mode None is set before the scene loads, and the party data before
		// StartBattle reads it through GetList; the Player is found by its tag, so the Stage scene
		// must hold one object tagged Player.
		EngineHost.Reset();
		Host.Scenes.Register();
		VFieldManager.Instance.SetCreateLocalField(0, defGameMode.None);
		SceneManager.LoadScene("Stage");
		// Each character id gets the unique id i + 1, so the first id becomes unit 1;
		// PartyMemberWhoFellIsSavedAsDead looks the knight and archer up again as 1 and 2.
		VPlayerManager.Instance.SetLoadData(_chars.Select((c, i) => VPlayerUnit.Create(i + 1, c, (int)VPlayerManager.PlayerType.USER, 1, 1).m_Data).ToList());
		Player player = GameObject.FindWithTag("Player").GetComponent<Player>();
		player.StartBattle(VPlayerManager.Instance.GetList(), _monsters.Select(m => new VMonsterUnit(AssetManager.Instance.field_Monster.FindID(m))).ToList());
		return player;
	}

	static Character Ally(int _i) { return CharacterContainer.Instance.GetAllies()[_i]; }
	static Character Enemy(int _i) { return CharacterContainer.Instance.GetBattleEnemies()[_i]; }

	/// <summary>Runs frames until done says so; returns what was printed.</summary>
	static string Frames(Func<string, bool> _done)
	{
		// The console is swapped for a StringWriter so that only lines printed during these frames
		// are returned; finally puts the old writer back even when a frame throws, or later output
		// would go into this log.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try
		{
			// The condition is checked before each frame, so a log that already satisfies it runs
			// no frame; at most 3000 frames of 0.02 s (60 s of frame time) run, and the log is
			// returned whether or not the condition was met, leaving the failure to the
			// assertions.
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

	/// <summary>
	/// Counts the text only where a line end (\n or \r\n) follows it directly, so "[turn] mon_ogre"
	/// does not count "[turn] mon_ogre skipped" and "ALDO  3" does not count a longer number;
	/// Escape keeps the brackets literal.
	/// </summary>
	static int Count(string _log, string _line) { return Regex.Matches(_log, Regex.Escape(_line) + "\r?\n").Count; }

	[Fact]
	public void UnitsTakeTurnsByAgilityWithAnExtraTurnUntilOneSideFalls()
	{
		Player player = Battle(new[] { 100001, 100002 }, 500003, 500003);
		// The knight gets an instance turn on top of its place in the queue; the expected order is
		// the archer (AGI 14), the knight twice, then the two ogres (AGI 4).
		PawnHandler.Instance.InjectTurn(Ally(0).Observer, PawnObserver.TurnType.InstanceTurn);
		string log = Frames(l => l.Contains("[result]"));

		// Only the first five turn lines are compared; later turns are not checked.
		string[] turns = log.Split('\n').Where(l => l.StartsWith("[turn]")).Take(5).Select(l => l.Trim()).ToArray();
		Assert.Equal(new[] { "[turn] CHA_MIRA", "[turn] CHA_ALDO", "[turn] CHA_ALDO", "[turn] mon_ogre", "[turn] mon_ogre" }, turns);
		Assert.Contains("[skill] CHA_MIRA SKILL_AIMED_SHOT", log);
		Assert.Matches(@"\[damage\] CHA_ALDO -> mon_\w+ \d+ HP \d+/\d+", log);
		Assert.False(player.battleMode);
		Assert.True(CharacterContainer.Instance.GetAlliesCount() == 0 || CharacterContainer.Instance.GetBattleEnemiesCount() == 0);
	}

	[Fact]
	public void EachPassOfTheQueueEndsARoundAndAnUndecidedBattleIsLostAtTheRoundLimit()
	{
		// The ogre, last in the queue (AGI 4), has fallen before its slot; shields keep the others standing.
		Player player = Battle(new[] { 100001 }, 500001, 500003);
		// ChangeHp(-300) takes the ogre's whole 300 HP before any frame runs, so its slot in the
		// queue has no turn.
		Enemy(1).ChangeHp(-300, false);
		Ally(0).m_shield = Enemy(0).m_shield = 100000;
		string log = Frames(l => l.Contains("[result]"));

		string order = string.Join(" ", log.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("[turn]") || l.StartsWith("[round]") || l.StartsWith("[result]")));
		// With a MaxRound of 2 the expected text is "[turn] CHA_ALDO [turn] mon_slime [round] 1
		// [turn] CHA_ALDO [turn] mon_slime [round] 2 [result] LOSE"; the space after each round
		// number stands for the separator Join puts between items.
		Assert.Equal(string.Concat(Enumerable.Range(1, BattleConst.MaxRound).Select(r => "[turn] CHA_ALDO [turn] mon_slime [round] " + r + " ")) + "[result] LOSE", order);
		Assert.False(player.battleMode);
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
		// With m_defBuff at 100 the per-hit damage falls to its floor of 1, so 288 - 1 = 287.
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
		// StartAttack is called directly, so the blow lands at once without frames; plain is one
		// attack's damage before the debuff.
		player.StartAttack(knight);
		int plain = 300 - ogre.GetHP();

		player.UseSkill(knight, knight.GetUnitData().GetSkillAsset(0));
		int hp = ogre.GetHP();
		player.StartAttack(knight);
		// After the knight's first skill the same attack takes exactly 10 HP more.
		Assert.Equal(plain + 10, hp - ogre.GetHP());

		// Running until the ogre's third turn lets the debuff run out: the buff line for 310001
		// ends in 0, the container is empty and GetDefenceData is back at the ogre's DEF 8.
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
		// Both states are set for one turn before any frame runs; the charmed archer's allies
		// become the very list of enemies and its enemies the player's allies, as Same checks.
		AbnormalComp.SetStun(0, 0, goblin, player.ShowHitActiveEffect, 1);
		AbnormalComp.SetCharm(0, 0, archer, player.ShowHitActiveEffect, 1);
		Assert.Same(CharacterContainer.Instance.GetBattleEnemies(), CharacterContainer.Instance.GetAllies(archer));
		Assert.Same(CharacterContainer.Instance.GetAllies(), CharacterContainer.Instance.GetBattleEnemies(archer));

		string log = Frames(l => l.Contains("[turn] mon_goblin"));
		Assert.Contains("[turn] mon_goblin skipped", log);
		Assert.DoesNotContain("[damage] mon_goblin", log);
		// The charmed archer's damage line names a CHA_ target, one of its own party.
		Assert.Matches(@"\[damage\] CHA_MIRA -> CHA_", log);
		// By the goblin's turn the charm has ended, and the archer's allies are the player's list
		// again.
		Assert.Same(CharacterContainer.Instance.GetAllies(), CharacterContainer.Instance.GetAllies(archer));

		// A new Frames call starts a new log, so it stops at the goblin's next turn, which the
		// spent stun no longer skips.
		log = Frames(l => l.Contains("[turn] mon_goblin"));
		Assert.DoesNotContain("skipped", log);
	}

	[Fact]
	public void HealNeverPassesMaxHp()
	{
		Player player = Battle(new[] { 100001, 100004 }, 500003);
		Character knight = Ally(0), priest = Ally(1);
		// The knight's 120 HP drops to 100; the priest's second skill brings it back only to 120,
		// and the priest, full at 80, stays there.
		knight.ChangeHp(-20, false);
		player.UseSkill(priest, priest.GetUnitData().GetSkillAsset(1));
		Assert.Equal(120, knight.GetHP());
		Assert.Equal(80, priest.GetHP());
	}

	[Fact]
	public void AttackAreasOfCrossSquareAndDiamondRim()
	{
		IntVector2 c = new IntVector2(5, 5);
		// cross1 gives the four orthogonal neighbours of (x, y) in this order: (x, y+1), (x, y-1),
		// (x+1, y), (x-1, y).
		Assert.Equal(new[] { new IntVector2(5, 6), new IntVector2(5, 4), new IntVector2(6, 5), new IntVector2(4, 5) }, VSkillManager.Instance.GetAttackArea((int)eTargetArea.cross1, c));
		// All 8 ring tiles of square1 pass the filter, so Distance has to count a diagonal step as
		// 1; passing true adds the centre, giving 9.
		Assert.Equal(8, VSkillManager.Instance.GetAttackArea((int)eTargetArea.square1, c).Distinct().Count(t => IntVector2.Distance(t, c) == 1));
		Assert.Equal(9, VSkillManager.Instance.GetAttackArea((int)eTargetArea.square1, c, true).Count);

		// With true the centre comes first; DiaMond2_2 then gives 16 distinct tiles at distance 2,
		// the whole outer ring of the 5 x 5 square around (5,5).
		List<IntVector2> rim = VSkillManager.Instance.GetAttackArea((int)eTargetArea.DiaMond2_2, c, true);
		Assert.Equal(c, rim[0]);
		Assert.Equal(16, rim.Skip(1).Distinct().Count(t => IntVector2.Distance(t, c) == 2));
	}

	[Fact]
	public void PartyMemberWhoFellIsSavedAsDead()
	{
		Player player = Battle(new[] { 100001, 100002 }, 500002);
		// The knight's 120 HP drops to 1, so it falls in the battle; its saved unit (unique id 1)
		// then holds 0 HP and Dead, and the archer is Dead only if it also reached 0.
		Ally(0).ChangeHp(-119, false);
		string log = Frames(l => l.Contains("[result]"));

		Assert.Contains("[dead] CHA_ALDO", log);
		VPlayerUnit knight = VPlayerManager.Instance.FindUniqID(1), archer = VPlayerManager.Instance.FindUniqID(2);
		Assert.Equal(0, knight.GetHP());
		Assert.Equal(defHumanType.Dead, knight.HumanType);
		Assert.Equal(archer.GetHP() == 0 ? defHumanType.Dead : defHumanType.Human, archer.HumanType);
	}

	[Fact]
	public void FieldStageFromTheStartFightsTheDecksPartyWithItsPassivesAndShowsTheMiniMap()
	{
		// The using declaration keeps the loopback server up until the test ends and disposes of
		// it even when an assertion fails.
		using var server = GameServer.Server.Start();
		TestStart.StartNewUser();
		VFieldManager.Instance.NetStartGameMode(defGameMode.Explore, 1, 0, _ => GameManager.Instance.MoveScene("Stage"));

		// Zone 1 (its first stage): the new user's deck against 16 to 18 of its box's monsters.
		string log = Frames(l => l.Contains("[battle] start"));
		Assert.Equal(4, CharacterContainer.Instance.GetAlliesCount());
		Assert.InRange(CharacterContainer.Instance.GetBattleEnemiesCount(), 16, 18);
		// COUNTER_ATTACK 0 is the knight's passive shown at the start; the later log must hold a
		// counter line followed directly by its damage line.
		Assert.Contains("[effect] CHA_ALDO COUNTER_ATTACK 0", log);
		log = Frames(l => l.Contains("[result]"));
		Assert.Matches(@"\[counter\] CHA_ALDO -> mon_\w+\r?\n\[damage\] CHA_ALDO -> mon_", log);

		// The map screen shows the player point and 6 or 7 act icons of the zone.
		UI_Control.Instance.OpenUI(eGUISetID.Map);
		string screen = EngineHost.DescribeScreen();
		Assert.Contains("UIRoot/Map/point: [icon_player]", screen);
		Assert.InRange(Regex.Matches(screen, @"UIRoot/Map/icons/\S+: \[map_Act_\d+\]").Count, 6, 7);
	}

	[Fact]
	public void CounterPassivesStrikeBackInACounterTurnWhenTheirConditionAllows()
	{
		Player player = Battle(new[] { 100001 }, 500005);
		Character knight = Ally(0), wolf = Enemy(0);

		// The knight's (100%) answers the first blow after each of its turns.
		player.OnDamage(0, 1, false, wolf, knight, false, false);
		// Two blows from the wolf before the knight's next turn give one counter, and no turn line
		// appears, so the counter is a turn of its own and not a regular one.
		player.OnDamage(0, 1, false, wolf, knight, false, false);
		string log = Frames(l => l.Contains("[counter]"));
		Assert.Equal(1, Count(log, "[counter] CHA_ALDO -> mon_wolf"));
		Assert.Matches(@"\[damage\] CHA_ALDO -> mon_wolf \d+ HP \d+/50", log);
		Assert.DoesNotContain("[turn]", log);

		// The wolf's (100%) answers every second blow.
		player.OnDamage(0, 1, false, knight, wolf, false, false);
		// One blow from the knight queues nothing, since the wolf answers only every second blow;
		// the second one makes it counter.
		Assert.Null(PawnHandler.Instance.GetInstantObserver);
		player.OnDamage(0, 1, false, knight, wolf, false, false);
		Assert.Contains("[counter] mon_wolf -> CHA_ALDO", Frames(l => l.Contains("[counter]")));

		// The knight has countered and had no turn since, so this blow queues no instant observer;
		// after its turn the next blow does.
		player.OnDamage(0, 1, false, wolf, knight, false, false);
		Assert.Null(PawnHandler.Instance.GetInstantObserver);
		Frames(l => l.Contains("[turn] CHA_ALDO"));
		player.OnDamage(0, 1, false, wolf, knight, false, false);
		Assert.NotNull(PawnHandler.Instance.GetInstantObserver);
	}

	[Fact]
	public void RegenPassivesHealEachAllyAtTurnStartAndShowTheValue()
	{
		// The priest's aura heals every ally by 5 at its turns; the magician hands the knight 3 at its turns.
		Battle(new[] { 100001, 100003, 100004 }, 500003);
		Character knight = Ally(0), mage = Ally(1), priest = Ally(2);
		knight.ChangeHp(-30, false);
		mage.ChangeHp(-30, false);
		priest.ChangeHp(-30, false);
		string log = Frames(l => l.Contains("[turn] CHA_ELLA"));

		// The texts keep the two spaces between name and value that the effect lines print; "ELLA
		// 3" must not appear, since the magician's 3 goes only to the knight.
		Assert.Equal(new[] { 1, 1, 1, 0, 1 }, new[] { "ALDO  3", "ALDO  5", "SOREN  5", "ELLA  3", "ELLA  5" }.Select(m => Count(log, "[effect] CHA_" + m)));
		// Turn order by AGI is knight (8), magician (7), priest (6), so by the priest's turn the
		// knight has 120 - 30 + 3 + 5 = 98, the magician 70 - 30 + 5 = 45 and the priest 80 - 30 +
		// 5 = 55.
		Assert.Equal(98, knight.GetHP());
		Assert.Equal(45, mage.GetHP());
		Assert.Equal(55, priest.GetHP());
	}

	[Fact]
	public void DamageTrapOnRowZeroHurtsTheUnitsInItsAreaOnceAndGoes()
	{
		Player player = Battle(new[] { 100001, 100002 }, 500003);
		Character knight = Ally(0), archer = Ally(1), ogre = Enemy(0);
		// The trap lies on tile (1,0); knocking the archer back by 1 leaves its 90 HP as they
		// were, so it does not land there.
		VMTrap.Instance.AddDamageTrap(new IntVector2(1, 0), VMTrap.eTrapType.DealDmg, 406001);
		player.KnockbackPlay(archer, ogre, 1, true);
		Assert.Equal(90, archer.GetHP());

		// The knight lands on it: it and the archer beside it lose 20-29% of their max HP.
		player.KnockbackPlay(knight, ogre, 1, true);
		// One percentage p from 20 to 29 must fit both units, cut to whole HP: with p = 25 the
		// knight loses (int)30 = 30 and the archer (int)22.5 = 22.
		Assert.Contains(Enumerable.Range(20, 10), p => 120 - knight.GetHP() == (int)(120 * p / 100f) && 90 - archer.GetHP() == (int)(90 * p / 100f));
		// The pushing ogre keeps its 300 HP, and the trap is gone both from the count and from
		// (1,0).
		Assert.Equal(300, ogre.GetHP());
		Assert.Equal(0, VMTrap.Instance.LeftTrapCount);
		Assert.False(VMTrap.Instance.CheckActiveTrap(VMTrap.eTrapType.DealDmg, new IntVector2(1, 0)));
	}

	[Fact]
	public void SummonTrapBringsAWaveOfTheFieldsMonsters()
	{
		Player player = Battle(new[] { 100001, 100002 }, 500003);
		// The field is set to zone 1 after the battle has started, so the summon draws that zone's
		// monsters.
		VFieldManager.Instance.SetCreateLocalField(1, defGameMode.Explore);
		VMTrap.Instance.AddDamageTrap(new IntVector2(1, 0), VMTrap.eTrapType.SummonEnemy, 406002);
		player.KnockbackPlay(Ally(0), Enemy(0), 1, true);

		// 2 or 3 of zone 1's monsters around the first ally; the trap is spent.
		Assert.InRange(CharacterContainer.Instance.GetBattleEnemiesCount(), 3, 4);
		Assert.True(CharacterContainer.Instance.GetBattleEnemies().Skip(1).All(m => m._name == "mon_rat" || m._name == "mon_slime"));
		Assert.True(VMTrap.Instance.IsAllClearTrap());
	}

	[Fact]
	public void FieldsTrapsSavedAtTheStageStartAreLaidAgainOnTheSameTiles()
	{
		EngineHost.Reset();
		Host.Scenes.Register();
		VPlayerManager.Instance.SetLoadData(new[] { 100001, 100002 }.Select((c, i) => VPlayerUnit.Create(i + 1, c, (int)VPlayerManager.PlayerType.USER, 1, 1).m_Data).ToList());
		VPlayerManager.Instance.SetDeckData(new List<VPlayerDeck> { new VPlayerDeck { m_deckType = defPartyDeckType.Explore, m_idList = { 1, 2 } } });
		VFieldManager.Instance.SetCreateLocalField(102, defGameMode.Explore);
		T_Field_Trap_Box summon = AssetManager.Instance.trap_box.FindID(406002);
		summon._pdf = 0;  // only damage traps are drawn, so there are tiles to compare
		SceneManager.LoadScene("Stage");
		Frames(l => l.Contains("[battle] start"));
		// _pdf goes back to 3000 once the first stage has laid its traps, so the shared asset row
		// holds its old value for what follows.
		summon._pdf = 3000;
		List<IntVector2> tiles = DamageTrapTiles();
		// Field 102 lays one or two damage traps.
		Assert.InRange(tiles.Count, 1, 2);

		// The stage loads again on the same field: its damage traps (a summon trap is not kept) come back.
		SceneManager.LoadScene("Stage");
		Frames(l => l.Contains("[battle] start"));
		// The lists are compared in order, so the traps must come back in the same order as well
		// as on the same tiles.
		Assert.Equal(tiles, DamageTrapTiles());
	}

	static List<IntVector2> DamageTrapTiles()
	{
		// Walks every trap left, keeps those whose box row has _trap_type 0, the damage traps in
		// these tests, and maps each index to its local tile.
		return Enumerable.Range(0, VMTrap.Instance.LeftTrapCount)
			.Where(i => AssetManager.Instance.trap_box.FindID(VMTrap.Instance.GetTrapAIDByIndex(i))._trap_type == 0)
			.Select(VMTrap.Instance.GetLocalTileIndex).ToList();
	}
}
