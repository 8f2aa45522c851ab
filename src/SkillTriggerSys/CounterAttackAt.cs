 
 
/*
 * Passes a character's counter-strike event to a handler, but only if the optional pre-check on
 * the two characters and the optional condition both pass. SetEvent and RemoveEvent attach and
 * detach the same Event method on a character.
 */
namespace SkillTriggerSys
{
    //反击触发
    public class CounterAttackAt : CharCharTriggerEvent
    {
        public CounterAttackAt(TriggerEvent.EventCall_char_char _handler)
            : base(_handler)
        {
            ID = TriggerEvent.ID_ATTACK_AT;
        }
        public override void Event(Character c, Character val)
        {
            // The pre-check runs first, so when it fails condition.IsEnable is never called and a
            // stateful condition keeps its state.
            if (preCalcFunc != null && !preCalcFunc(c, val))
            {
                return;
            }

            if (condition != null && !condition.IsEnable())
            {
                return;
            }

            if (handler != null)
            {
                handler(ID, c, val);
            }
        }

        public override void SetEvent(Character c)
        {
            c.OnCounterStrikeEvent += Event;
        }
        public override void RemoveEvent(Character c)
        {
            c.OnCounterStrikeEvent -= Event;
        }
    }
}
