/*
 * Runs one character's automatic battle turn as a state machine. The constructor builds one
 * instance of each phase state for a Player and wires each state's outcome delegates to the phase
 * methods here, and every phase method switches currentState. BeginTurn, or an emergency restart,
 * starts a coroutine on coroutineParent that calls Update on the current state once per frame. The
 * coroutine runs until currentState becomes null, which TurnEnd and SetBattleEnd do while also
 * stopping it. coroutineParent must be set before any phase starts updating.
 */
using UnityEngine;
using System.Collections;
using HFramework;
using System.Collections.Generic;
using Assets.script.Turn.PawnObserver;

namespace CharacterFarme.MoveSystem
{
    public class CharMoveManager : MoVLog.LogReporter
    {
        // 이쪽 애들은 일단 다 퍼블릭으로
        public MonoBehaviour coroutineParent;
        /// <summary>
        /// The getter and setter only read and write _currentState; every phase change in this
        /// class goes through this property.
        /// </summary>
        State currentState
        {
            get
            {
                return _currentState;
            }
            set
            {
                if (_currentState is MoveState)
                {
                    MoveState move = _currentState as MoveState;
                    if (move.IsMovingOn())
                    {
                    }
                }

                _currentState = value;
            }
        }

        // Phases
        private BeginState begin;
        private BeginEventCallState beginEvents;
        private SearchState search; // 찾아서 귀찮아 아이들이나 움직이기
        private LowHPAllySearchState lowHpAllySearch;
        private PathFindMoveState pathMove; // 패스 찾아서 움직이기
        private ExitState exit; // 이하 정지 휴식 + 해당위치 활성화
        private ActiveTileState activeTile;
        private AttackState attack;

        // Player 역참조
        public Player script_player; // put By C Panel Manage
        public Respawn script_respawn;

        // Active Character
        public Character curActiveCha; // turn이 한바퀴 돌때마다 교체도고 한다.

        // Coroutine member
        private IEnumerator updateCoroutine; // PracitceState Ultility //
        private State _currentState;

        // 이동중에 추가로 묻는 유닛이 있을 경우 애매한 상황 발생으로 할 수 없이 이렇게 함
        private bool isEmergencyMode;

        /// <summary>
        /// Each state receives the same Player, and each delegate below names a method of this
        /// class that moves control to the next phase.
        /// </summary>
        public CharMoveManager(Player _player)
        { // Use this for initialization
            // InitIfNeeded
            begin = new BeginState(_player);
            beginEvents = new BeginEventCallState(_player);
            search = new TileSearchState(_player);
            lowHpAllySearch = new LowHPAllySearchState(_player);
            pathMove = new PathFindMoveState(_player);
            attack = new AttackState(_player);
            activeTile = new ActiveTileState(_player);
            exit = new ExitState(_player);

            script_player = _player; // need

            // connect action
            begin.OnNext = BeginEventCallPhase;
            begin.exitAction = WaitStand;
            begin.counterAttackAction = AttackPhase;

            beginEvents.nextAction = PathfindMovePhase;
            beginEvents.notControlUnitNextAction = SearchPhase;
            beginEvents.exitAction = WaitStand;
            beginEvents.lowHpFindAction = LowAllySearchPhase; 

            search.attackAction = AttackPhase;
            search.moveAction = PathfindMovePhase;
            search.moveToIndexAction = PathfindMovePhase;
            search.tileActiveAction = RestStand;
            search.exitAction = WaitStand;

            lowHpAllySearch.attackAction = AttackPhase;
            lowHpAllySearch.moveAction = PathfindMovePhase;
            lowHpAllySearch.exitAction = RestStand;

            pathMove.searchAction = RestStand;
            pathMove.exitAction = WaitStand;
            pathMove.restAction = RestStand;

            // The attack state calls straight into the player to perform the attack, instead of
            // going back through this class.
            attack.attackAction = _player.StartAttack;
            attack.doneAction = AttackDonePhase;
            attack.exitAction = RestStand;

            activeTile.exitAction = ExitTileActiveDone;
            activeTile.attackTileAction = AttackPhase;

            exit.exitAction = WaitStand;

            currentState = begin;
            // end action connect

        }

        public void MoveAll(List<Character> allmoveCha)
        {
        }

        /// <summary>
        /// Outside battle mode nothing is set up and no coroutine starts.
        /// </summary>
        public void BeginTurn(Character activeCharacter, TurnType turnType, bool battleMode)
        {
            if (!battleMode)
                return;

            begin.InjectTurnType(turnType);
            currentState = begin;
            curActiveCha = activeCharacter;
            currentState.SetCharacter(activeCharacter);

            StartUpdate();
        }

        /// <summary>
        /// The null check keeps a single update loop running. A second call while one runs only
        /// relies on the state already switched by the caller.
        /// </summary>
        public void StartUpdate() // beginTurn
        {
            if (updateCoroutine == null)
            {
                updateCoroutine = UpdateState();
                coroutineParent.StartCoroutine(updateCoroutine);
            }
        }

        public void BeginEventCallPhase(Character judgeCha)
        {
            // The outgoing state is handed to CopyToPause before it is replaced, so the new state
            // can take over from it.
            beginEvents.CopyToPause(currentState);
            currentState = beginEvents;
            currentState.SetCharacter(judgeCha);
        }

        public void SearchPhase(Character judgeCha)
        {
            search.CopyToPause(currentState);
            currentState = search;
            currentState.SetCharacter(judgeCha);
            search.SetSearchGroup();
            script_player.AnyActionStart();
        }

        public void LowAllySearchPhase(Character judgeCha)
        {
            lowHpAllySearch.CopyToPause(currentState);
            currentState = lowHpAllySearch;
            currentState.SetCharacter(judgeCha);
            lowHpAllySearch.SetSearchGroup();
            script_player.AnyActionStart();
        }

        /// <summary>
        /// The attacker is the judgeCha of whichever state was current, but the target is stored on
        /// curActiveCha, which may be a different character.
        /// </summary>
        public void AttackPhase(Character targetCha)
        {
            attack.CopyToPause(currentState);
            attack.SetCharacter(currentState.judgeCha);
            currentState = attack;
            curActiveCha._targetEnemy = targetCha; // 얘는 별도로..
            script_player.AnyActionStart();
        }

        public void AttackPhase(Character judgeCha, Character targetCha)
        {
            attack.CopyToPause(currentState);
            attack.SetCharacter(judgeCha);
            currentState = attack;
            judgeCha._targetEnemy = targetCha;
            script_player.AnyActionStart();
        }

        /// <summary>
        /// The character given here becomes the exit state's character.
        /// </summary>
        public void AttackDonePhase(Character targetCha)
        {
            exit.SetCharacter(targetCha);
            currentState = exit;
        }

        public void PathfindMovePhase(Character judgeCha)
        {
            if (pathMove.script_respawn == null)
            {
                pathMove.script_respawn = script_respawn;
            }

            pathMove.SetCharacter(judgeCha); // 먼저 심는게 좋긴해
            pathMove.BeforeDecision(judgeCha);
            currentState = pathMove;
        }

        /// <summary>
        /// A zero tile index is treated as "no target found" and replaced by the mover's own tile.
        /// With a target, the destination becomes the closest usable tile of the attack area built
        /// around _tileIndex.
        /// </summary>
        public void PathfindMovePhase(Character moveCha, Character targetCha, IntVector2 _tileIndex)
        {
            if (pathMove.script_respawn == null)
            {
                pathMove.script_respawn = script_respawn;
            }

            // 채워야 할 것 : 도착 tile, Character(move)
            moveCha.DontMove();

            if (_tileIndex == IntVector2.zero ())			// 스킬에서 target을 찾지 못할 경우 처리
            {
				_tileIndex = moveCha._tileIndex;
			}
			pathMove.destTile = _tileIndex;
            
			if (targetCha != null)
			{
                moveCha._targetEnemy = targetCha;

                List<IntVector2> attackArea = HFramework.Singleton<JalbeRa.VSkillManager>.Instance.GetAttackArea(moveCha._attack_range, _tileIndex);
                int distance = 100;

                // Example: area tiles at distance 4 and then 2 from the mover set destTile to the
                // first and then replace it with the second. Ties keep the earlier tile because
                // the comparison is strict. Tiles at distance 100 or more never win, and in that
                // case destTile stays _tileIndex. If the mover already stands inside the area,
                // that tile is used at once.
                for (int i = 0; i < attackArea.Count; i++)
                {
                    if (attackArea[i] == moveCha._tileIndex)
                    {
                        pathMove.destTile = attackArea[i];
                        break;
                    }

                    if (pathMove.excludeTiles.Contains(attackArea[i]))
                        continue;

					if (GameManager.Instance.GetTileTrans(attackArea[i]) == null)
						continue;

					int curDis = IntVector2.Distance(moveCha._tileIndex, attackArea[i]);
                    
                    if (curDis < distance)
                    {
                        pathMove.destTile = attackArea[i];
                        distance = curDis;
                    }
                }
                                
            }
            else {
				pathMove.destTile = moveCha._tileIndex;
            }
            // 배치해야할 타일 판단
            pathMove.SetCharacter(moveCha);
            pathMove.BeforeDecision(targetCha);
            currentState = pathMove;
        }

        /// <summary>
        /// This is the same set-up as the targeted overload but with no attack-area search: the
        /// mover is sent straight to _tileIndex, or stays in place when the index is zero.
        /// </summary>
        public void PathfindTileMovePhase(Character moveCha, Character targetCha, IntVector2 _tileIndex)
        {
            if (pathMove.script_respawn == null)
            {
                pathMove.script_respawn = script_respawn;
            }

            moveCha.DontMove();

            if (_tileIndex == IntVector2.zero())            // 스킬에서 target을 찾지 못할 경우 처리
            {
                _tileIndex = moveCha._tileIndex;
            }
            pathMove.destTile = _tileIndex;            

            pathMove.SetCharacter(moveCha);
            pathMove.BeforeDecision(null);
            currentState = pathMove;
        }

        public void PathfindMovePhase(Character moveCha, IntVector2 _tileIndex)
        {
            if (pathMove.script_respawn == null)
            {
                pathMove.script_respawn = script_respawn;
            }
                        
            moveCha.DontMove();

            if (_tileIndex == IntVector2.zero())            // 스킬에서 target을 찾지 못할 경우 처리
            {
                _tileIndex = moveCha._tileIndex;
            }
            pathMove.destTile = _tileIndex;

            
            pathMove.SetCharacter(moveCha);
            pathMove.BeforeDecision(null);
            currentState = pathMove;
        }

        public bool IsEnemergencyMode { get { return isEmergencyMode; } }

        /// <summary>
        /// For an ally-camp character the flag stays set until MoveStartBattle clears it. For an
        /// enemy-camp character the loop is restarted and the flag is cleared at once. A null state
        /// falls back to begin or beginEvents.
        /// </summary>
        public void SetCatchException(Character judgeCha)
        {
            if (isEmergencyMode)
                return;

            isEmergencyMode = true;

            if (judgeCha.IsEnemyCamp == false)
            {
                if (currentState == null)
                    currentState = begin;

                currentState.SetCharacter(judgeCha);
            }
            else
            {
                if (currentState == null)
                {
                    currentState = beginEvents;
                }

                currentState.SetCharacter(judgeCha);

                StartUpdate(); // back thread start
                isEmergencyMode = false;
            }
        }

        /// <summary>
        /// A chain-attack tile is activated before the destination is set. The target is stored on
        /// the mover for the attack phase that follows.
        /// </summary>
        public void MoveStartBattle(Character moveCha, Character targetCha, ActionTile _actionTile)
        {
            moveCha.DontMove();

            if (_actionTile.Type == ActionTile.TileType.ChainAttack)
            { // 틈세 공격은 활성화 먼저
                _actionTile.ActiveTile();
            }

            pathMove.destTile = _actionTile.tileIndex;

            moveCha._targetEnemy = targetCha;

            // In normal mode, NextBeginState advances only if beginEvents is current. In emergency
            // mode, beginEvents is advanced with the current state's character and the update loop
            // is restarted.
            if (!isEmergencyMode)
            {
                NextBeginState();
            }
            else {
                beginEvents.NextPhase(currentState.judgeCha);
                StartUpdate(); // back thread start
                isEmergencyMode = false;
            }
        }

        /// <summary>
        /// Clearing the handle when the state becomes null lets StartUpdate launch a new loop
        /// later. That line does not run when the coroutine is stopped from outside.
        /// </summary>
        private IEnumerator UpdateState()
        {
            while (currentState != null)
            {
                currentState.Update();
                yield return null;
            }

            updateCoroutine = null;
        }

        // 여기서 하기로함
        public void TurnEnd(Character endChar)
        {
            // The state is cleared first and the handle is nulled by hand, because a stopped
            // coroutine never reaches its own cleanup line.
            currentState = null; // 지운다
            if (updateCoroutine != null)
            {
                coroutineParent.StopCoroutine(updateCoroutine);
            }

			updateCoroutine = null;

			endChar.NotifyTurnEnd();
        }

        /// <summary>
        /// Only the enemy and object lists are passed on; _ally is not used.
        /// </summary>
        public void UpdateExclude(List<Character> _ally, List<Character> _enemy, List<objStat> objs)
        {
            pathMove.UpdateExclude(null, _enemy, objs);
        }

        public List<IntVector2> GetExcludeArea()
        {
            // Returns pathMove's own list instance, so callers see later updates to it.
            return pathMove.excludeTiles;
        }

        private void WaitStand(Character endChar)
        {			
			// Clears the exit state's done flag before the turn ends, so the next exit starts
			// unset.
			if (currentState is ExitState){
				// 무한재생의 위험이 있으니 한 번 체크하고 리셋하기로
				ExitState goExit = currentState as ExitState;
				goExit.done = false;
			}

			script_player.OnEndTurn (endChar);
        }

        private void ExitTileActiveDone(Character endChar)
        {
            exit.SetCharacter(endChar);
            currentState = exit;
        }

        /// <summary>
        /// Marks the character as resting and hands it to the tile activation state, whose
        /// exitAction later leads to exit.
        /// </summary>
        private void RestStand(Character endChar)
        {
            endChar.isRest = true;
            // Check Add Action
            // Continue if possible

            activeTile.SetCharacter(endChar);
            currentState = activeTile;
        }

        public void ActiveTileState(Character judgeCha)
        {
            activeTile.SetCharacter(judgeCha);
            currentState = activeTile;
        }
        
        public void Pause()
        {
            if (currentState == null)
                return;

            // Only the current state is paused or resumed; the other states keep their own pause
            // flags.
            currentState.Pause(null); // no effect deleted code that if : practice state and pause
        }

        public void Resume()
        {
            if (currentState == null)
                return;

            currentState.Resume();
        }

        public void Reset()
        {
            currentState = begin;
        }

        /// <summary>
        /// 응급모드 전 초기상태인지 파악할 수 있는 함수 
        /// </summary>
        public bool IsCurrentStateBegin
        {
            get
            {
                return currentState == beginEvents;
            }
        }

        public bool IsCurrentStateMove
        {
            get
            {
                return currentState is MoveState
                    || currentState is AttackState
                    || currentState is ExitState;
            }
        }

        /// <summary>
        /// Stops the loop and clears the state, then resets the pause flags of begin, search,
        /// pathMove, activeTile, attack and exit so the next battle starts unpaused. It also sets
        /// exit.checkIdling to true.
        /// </summary>
        public void SetBattleEnd()
        {
            if (updateCoroutine != null)
            {
                coroutineParent.StopCoroutine(updateCoroutine);
            }

            currentState = null;
            updateCoroutine = null;

            // 각 State가 가지는 pause들까지 false시켜주기

            begin.pause = false;
            search.pause = false;
            pathMove.pause = false;
            activeTile.pause = false;
            attack.pause = false;
            exit.pause = false;
            exit.checkIdling = true;
        }

        public void NextBeginState()
        {
            if (currentState != beginEvents)
                return;

            // 강제 종료는 이렇게 하면 됨
            // 중간으로 중계 시켰다가 종료
            beginEvents.NextPhase(beginEvents.judgeCha);
        }

        /// <summary>
        /// Jumps straight to the current state's exitAction with its own character. Returns false
        /// when no state is active.
        /// </summary>
        public bool ExitForce()
        {
            if (currentState != null)
            {
                currentState.exitAction(currentState.judgeCha);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Prefers a target that the search state finds attackable. Otherwise it picks the nearest
        /// enemy by tile distance, keeping the earlier one on ties. It returns null when the list
        /// is empty or every enemy is 100 or more tiles away.
        /// </summary>
        public Character GetAttackDestTarget(Character turnCha, List<Character> battleEnemies)
        {
            Character destCha = search.SearchAttackAbleTarget(turnCha, false);

            if (destCha == null)
            {
                float distance = 100;
                for (int i = 0; i < battleEnemies.Count; i++)
                {
                    var dist = IntVector2.Distance(turnCha._tileIndex, battleEnemies[i]._tileIndex);
                    if (distance > dist)
                    {
                        distance = dist;
                        destCha = battleEnemies[i];
                    }
                }
            }

            return destCha;
        }

        public string GetCurrentState()
        {
            // The fallback text covers the periods between turns, when currentState is null.
            if (currentState == null)
                return "empty State";

            return currentState.ToString();
        }
    }
}
