using Assets.script.Turn;

/// <summary>
/// 턴오브젝트 인터페이스
/// </summary>
public interface iPawn
{
    /// <summary>
    /// 시간대 돌리기
    /// </summary>
    /// <param name="_turnType">턴 타입</param>
    /// <param name="_forceTarget">강제할 지정 대상</param>
    void StartTurn(PawnObserver.TurnType _turnType, PawnObserver _forceTarget);

    /// <summary>
    /// 대상의 라운드 종료
    /// </summary>
    void RoundEnd();

    /// <summary>
    /// 턴 시작전에 실행할 액션
    /// </summary>
    /// <param name="_observer">대상</param>
    bool StartBeforeCheck(PawnObserver _observer);

    /// <summary>
    /// 해당 pawn 삭제
    /// </summary>
    /// <returns>삭제할수없으면 false</returns>
    bool DeletePawn();
}

/// <summary>
/// Turn-system callbacks. EndRound gets both the current and the maximum round counts.
/// ForceShowTileAndReady runs a normal turn when no turn type is passed.
/// </summary>
public interface iTurnSystemInterfacer
{
    /**
     * @brief 라운드를 종료한다
     */
    void EndRound(int _curRound, int _maxRound);

    /// <summary>
    /// 강제로 타일을 보여주고 시작하기
    /// </summary>
    void ForceShowTileAndReady(PawnObserver forceStartObserver, PawnObserver.TurnType _turnType = PawnObserver.TurnType.NormalTurn);

    /// <summary>
    /// 턴 무버의 현재 상태
    /// </summary>
    string CurrentMoveManagerState { get; }
}
