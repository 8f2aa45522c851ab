/// <summary>
/// Attack area shapes of VSkillManager.GetAttackArea. The value is the area code the tables hold (a
/// skill's _skill_range, a weapon's _attack_range); the cross family's code ends in its name's digit.
/// </summary>
public enum eTargetArea
{
	temp,
	cross1,
	square1,
	Janus2,
	square2,
	Janus3,
	square3,
	Janus4,
	square4,
	Rectangle5_9,
	square5,
	Rectangle6_11,
	Cross1 = 31,
	Cross2 = 32,
	Cross4 = 34,
	Cross5 = 35,
	Cross6 = 36,
	DiaMond1,
	DiaMond2,
	DiaMond3,
	DiaMond4,
	DiaMond5,
	Rectangle4_7Square,
	Rectangle6_9Square,
	DiaMond1_1,
	DiaMond2_2,
	MeleeTwo2,
	MeleeTwo3,
	AllyAll,
	Battle,
	AllySelect,
}

/// <summary>The damage kind of a skill (its _damage_type): true damage ignores defence.</summary>
public enum eBattleDamageType
{
	atk,
	magic,
	trueDMG,
}

public enum eAttackType
{
	ATK,
	MAGIC,
}

public enum eDefenceType
{
	DEF,
	MAGIC,
}

public class BattleConst
{
	/// <summary>Places in the party's roster.</summary>
	public enum Pos
	{
		Leader = 0,
	}

	/// <summary>Turns a unit waits after casting its active skill before it casts it again.</summary>
	public const int SkillCoolTime = 2;

	/// <summary>Rounds after which a battle not yet won is lost.</summary>
	public const int MaxRound = 30;
}

public class EventObj
{
	public delegate void Event_Char(Character c);
}

/// <summary>
/// One hit's attack: its power (the skill's factor 1, or STR for a plain attack, plus ATK) and accuracy
/// in percent.
/// </summary>
public class AttackData
{
	public int m_power;
	public int m_acc;
}

/// <summary>The defence against one hit: DEF (none against true damage) and evasion in percent.</summary>
public class DefenceData
{
	public int m_def;
	public int m_eva;
	public bool m_isAbsoluteEvasion;
}

public class AccData
{
}

public class EvaData
{
}
