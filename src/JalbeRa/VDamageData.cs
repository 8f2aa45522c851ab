using HFramework;
using UnityEngine;

namespace JalbeRa
{
	/// <summary>The result of one attack on a unit.</summary>
	public class VDamageData
	{
		public int resultDamage;
	}

	/// <summary>A unit's damage reckoning (Character._Damage).</summary>
	public class VDamage
	{
		/// <summary>
		/// A hit lands with the chance of the accuracy less the evasion (never under absolute evasion)
		/// and deals the power less the defence, at least 0; a miss deals 0.
		/// </summary>
		public VDamageData Create(AttackData _attack, DefenceData _defence)
		{
			VDamageData data = new VDamageData();
			if (_defence.m_isAbsoluteEvasion || RandomUtils.IsHit(_attack.m_acc - _defence.m_eva) == false)
			{
				return data;
			}
			data.resultDamage = Mathf.Max(0, _attack.m_power - _defence.m_def);
			return data;
		}
	}
}
