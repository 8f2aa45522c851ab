/*
 * Runs the base random check at most once per arming: the first IsEnable call clears active and
 * returns the base result.
 */
namespace SkillTriggerSys
{
    public class FlagRandomCondition : TriggerCondition
    {
        public bool active = true;
        public FlagRandomCondition(int ratio)
        {
            this.ratio = ratio;
        }
        public override bool IsEnable()
        {
            if (active)
            {
                active = false;
                return base.IsEnable();
            }
            // Here active is already false, so every call returns false until OnFlag or
            // ConditionReset re-arms it.
            return active;
        }
        public void OnFlag()
        {
            active = true;
        }

        public void OnFlag(Character c)
        {
            active = true;
        }

        public override void ConditionReset()
        {
            active = true;
        }

    }


}
