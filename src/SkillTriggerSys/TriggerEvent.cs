namespace SkillTriggerSys
{
	/// <summary>
	/// What sets a trigger off on a unit, named by ID: a blow the unit takes (ID_ATTACK_AT), the start of
	/// its turn (ID_TURN_START) or the start of the battle (ID_BATTLE_START). SetEvent hooks it to the unit,
	/// RemoveEvent unhooks it.
	/// </summary>
	public abstract class TriggerEvent
	{
		public const ushort ID_ATTACK_AT = 1;
		public const ushort ID_TURN_START = 2;
		public const ushort ID_BATTLE_START = 3;
		public const ushort ID_COUNT_TURN_START = 4;

		/// <summary>The trigger's answer: the event's ID, the unit it happened on and the other unit in it.</summary>
		public delegate void EventCall_char_char(ushort _id, Character _cha, Character _val);

		public ushort ID;

		public abstract void SetEvent(Character c);

		public abstract void RemoveEvent(Character c);
	}
}
