using System.Collections.Generic;

namespace SkillTriggerSys
{
	/// <summary>
	/// Recovers a unit's HP by hpRegenValue, or by that percent of its maximum, showing the recovery through
	/// hitCue when one is set; isSave saves the unit's data.
	/// </summary>
	public class HpRegen : Action
	{
		public int ID;
		public float hpRegenValue;
		public bool isPercent;
		public bool isSave = true;
		public int idx;
		public SkillTrigger.fxHitCueAction hitCue;

		public HpRegen(Character _caster, float value, bool percent)
			: base(_caster)
		{
			hpRegenValue = value;
			isPercent = percent;
		}

		public override void Apply(Character c)
		{
			if (hitCue != null)
			{
				hitCue(c, ID, new List<string>(), idx, (int)hpRegenValue);
			}
			c.Recovery_HpAction(this, isSave);
		}
	}
}
