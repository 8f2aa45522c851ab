/*
 * Runs a turn-based battle as a singleton queue of PawnObserver entries kept in descending order,
 * advanced one step per Update. Units join through RegistAlly or RegistEnemy. StartTurnSystem
 * moves sudden-attack entries to the front, queues battle-start events and starts the round.
 * Update then plays those events one at a time, honours pause and delay, and calls TurnStart or
 * RoundEnd. TurnStart picks who acts, favouring chain-attack, instant, summon and steal entries
 * over the current queue slot. Each unit's NotifyTurnEnd calls back into TurnEnd, which advances
 * the iterator; when the iterator runs off the end, the round is reset and counted.
 */
namespace Assets.script.Turn
{
    using System.Collections.Generic;
    using HFramework;

    public class PawnHandler : Singleton<PawnHandler>
    {
        #region Private Field
        /// <summary>
        /// Callback run once by the first paused Update, then dropped.
        /// </summary>
        private System.Action pauseAction = null;
        /// <summary>
        /// Current slot in pawnContainer; when null, GetNext starts from the first slot and
        /// TurnStart treats the round as finished.
        /// </summary>
        private LinkedListNode<PawnObserver> _iterator;
        private bool isPause = false;

        /// <summary>
        /// Set by StealTurn: when the queue reaches stealTargetObserver, stealerObserver acts in
        /// its place, and both are cleared when the stealer ends that turn.
        /// </summary>
        private PawnObserver stealerObserver = null;
        private PawnObserver stealTargetObserver = null;

        #endregion Private Field

        #region Public Field

        public int BattleStartStackCnt = 0;

        private float delayTime = 0.0f;

        /// <summary>
        /// delay counts down by frame time in Update; once it is not positive it is reloaded from
        /// delayTime and one step runs.
        /// </summary>
        private float delay;

        /// <summary>
        /// Set by TurnStart when the iterator is null; the next Update then calls RoundEnd.
        /// </summary>
        private bool roundEndFlag = false;

        /// <summary>
        /// A single pending extra turn; injecting another counter, double-target or reservation
        /// turn replaces it.
        /// </summary>
        private PawnObserver instantObserver = null;
        private PawnObserver chainAttackObserver = null;

        /// <summary>
        /// Update only calls TurnStart while this is true; TurnStart clears it and TurnEnd sets it
        /// again.
        /// </summary>
        private bool _turnStartFlag = false;
        #endregion Public Field

        #region Instance

        public PawnHandler()
        {
            // Stays -1 until StartTurnSystem supplies the real limit.
            MaxRound = -1;
        }

        #endregion Instance

        #region Private Method

        private LinkedListNode<PawnObserver> iterator
        {
            get { return this._iterator; }
            set { this._iterator = value; } 
        }
        #endregion Private Method

        public bool DebugLog = true;
        public int BattleStartCnt
        {
            get
            {
                if (battleStartEvents == null)
                    return 0;
                return battleStartEvents.Count;
            }
        }
        public delegate bool checkGamePlay();
        public checkGamePlay PlayingCheck = null;
        /// <summary>
        /// _allyContainer lists only allies and decides, in EndTurnSystem, which queue entries
        /// survive a battle; pawnContainer is the ordered turn queue itself.
        /// </summary>
        List<PawnObserver> _allyContainer = new List<PawnObserver>();
        LinkedList<PawnObserver> pawnContainer = new LinkedList<PawnObserver>();
        /// <summary>
        /// firstInsertList holds sudden-attack copies until StartTurnSystem puts them at the front
        /// of the queue; instantSummonObserver is a stack, so the last pushed supporter acts first.
        /// </summary>
        List<PawnObserver> firstInsertList = new List<PawnObserver>();
        List<BattleStartEventInfo> battleStartEvents = new List<BattleStartEventInfo>();
        Queue<BattleStartEventInfo> startEventQueue = new Queue<BattleStartEventInfo>();
        Stack<PawnObserver> instantSummonObserver = new Stack<PawnObserver>();

        public LinkedList<PawnObserver> GetPawnContainer
        {
            get { return pawnContainer; }
        }

        public List<string> GetPawnList
        {
            get
            {
                List<string> tmp = new List<string>();
                for (LinkedListNode<PawnObserver> it = pawnContainer.First; it != null; it = it.Next)
                {
                    // Injected copies are skipped, so the list shows only each unit's regular
                    // slot.
                    if(it.Value.instant)
                    {
                        continue;
                    }
                    tmp.Add(it.Value.res_name);
                }

                return tmp;
            }
        }

        public LinkedListNode<PawnObserver> GetPlayingObserverIdx
        {
            get
            {
                return iterator;
            }
        }
        /// <summary>
        /// The extra turn (counter, double-target or reservation) that runs before the queue's next
        /// slot; its unit ends it on this copy.
        /// </summary>
        public PawnObserver GetInstantObserver
        {
            get
            {
                return instantObserver;
            }
        }
        public bool TurnStartFlag
        {
            get
            {
                return _turnStartFlag;
            }
            set
            {
                _turnStartFlag = value;
            }
        }
            
        public System.Action TurnStartEvent = null;

        private int pauseCount = 0;

        private bool _isAllyTurn = true;
        public bool IsAllyTurn
        {
            get
            {
                return _isAllyTurn;
            }
        }

        private bool isPlaying = false;

        /// <summary>
        /// 최대 라운드
        /// </summary>
        public int MaxRound { get; set; }

        /// <summary>
        /// 현재 라운드
        /// </summary>
        public int CurRound { get; set; }

        private iTurnSystemInterfacer playerHandler;

        #region Private Method

        public void AllySortByOrder()
        {
            // The negated comparison sorts in descending order, matching the queue's
            // higher-order-first rule.
            _allyContainer.Sort((x, y) => -1 * x.order.CompareTo(y.order));
        }
        /// <summary>
        /// Inserts in descending order, before the first entry whose order is not greater, so a new
        /// entry goes ahead of existing equal ones. Example: for queue orders 9,5,2 and a new 6, at
        /// node 9 the fourth test sees 9&gt;6 and next 5&lt;=6, so the entry is added after 9,
        /// giving 9,6,5,2.
        /// </summary>
        void RegisterPawn(PawnObserver observer)
        {
            int order = observer.order;

            if (pawnContainer.Count == 0)
            {
                // 빈칸이면 처음 들어가있어라
                pawnContainer.AddFirst(observer);
            }
            else
            {
                for (LinkedListNode<PawnObserver> it = pawnContainer.First; it != null; it = it.Next)
                {
                    //첫번째 순위가 의뢰 순위보다 높으면 가장 앞에 추가
                    if (it.Value.order <= order &&
                        it == pawnContainer.First)
                    {
                        pawnContainer.AddBefore(it, observer);
                        return;
                    }
                    if (it.Value.order > order &&
                        it == pawnContainer.Last)
                    {
                        pawnContainer.AddAfter(it, observer);
                        return;
                    }

                    // For the first node the left test is already false here, so Previous is never
                    // read on it.
                    if (it.Value.order <= order && it.Previous.Value.order > order)
                    {
                        pawnContainer.AddBefore(it, observer);
                        return;
                    }

                    // Reached only when the node is not Last, so Next exists.
                    if (it.Value.order > order && it.Next.Value.order <= order)
                    {
                        pawnContainer.AddAfter(it, observer);
                        return;
                    }
                }
            }
        }

        void UnregisterPawn(PawnObserver observer)
        {
            if (pawnContainer.Contains(observer))
            {
                // Moves the iterator off the node before that node is removed.
                if(iterator != null && iterator.Value == observer)
                {
                    iterator = GetNext();
                }
                pawnContainer.Remove(observer);
                // Removing the last entry leaves iterator null, so the next TurnStart ends the round.
            }
        }

        #endregion Private Method

        #region Public Method
        /// <summary>
        /// Schedules an extra turn for observer according to type. Instance and instance-attack
        /// turns put a copy right after observer's own node; if that node is missing, the copy is
        /// inserted by order, which is 0 for a copy. Counter, double-target and reservation turns
        /// replace instantObserver with a copy, and sudden attacks wait in firstInsertList for
        /// StartTurnSystem. Summon-supporter and chain-attack turns store the given object itself,
        /// and in this overload its turnType is left unchanged.
        /// </summary>
        public void InjectTurn(PawnObserver observer, PawnObserver.TurnType type)
        {
            switch (type)
            {
                case PawnObserver.TurnType.InstanceTurn:
                    PawnObserver new_observer = new PawnObserver(observer);
                    new_observer.turnType = type;
                    LinkedListNode<PawnObserver> findIt = pawnContainer.Find(observer);
                    if(findIt == null)
                    {
                        RegisterPawn(new_observer);
                        break;
                    }
                    pawnContainer.AddAfter(findIt, new_observer);
                    break;
                case PawnObserver.TurnType.CounterTurn:
                    instantObserver = new PawnObserver(observer);
                    instantObserver.turnType = type;
                    break;
                case PawnObserver.TurnType.DoubleTargetTurn:
                    instantObserver = new PawnObserver(observer);
                    instantObserver.turnType = type;
                    break;
                case PawnObserver.TurnType.SuddenAttackTurn:
                    PawnObserver sudden = new PawnObserver(observer);
                    sudden.turnType = type;
                    firstInsertList.Add(sudden);
                    break;
                case PawnObserver.TurnType.InstanceAttackTurn:
                    PawnObserver inst = new PawnObserver(observer);
                    inst.turnType = type;
                    LinkedListNode<PawnObserver> findIter = pawnContainer.Find(observer);
                    if (findIter == null)
                    {
                        RegisterPawn(inst);
                        break;
                    }

                    pawnContainer.AddAfter(findIter, inst);
                    break;
                case PawnObserver.TurnType.ReservationTurn:
                    instantObserver = new PawnObserver(observer);
                    instantObserver.turnType = type;
                    break;
                case PawnObserver.TurnType.InstanceSumonSupporterTurn:
                    instantSummonObserver.Push(observer);
                    break;
                case PawnObserver.TurnType.ChainAttackTurn:
                    chainAttackObserver = observer;
                    break;
            }
        }

        /// <summary>
        /// Same as InjectTurn, but copies are made from injectObserver and placed after
        /// destObserver's node; for ChainAttackTurn the passed object's own turnType is
        /// overwritten.
        /// </summary>
        public void InjectTrun(PawnObserver destObserver, PawnObserver injectObserver, PawnObserver.TurnType type)
        {
            switch (type)
            {
                case PawnObserver.TurnType.InstanceTurn:
                    PawnObserver new_observer = new PawnObserver(injectObserver);
                    new_observer.turnType = type;
                    LinkedListNode<PawnObserver> findIt = pawnContainer.Find(destObserver);
                    if (findIt == null)
                    {
                        RegisterPawn(new_observer);
                        break;
                    }
                    pawnContainer.AddAfter(findIt, new_observer);
                    break;
                case PawnObserver.TurnType.CounterTurn:
                    instantObserver = new PawnObserver(injectObserver);
                    instantObserver.turnType = type;
                    break;
                case PawnObserver.TurnType.DoubleTargetTurn:
                    instantObserver = new PawnObserver(injectObserver);
                    instantObserver.turnType = type;
                    break;
                case PawnObserver.TurnType.SuddenAttackTurn:
                    PawnObserver sudden = new PawnObserver(injectObserver);
                    sudden.turnType = type;
                    firstInsertList.Add(sudden);
                    break;
                case PawnObserver.TurnType.InstanceAttackTurn:
                    PawnObserver inst = new PawnObserver(injectObserver);
                    inst.turnType = type;
                    LinkedListNode<PawnObserver> findIter = pawnContainer.Find(destObserver);
                    if (findIter == null)
                    {
                        RegisterPawn(inst);
                        break;
                    }

                    pawnContainer.AddAfter(findIter, inst);
                    break;
                case PawnObserver.TurnType.ReservationTurn:
                    instantObserver = new PawnObserver(injectObserver);
                    instantObserver.turnType = type;
                    break;
                case PawnObserver.TurnType.InstanceSumonSupporterTurn:
                    instantSummonObserver.Push(injectObserver);
                    break;
                case PawnObserver.TurnType.ChainAttackTurn:
                    chainAttackObserver = injectObserver;
                    chainAttackObserver.turnType = type;
                    break;
            }
        }

        public void RegistAlly(PawnObserver observer)
        {
            RegisterPawn(observer);
            _allyContainer.Add(observer);
        }

        /// <summary>
        /// Builds a fresh observer from the character's name, id and resource name and links it to
        /// the character; this method does not call SetEvent on it.
        /// </summary>
        public void RegistAlly(Character _cha, int order)
        {
            _cha.Observer = new PawnObserver();
            _cha.Observer.name = _cha._name;
            _cha.Observer.uID = _cha._uniqID;
            _cha.Observer.res_name = _cha._resName;
            _cha.Observer.order = order;
            RegisterPawn(_cha.Observer);
            _allyContainer.Add(_cha.Observer);
        }

        /// <summary>
        /// Pending extra turns are matched by uID rather than by reference, because they are copies
        /// of the unit's observer; a steal involving the unit is cancelled from either side.
        /// </summary>
        public void UnregistAlly(PawnObserver observer)
        {
            UnregisterPawn(observer);

            if (chainAttackObserver != null &&
                chainAttackObserver.uID == observer.uID)
            {
                chainAttackObserver = null;
            }

            if (instantObserver != null && instantObserver.uID == observer.uID)
            {
                instantObserver = null;
            }

            if (stealerObserver != null &&
                stealerObserver.uID == observer.uID)
            {
                stealerObserver = null;
                stealTargetObserver = null;
            }
            if (stealTargetObserver != null &&
                stealTargetObserver.uID == observer.uID)
            {
                stealerObserver = null;
                stealTargetObserver = null;
            }
            _allyContainer.Remove(observer);
        }

        public void RegistEnemy(PawnObserver observer)
        {
            RegisterPawn(observer);
        }
        public void RegistEnemy(Character _cha, int order)
        {
            _cha.Observer = new PawnObserver();
            _cha.Observer.order = order;
            _cha.Observer.uID = _cha._uniqID;
            _cha.Observer.name = _cha._name;
            _cha.Observer.res_name = _cha._resName;
            RegisterPawn(_cha.Observer);
            // 턴 관리 객체 만들어서 등록
        }
        /// <summary>
        /// Unlike UnregistAlly, this leaves a pending chain attack in place and does not touch the
        /// ally list.
        /// </summary>
        public void UnregistEnemy(PawnObserver observer)
        {
            if (observer == null)
                return;
            UnregisterPawn(observer);

            if (instantObserver != null && instantObserver.uID == observer.uID)
            {
                instantObserver = null;
            }

            if (stealerObserver != null &&
                stealerObserver.uID == observer.uID)
            {
                stealerObserver = null;
                stealTargetObserver = null;
            }
            if (stealTargetObserver != null &&
                stealTargetObserver.uID == observer.uID)
            {
                stealerObserver = null;
                stealTargetObserver = null;
            }
        }

        /// <summary>
        /// Empties the queues and event state, but keeps instantObserver, chainAttackObserver, the
        /// summon stack, CurRound and the pause count; StartTurnSystem resets the first three.
        /// </summary>
        public void Clear()
        {
            _allyContainer.Clear();
            pawnContainer.Clear();
            firstInsertList.Clear();
            iterator = null;
            pauseAction = null;
            stealerObserver = null;
            stealTargetObserver = null;
            startEventQueue.Clear();
            battleStartEvents.Clear();
            BattleStartStackCnt = 0;
            isPlaying = false;
            TurnStartEvent = null;
        }

        /// <summary>
        /// Readies every entry for a new round, which also calls each pawn's RoundEnd, then rewinds
        /// to the first slot.
        /// </summary>
        void AllReset()
        {
            for (LinkedListNode<PawnObserver> it = pawnContainer.First; it != null; it = it.Next)
            {
                it.Value.ReadyForRound();
            }
            iterator = pawnContainer.First;
        }

        /// <summary>
        /// Keeps only ally entries that are not injected copies, so the allies' queue can be reused
        /// for the next battle; the iterator is not touched.
        /// </summary>
        public void EndTurnSystem()
        {
            List<LinkedListNode<PawnObserver>> removeList = new List<LinkedListNode<PawnObserver>>();
            for (LinkedListNode<PawnObserver> it = pawnContainer.First; it != null; it = it.Next)
            {
                if (it.Value.instant)
                    removeList.Add(it);
                if (_allyContainer.Contains(it.Value) == false)
                    removeList.Add(it);
            }
            for (int i = 0; i < removeList.Count; i++)
            {
                // An injected copy is never in _allyContainer, so it is listed twice; this check
                // skips it on the second pass.
                if (pawnContainer.Contains(removeList[i].Value))
                    pawnContainer.Remove(removeList[i].Value);
            }

            isPlaying = false;
            BattleStartStackCnt = 0;
        }
        /// <summary>
        /// Clears the allies' turn state, including callCount, and drops the iterator, so the next
        /// GetNext starts at the first slot.
        /// </summary>
        public void AllyReset()
        {
            for (int i = 0; i < _allyContainer.Count; i++)
            {
                _allyContainer[i].Ready(true);
            }
            iterator = null;
        }

        /// <summary>
        /// Called by PawnObserver.NotifyTurnEnd and by the recovery in Update, and always returns
        /// true. It re-arms TurnStartFlag, then clears whichever extra turn just finished. The
        /// iterator moves only when the ending observer is not the chain attack, the instant turn
        /// or a summon supporter.
        /// </summary>
        public bool TurnEnd(PawnObserver observer)
        {
            TurnStartFlag = true;

            // Equals is reference equality here, so only the stored object matches, not another
            // copy of the same unit.
            if (observer.Equals(chainAttackObserver))
            {
                chainAttackObserver = null;
            }
            else if(observer.Equals(instantObserver))
            {
                instantObserver = null;
            }
            else if (observer.turnType == PawnObserver.TurnType.InstanceSumonSupporterTurn)
            {
                // 턴 돌때는 놔둬
            }
            else
            {
                // The stealer acted in the target's slot, so the target's turn is consumed by
                // skipping past it; reaching the end leaves the iterator null for the round end.
                if (stealerObserver == observer &&
                    iterator.Value == stealTargetObserver)
                {

                    stealerObserver = null;
                    stealTargetObserver = null;
                    iterator = GetNext();
                    if (iterator == null)
                    {
                        return true;
                    }
                }
                if (iterator == null)
                {
                    this.iterator = GetNext();
                }
                else if (iterator.Value == null)
                {
                    this.iterator = GetNext();
                }
                else
                {
                    // Advances only when the current slot is the one ending or has already
                    // finished; otherwise that slot still owes its turn and stays.
                    if(iterator.Value == observer ||
                        iterator.Value.IsActiveDone)
                    {
                        this.iterator = GetNext();
                    }
                    else
                    {
                        return true;
                    }
                    
                }
            }

            return true;
        }
        /// <summary>
        /// Pauses nest: each call raises pauseCount, and ResumeTurn must be called as many times; a
        /// later call replaces any pauseAction that has not run yet.
        /// </summary>
        public void PauseTurn(System.Action _pauseAction)
        {
            isPause = true;
            pauseAction = _pauseAction;
            pauseCount++;
        }
        public void ResumeTurn()
        {
            pauseCount--;
            if (pauseCount <= 0)
            {
                isPause = false;
            }
        }
        /// <summary>
        /// Picks the next actor in this priority: chain attack, pending instant turn, most recently
        /// pushed supporter, the stealer when the queue is at the steal target, otherwise the
        /// current slot. Extra actors are readied before use; the queue slot is not, and relies on
        /// round resets instead.
        /// </summary>
        void TurnStart()
        {
            // While PlayingCheck reports false nothing happens and TurnStartFlag stays set, so the
            // check repeats on every Update.
            if(PlayingCheck != null &&
                PlayingCheck() == false)
            {
                return;
            }

            if (iterator == null)
            {
                roundEndFlag = true;
                return;
            }
            PawnObserver watch_observer = null;

            if (chainAttackObserver != null)
            {
                chainAttackObserver.Ready();
                watch_observer = chainAttackObserver;
            }
            else if (instantObserver != null)
            {
                instantObserver.Ready();
                watch_observer = instantObserver;
            }
            else if (instantSummonObserver != null &&
                instantSummonObserver.Count > 0)
            {
                watch_observer = instantSummonObserver.Pop();
                watch_observer.Ready();
            }
            else if (iterator.Value == stealTargetObserver)
            {
                stealerObserver.Ready();
                watch_observer = stealerObserver;
            }
            else
            {
                watch_observer = iterator.Value;
            }

            // Fires before the alive check, so it also fires for a turn that then does not start.
            if (TurnStartEvent != null)
                TurnStartEvent();
            // When the chosen actor fails AliveCheck, DeletePawn has already been called on its
            // pawn. A pending instant turn is dropped, and the method returns without starting
            // anyone. TurnStartFlag is left set, so the next Update chooses again.
            if (watch_observer.AliveCheck() == false)
            {
                if(instantObserver != null)
                {
                    instantObserver = null;
                    return;
                }
                if(watch_observer != null)
                {
                    watch_observer = null;
                    return;
                }
                for (int i = 0; i < pawnContainer.Count; i++)
                {
                    iterator = GetNext();
                    if (iterator.Value.AliveCheck())
                    {
                        watch_observer = iterator.Value;
                        break;
                    }
                    else
                    {
                        pawnContainer.Remove(iterator);
                    }
                }
                TurnStartFlag = false;
                watch_observer.StartTurn();
                return;
            }
            TurnStartFlag = false;
            watch_observer.StartTurn();
        }

        /// <summary>
        /// Rewinds and readies the queue, counts the round and reports CurRound and MaxRound to the
        /// interfacer; the first finished round is reported as 1, since StartTurnSystem sets
        /// CurRound to 0.
        /// </summary>
        void RoundEnd()
        {
            AllReset();
            roundEndFlag = false;
            CurRound++;
            TurnStartFlag = true;
            if (playerHandler != null)
                playerHandler.EndRound(CurRound, MaxRound);
        }

        /// <summary>
        /// Call after registering units and battle-start events. When ally is false, the iterator
        /// and TurnStartFlag keep their current values instead of starting from the first slot.
        /// </summary>
        public void StartTurnSystem(int maxRound, iTurnSystemInterfacer _interfacer, bool ally = true)
        {
            if(firstInsertList.Count > 0)
            {
                // Sorting in ascending order and then pushing each entry onto the front leaves the
                // highest order first. Example: orders 1,3,5 are added to the front as 1, then 3,
                // then 5, giving 5,3,1 ahead of the existing queue.
                firstInsertList.Sort(delegate (PawnObserver lhs, PawnObserver rhs)
                {
                    if (lhs.order > rhs.order)
                        return 1;
                    if (lhs.order < rhs.order)
                        return -1;
                    return 0;
                });
                for (int i = 0; i < firstInsertList.Count; i++)
                {
                    pawnContainer.AddFirst(firstInsertList[i]);
                }
                firstInsertList.Clear();
            }
            
            if (ally)
            {
                iterator = pawnContainer.First;
                TurnStartFlag = true;    
            }
            
            // Sorts a copy, so the registration order in battleStartEvents is kept; events run by
            // the character's camp index, ally or enemy, then by skillIdx, both ascending.
            List<BattleStartEventInfo> tmpList = new List<BattleStartEventInfo>(battleStartEvents);
            
            tmpList.Sort(delegate (BattleStartEventInfo _lhs, BattleStartEventInfo _rhs){
                int lhsOrder = 0;
                int rhsOrder = 0;
                if (_lhs.cha.IsEnemyCamp == false)
                {
                    lhsOrder = Singleton<CharacterContainer>.Instance.GetAllyIdx(_lhs.cha);
                }
                else
                {
                    lhsOrder = Singleton<CharacterContainer>.Instance.GetBattleEnemyIdx(_lhs.cha);
                }
                if(_rhs.cha.IsEnemyCamp == false)
                {
                    rhsOrder = Singleton<CharacterContainer>.Instance.GetAllyIdx(_rhs.cha);
                }
                else
                {
                    rhsOrder = Singleton<CharacterContainer>.Instance.GetBattleEnemyIdx(_rhs.cha);
                }

                if(lhsOrder > rhsOrder)
                {
                    return 1;
                }
                else if(lhsOrder < rhsOrder)
                {
                    return -1;
                }

                if(_lhs.skillIdx > _rhs.skillIdx)
                {
                    return 1;
                }
                else if(_lhs.skillIdx < _rhs.skillIdx)
                {
                    return -1;
                }

                return 0;
            });
            
            for (int i = 0; i < tmpList.Count; i++)
            {
                BattleStartEventInfo info = tmpList[i];
                bool bPush = false;
                // A monster's event is queued only if it is still among the battle's enemies; all
                // other events are queued.
                if(info.cha.IsMonster == true)
                {
                    bPush = Singleton<CharacterContainer>.Instance.HasContainBattleEnemy(info.cha);                    
                }
                else
                {
                    bPush = true;
                }
                if(bPush)
                {
                    startEventQueue.Enqueue(info);
                }
            }
            // PopReady makes the next Update fire the first event.
            if (startEventQueue.Count > 0)
            {
                battleStartEventState = defEventPopReady;
            }
            else
            {
                battleStartEventState = defEventNone;
            }
            
            isPlaying = true;
            CurRound = 0;
            playerHandler = _interfacer;
            MaxRound = maxRound;
            instantObserver = null;
            chainAttackObserver = null;
            instantSummonObserver.Clear();
            stealerObserver = null;
            stealTargetObserver = null;
        }

        /// <summary>
        /// Events are only collected here; StartTurnSystem sorts and queues them.
        /// </summary>
        public void RegistBattleStartEvent(EventObj.Event_Char _action, Character _cha, int skillIdx)
        {
            int watch_order = _cha.Order;

            if(battleStartEvents == null)
            {
                battleStartEvents = new List<BattleStartEventInfo>();
            }
            battleStartEvents.Add(new BattleStartEventInfo(_action, _cha, skillIdx));
        }

        /// <summary>
        /// Removes one entry per call, the last one matching both the delegate and the character;
        /// no match does nothing.
        /// </summary>
        public void RemoveBattleStartEvent(EventObj.Event_Char _action, Character _cha)
        {
            BattleStartEventInfo removeInfo = null;

            for(int i = 0; i < battleStartEvents.Count; ++i)
            {
                BattleStartEventInfo eventInfo = battleStartEvents[i];
                if(eventInfo.evnt == _action &&
                    eventInfo.cha == _cha)
                {
                    removeInfo = eventInfo;
                }
            }

            if(removeInfo == null)
            {
                return;
            }
            battleStartEvents.Remove(removeInfo);
        }

        /// <summary>
        /// Called when a battle-start event has finished; releases the next queued event, or lets
        /// turns begin once the queue is empty.
        /// </summary>
        public void PopBattleStartEvent()
        {
            if(startEventQueue.Count > 0)
            {
                battleStartEventState = defEventPopReady;
            }
            else
            {
                battleStartEventState = defEventNone;
            }
        }

        public void RefreshOrder()
        {
            
        }

        /// <summary>
        /// None lets turns run, PopReady fires one queued event, and FinishReady waits for
        /// PopBattleStartEvent.
        /// </summary>
        private int battleStartEventState = defEventNone;
        private const int defEventNone = 0;
        private const int defEventPopReady = 1;
        private const int defEventFinishReady = 2;

        private class BattleStartEventInfo
        {
            public EventObj.Event_Char evnt;
            public Character cha;
            public int skillIdx;

            public BattleStartEventInfo(EventObj.Event_Char _evnt, Character _cha, int _skillIdx)
            {
                evnt = _evnt;
                cha = _cha;
                skillIdx = _skillIdx;
            }
        }

        /// <summary>
        /// Per-frame driver that does at most one thing per call: fire one battle-start event, hold
        /// while events or a pause are pending, wait out the delay, then end the round or start a
        /// turn.
        /// </summary>
        public void Update()
        {
            try
            {
                if (!isPlaying)
                    return;
                
                if (battleStartEventState == defEventPopReady)
                {
                    // Setting FinishReady before the call means a PopBattleStartEvent made inside
                    // the event still takes effect.
                    BattleStartEventInfo info = startEventQueue.Dequeue();
                    battleStartEventState = defEventFinishReady;
                    info.evnt(info.cha);
                    return;
                }
                if (startEventQueue.Count > 0)
                    return;
                if (battleStartEventState != defEventNone)
                    return;

                // pauseAction runs on the first paused frame only; turns stay held until
                // ResumeTurn brings pauseCount to zero or below.
                if (isPause)
                {
                    if (pauseAction != null)
                    {
                        pauseAction();
                        pauseAction = null;
                    }
                    return;
                }

                if (delay > 0.0f)
                {
                    delay -= UnityEngine.Time.deltaTime;
                    return;
                }
                else
                {
                    delay = delayTime;
                }

                if (roundEndFlag)
                {
                    RoundEnd();
                }
                else if (TurnStartFlag == true)
                {
                    TurnStart();
                } 
            }
            catch(System.Exception)
            {
                // Any exception in a step drops all remaining battle-start events and tries to
                // move the battle on. When the interfacer reports the state name ExitState, it
                // ends the current slot's turn and steps to the next slot, or ends the round.
                // Otherwise it asks the interfacer to show and ready the current slot as a normal
                // turn.
                if(startEventQueue != null)
                {
                    startEventQueue.Clear();
                }
                battleStartEventState = defEventNone;
                if (playerHandler.CurrentMoveManagerState == "ExitState")
                {
                    LinkedListNode<PawnObserver> next = GetNext();
                    if (next != null)
                    {
                        if (iterator != null)
                        {
                            TurnEnd(iterator.Value);
                            TurnStartFlag = true;
                        }
                        iterator = next;
                    }
                    else
                    {
                        RoundEnd();
                    }
                }
                else
                {
                    if(_iterator == null)
                    {
                        _iterator = GetNext();
                    }

                    // A slot with no observer is skipped; if it was the last one, the round is
                    // flagged to end.
                    if (_iterator.Value == null)
                    {
                        TurnStartFlag = true;
                        iterator = GetNext();
                        if(iterator == null)
                        {
                            roundEndFlag = true;
                        }

                        return;
                    }
                    playerHandler.ForceShowTileAndReady(_iterator.Value, PawnObserver.TurnType.NormalTurn);
                }
            }
        }
        #endregion Public Method

        /// <summary>
        /// Returns the node after the iterator, or the first node when the iterator is null,
        /// without moving the iterator; callers assign the result. The next node is read first
        /// because the current node is removed when its value is null or it is an injected instant
        /// entry, so passed extra turns leave the queue.
        /// </summary>
        public LinkedListNode<PawnObserver> GetNext()
        {
            LinkedListNode<PawnObserver> next = null;
            if (iterator == null)
            {
                next = pawnContainer.First;
                return next;
            }
            next = iterator.Next;
            if (iterator.Value == null)
            {
                pawnContainer.Remove(iterator);
            }
            else if(iterator.Value.instant && iterator.List != null)
            {
                // List is null once a node has been removed, so a node is never removed twice.
                pawnContainer.Remove(iterator);
            }

            return next;
        }

        /// <summary>
        /// The loop stops before Last, so an observer in the last slot, or one that is absent,
        /// yields null.
        /// </summary>
        private LinkedListNode<PawnObserver> GetNext(PawnObserver observer)
        {
            LinkedListNode<PawnObserver> next = null;
            for (LinkedListNode<PawnObserver> it = pawnContainer.First; it != pawnContainer.Last; it = it.Next)
            {
                if (it.Value == observer)
                {
                    next = it.Next;
                    break;
                }
            }

            return next;
        }

        /// <summary>
        /// Takes effect in TurnStart once the queue reaches stealTarget; a new call replaces any
        /// pending steal.
        /// </summary>
        public void StealTurn(PawnObserver stealer, PawnObserver stealTarget)
        {
            stealerObserver = stealer;
            stealTargetObserver = stealTarget;
        }
    }
}
