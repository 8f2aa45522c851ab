/*
 * Defines a generic two-value holder and PawnObserver, the per-unit turn record that PawnHandler
 * keeps in its queue. A PawnObserver forwards turn start, round end and deletion to the iPawn
 * given through SetEvent. It tracks whether its turn has started and finished. On NotifyTurnEnd it
 * hands itself to PawnHandler.Instance.TurnEnd, which decides whether the queue moves on. Copies
 * made by the copy constructor drive the same iPawn as the observer they were made from.
 */
using UnityEngine;

public class Pair<T1, T2>
{
    public T1 item1 = default(T1);
    public T2 item2 = default(T2);

    public Pair()
    {
    }

    public Pair(T1 _key, T2 _value)
    {
        item1 = _key;
        item2 = _value;
    }
}
namespace Assets.script.Turn
{
    public class PawnObserver
    {
        /// <summary>
        /// Queue priority: PawnHandler keeps entries sorted with the higher order first.
        /// </summary>
        public int order = 0;
        private bool activeDone = false;
        private bool isPlaying = false;

        public long uID = 0;
        public string name = "";

        public string res_name = "";

        public enum TurnType
        {
            NormalTurn,
            CounterTurn,
            DoubleTargetTurn,
            /// <summary>
            /// 턴 배열에 들어가서 일단 실행되고 앞으로 처리될 경우
            /// </summary>
            InstanceTurn,
            /// <summary>
            /// 어택턴
            /// </summary>
            InstanceAttackTurn,
            InstanceSumonSupporterTurn,
            /// <summary>
            /// 선제공격
            /// </summary>
            SuddenAttackTurn,
            /// <summary>
            /// 등장 예약
            /// </summary>
            ReservationTurn,
            /// <summary>
            /// 연계공격
            /// </summary>
            ChainAttackTurn,
            MAX,
        }
        public TurnType turnType = TurnType.NormalTurn;
        public int callCount = 0;

        public PawnObserver targetObserver = null;

        public PawnObserver()
        {
            name = string.Empty;
            res_name = string.Empty;
            pawn = null;
            callCount = 0;
            activeDone = false;
            isPlaying = false;            
            uID = 0;
        }

        /// <summary>
        /// Copies only the identity fields and the pawn link; order, turnType and targetObserver
        /// keep their defaults, so callers set turnType afterwards.
        /// </summary>
        public PawnObserver(PawnObserver _lhs)
        {
            uID = _lhs.uID;
            name = _lhs.name;
            res_name = _lhs.res_name;
            pawn = _lhs.pawn;
            callCount = 0;
            activeDone = false;
            isPlaying = false;
        }

        public bool StartReady
        {
            get { return activeDone == false && isPlaying == false; }
        }

        public bool IsActiveDone
        {
            get
            {
                return activeDone;
            }
        }
        public void SetDone()
        {
            activeDone = true;
            isPlaying = true;
        }

        public bool instant
        {
            // True for every turn type declared after NormalTurn, MAX included, so each injected
            // kind counts as instant and is dropped from the queue once passed.
            get { return turnType > PawnObserver.TurnType.NormalTurn; }
        }

        iPawn pawn = null;
        public void SetEvent(iPawn c)
        {
            pawn = c;
        }

        public bool NotifyTurnEnd()
        {
            activeDone = true;
            return PawnHandler.Instance.TurnEnd(this);
        }

        /// <summary>
        /// SetEvent must have been called first, because pawn is null after the default
        /// constructor; a failed check deletes the pawn before returning false.
        /// </summary>
        public bool AliveCheck()
        {
            if(pawn.StartBeforeCheck(this) == false)
            {
                pawn.DeletePawn();
                return false;
            }
            return true;
        }

        public void StartTurn()
        {
            isPlaying = true;
            callCount++;
            pawn.StartTurn(turnType, targetObserver);
        }

        /// <summary>
        /// callCount survives a round reset and is cleared only when isEnd is true.
        /// </summary>
        public void Ready(bool isEnd = false)
        {
            activeDone = false;
            isPlaying = false;
            if (isEnd == true)
                callCount = 0;
        }
        public void ReadyForRound()
        {
            Ready(false);
            pawn.RoundEnd();
        }
    }
}
