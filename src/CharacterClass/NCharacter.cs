using JalbeRa;

namespace CharacterClass
{
	/// <summary>
	/// A unit's kinds and states as the character list compares them. The kinds are defHumanType's
	/// values in their order: resting in a coffin, dead, (human,) vampire, the main hero, then the
	/// servants; a check up to E_KOV_DEAD selects the dead and the resting.
	/// </summary>
	public class NCharacter
	{
		public enum eKindOFVamp
		{
			E_KOV_RECOVERY = defHumanType.Coffin,
			E_KOV_DEAD = defHumanType.Dead,
			E_KOV_VAMPIRE = defHumanType.Vampire,
			E_KOV_MAIN = defHumanType.VampireMan,
			E_KOV_SERVE,
		}

		/// <summary>A unit at E_NCharacter_Lock or above can't be fed or dismissed.</summary>
		public enum eLockType
		{
			E_NCharacter_UnLock,
			E_NCharacter_Lock,
		}

		/// <summary>A unit at WORK_START or above is away on a camp request (defCampRequestState.Working).</summary>
		public enum eWORKTYPE
		{
			WORK_START = defCampRequestState.Working,
		}
	}
}
