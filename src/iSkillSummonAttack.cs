using System;
using System.Collections.Generic;

/**
* @breif 유닛 소환 공격 인터페이스
* 이 클래스 사용하려면 소환한 유닛의 이동값 +1 해줘야 한다
*/
public interface iSkillSummonAttack
{
    /**
    * @brief 소환 공격한 유닛의 모델의 animObj의 animCueEvent에 등록할 공격 실행함수
    * @detail 스킬의 onActive함수 실행시에 호출되어 등록되야 합니다. 스킬의 onActive 함수로 넘어온 maptile은 널일 수 있으므로 이 경우 캐스터 유닛의 Pawn의 curMapTile로 대체해서 써야 합니다. 
    * playerManager.Add()를 트레이스해서 소환시킨 유닛의 pawn에 적용되는 SkillSummonAttack 함수 확인 바람
    * @param _caster 스킬 시전자
    * @param _target onActive에서 받은 스킬 대상
    * @param _action 공격 시 실행해야 하는 코드
    */
    void SummonObjAttack(Character _caster, List<Character> _target, Action _action);
};
