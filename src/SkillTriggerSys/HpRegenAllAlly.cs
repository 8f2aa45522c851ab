/*
 * Spreads an HP regen to every ally CharacterContainer returns for the target character, firing
 * the optional hit cue before each ally's recovery.
 */
using System.Collections.Generic;
using HFramework;
using UnityEngine;

namespace SkillTriggerSys
{	
	public class HpRegenAllAlly : HpRegen 
	{
		public int regenValue;
		public HpRegenAllAlly(Character _caster, int value, bool percent)	
				:base(_caster, value, percent)
		{
			// Keeps the raw value, whether percent or not, to report through the cue.
			regenValue = value;
		}

		public override void Apply(Character c)	
		{ 
         	List<Character> allies = 
         		HFramework.Singleton<CharacterContainer>.Instance.GetAllies(c);

			 for (int i = 0; i < allies.Count; i++) 
			 {
				 if(hitCue != null)
				 {
					hitCue(allies[i], ID, new List<string>(), idx, regenValue);
				 }

				 allies[i].Recovery_HpAction(this, isSave);
			 }
		}
	}
}
