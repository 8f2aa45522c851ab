using UnityEngine;

/// <summary>
/// Finding, loading and removing a character each come in two overloads: one takes an int id and
/// one takes a string name.
/// </summary>
public interface iPlayerManager
{
    /// <summary>
    /// 유저 컨트롤러를 잠시 막기
    /// </summary>
    /// <param name="_on">켜기</param>
    void DisableControl(bool _on);

    /// <summary>
    /// 플레이어의 덱에 유닛이 새로 추가됐을때 호출되는 함수
    /// </summary>
    /// <param name="pNewUnitData">새로 추가된 유닛 데이터</param>
    void OnAddNewPartyDeck(JalbeRa.VPlayerUnit pNewUnitData);
    #region 캐릭터 찾기
    /**
     * @brief 플레이중인 캐릭터를 찾아서 리턴
     * @param id 몸체 번호
     * @return 존재하지 않으면 null 리턴. 존재하면 모델 리턴
     */
    AnimObj FindPlayingCha(int _id);

    /// <summary>
    /// Looks up by name instead of body id. Callers should handle a null result, as with the id
    /// overload.
    /// </summary>
    AnimObj FindPlayingCha(string chaName);

    /**
    * @brief 캐릭터 안불러였으면 로드해서 리턴시키기
    * @param id BodyID 시트 넘버
    * @return 캐릭터 리턴
    */
    AnimObj LoadCha(int _id);

    AnimObj LoadCha(string chaName);

    /**
    * @brief 이미 로드된 캐릭터를 지운다
    */
    void RemoveLoadedMannequin(int _id);
    void RemoveLoadedMannequin(string chaName);
    #endregion

    Transform FindMainCha();

    /**
     * @brief 모두 이동 멈추기 (유저 참조해서 스탑)
     */
    void StopMoveAll(bool stopAutoMode = false);
};
