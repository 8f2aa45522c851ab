/*
 * Arms a skill trigger's event on the applied character and stores a callback in that character's
 * clearEvent slot that releases the trigger.
 */
using HFramework;
using UnityEngine;

namespace SkillTriggerSys
{
	public class TriggerBridge : Action 
	{
		SkillTrigger trigger;
		Character triggerTarget;

		public TriggerBridge(Character _caster, SkillTrigger _trigger)	
		 : base(_caster)
		{
			trigger = _trigger;
		}

		public override void Apply(Character c)	
		{ 
			triggerTarget = c;
				
			trigger.SetEvent(c);
			// Plain assignment replaces any callback already held there.
			triggerTarget.clearEvent = DoBridge;
		}

		public void DoBridge() 
		{
			trigger.Release();
		}
	}
}
