 

/*
 * Runs the base random check only on every count-th IsEnable call and returns false on the calls
 * in between.
 */
namespace SkillTriggerSys
{
    public class RandomCounterCondition : TriggerCondition
    {
        public int count;
        int loopVal = 1;
        public RandomCounterCondition(int destCount, int ratio)
        {
            count =  destCount;
            this.ratio = ratio;
        }
        public override bool IsEnable()
        {
            // With count 3, calls one and two raise loopVal to 2 and then 3 and return false; call
            // three matches, resets loopVal to 1, and returns the base result.
            if (count==loopVal)
            {
                loopVal = 1;
                return base.IsEnable();
            }
            CounterInc();
            return false;
        }
        public void CounterInc()
        {
            ++loopVal;
        }
        public override void ConditionReset()
        {
            loopVal = 1;
        }

        public void ConditionReset(Character c)
        {
            loopVal = 1;
        }
    }

}
