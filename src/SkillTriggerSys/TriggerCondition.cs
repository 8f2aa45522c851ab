using HFramework;

namespace SkillTriggerSys
{
	/// <summary>Whether a trigger's event goes on to its handler: a chance of ratio percent.</summary>
	public class TriggerCondition
	{
		public int ratio;

		public virtual bool IsEnable()
		{
			return RandomUtils.IsHit(ratio);
		}

		public virtual void ConditionReset()
		{
		}
	}
}
