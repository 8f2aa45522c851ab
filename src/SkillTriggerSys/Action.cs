namespace SkillTriggerSys
{
	/// <summary>An effect a skill's trigger applies to a unit.</summary>
	public class Action
	{
		protected Character caster;

		public Action(Character _caster)
		{
			caster = _caster;
		}

		public virtual void Apply(Character c)
		{
		}
	}
}
