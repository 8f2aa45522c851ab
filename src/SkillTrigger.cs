using System.Collections.Generic;

/// <summary>A skill's trigger; fxHitCueAction is how its effects are shown on a unit (Player.ShowHitActiveEffect).</summary>
public class SkillTrigger
{
	public delegate void fxHitCueAction(Character _target, int _ID, List<string> _option, int _index, int _val);
}
