using GameAsset;

namespace JalbeRa
{
	/// <summary>
	/// A unit as a field and its battles see it: its camp, kind, stats with equipment and buffs
	/// counted, and the skill in each of its four slots with its level.
	/// </summary>
	public interface VIFieldUnit
	{
		enum UnitType
		{
			Character,
			Monster,
		}

		bool IsEnemyCamp { get; }

		UnitType GetUnitType();

		long GetUniqID();

		int GetSTR();

		int GetAGI();

		int GetINT();

		/// <summary>Null for an empty slot.</summary>
		T_Skill_Info GetSkillAsset(int _slot);

		int GetSkillLevel(int _slot);
	}
}
