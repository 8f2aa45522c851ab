namespace SkillTriggerSys
{
	/// <summary>An effect a skill's trigger applies to a unit.</summary>
	public class Action
	{
		public Action(Character _caster)
		{
		}

		public virtual void Apply(Character c)
		{
		}
	}
}
