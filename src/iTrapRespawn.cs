using System;
using UnityEngine;

/**
 * @breif 점화 트랩, 구슬 스폰 트랩 인터페이스
 */
public interface iTrapRespawn
{
    /**
      * @brief 스킬의 onActive함수에서 대상 유닛이 아닌 타일에 trap을 표시할 때 쓰이는 함수
      * @param _tilePos 이펙트가 올라갈 타일 좌표.
      * @param _gameMode gameManager.currGameMode
      * @param _type 표시할 트랩 타입
      * @return 위치 벡터를 리턴. 객체를 GameObject.Instantiate 시키기 때문에 따로 파괴시켜줘야 한다
      */
    Transform LoadTrapObj(IntVector2 _tilePos, int _gameMode, int _type);

    /**
     * @brief 타일 트랩을 활성화 시킨다. 백그라운드로 처리되야함. 
     */
    void ActivateTrap(IntVector2 _trapTile, Action _dealyedAction);

    /**
     * @brief 트랩이 소환해야 할 시트를 모델로 소환
     */
    void RespawnWave(IntVector2 _spawnCenterTile, Action _delayedAction, int _monsterCount, int _areaRange);
};
