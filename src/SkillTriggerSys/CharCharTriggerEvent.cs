using Assets.script.Turn;

namespace SkillTriggerSys
{
	/// <summary>
	/// An event between the unit it is set on and another unit: when it happens, preCalcFunc and then the
	/// condition decide whether the handler is called. With ID_TURN_START it happens at each of the unit's
	/// turns (the other unit is the unit itself); with ID_BATTLE_START, once at the battle start, as one of
	/// PawnHandler's battle-start events (the other unit is none), which it then lets the next one follow.
	/// </summary>
	public class CharCharTriggerEvent : TriggerEvent
	{
		public System.Func<Character, Character, bool> preCalcFunc;
		public TriggerCondition condition;
		protected EventCall_char_char handler;

		public CharCharTriggerEvent(EventCall_char_char _handler)
		{
			handler = _handler;
		}

		public virtual void Event(Character c, Character val)
		{
			if (preCalcFunc != null && !preCalcFunc(c, val))
			{
				return;
			}
			if (condition != null && !condition.IsEnable())
			{
				return;
			}
			handler(ID, c, val);
		}

		void OnTurnStart(Character c)
		{
			Event(c, c);
		}

		void OnBattleStart(Character c)
		{
			Event(c, null);
			PawnHandler.Instance.PopBattleStartEvent();
		}

		public override void SetEvent(Character c)
		{
			if (ID == ID_BATTLE_START)
			{
				PawnHandler.Instance.RegistBattleStartEvent(OnBattleStart, c, 0);
			}
			else
			{
				c.OnTurnStartEvent += OnTurnStart;
			}
		}

		public override void RemoveEvent(Character c)
		{
			if (ID == ID_BATTLE_START)
			{
				PawnHandler.Instance.RemoveBattleStartEvent(OnBattleStart, c);
			}
			else
			{
				c.OnTurnStartEvent -= OnTurnStart;
			}
		}
	}
}
