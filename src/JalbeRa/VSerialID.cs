/*
 * Builds IDs as type × 10^16 + tick × 1000 + count, where count numbers the IDs made within one
 * tick. saveTick and saveCount carry over between calls and are changed only while thisLock is
 * held.
 */
namespace JalbeRa
{
    public class VSerialID
    {
        private readonly object thisLock    = new object();
        // NEXT ID GENETATE
        long saveTick;
        int  saveCount;
        public VSerialID()
        {
            saveTick = 0;
            saveCount = 0;
        }
        public long NewUniqID(eUniqIDType _idType)
        {
            long       serialID = 0;

            lock (thisLock)
            {
                serialID = (int)_idType * VGenerateID.ID_TYPE_SCOPE;

                long currTick = HFramework.NetDateTime.NowTick;
                // If the clock has not moved past the last tick used, the method reuses that tick
                // and raises the count. When the count reaches 1000 it resets to 0 and the tick
                // moves forward by one, so at most 1000 IDs share a tick. For example, the 1001st
                // call within tick T gets tick T+1 with count 0.
                if (currTick <= saveTick)
                {
                    currTick = saveTick;
                    saveCount++;
                    if (saveCount >= 1000)
                    {
                        saveCount = 0; // Dead Point 
                        currTick++;     // 1000 IDs in one tick: borrow the next tick, not reuse count 0
                    }
                }
                else 
                {
                    // A newer tick restarts the count at 0, so the first ID made in each new tick
                    // ends in 000.
                    saveCount = 0;
                }
                saveTick = currTick;
                if (saveCount == -1)
                {
                    serialID = 0;
                }
                else
                {
                    serialID += currTick * 1000;
                    serialID += saveCount;
                }
            }
            return serialID;
        }
    }
}
