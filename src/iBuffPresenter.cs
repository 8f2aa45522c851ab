using System.Collections.Generic;

/**
* @breif 버프 패널티 이펙트 인터페이스
*/
public interface iBuffPresenter
{
    /**
    * @brief 공격 발동시 액티프 이펙트 보여주기 (버프)
    * @param _target 타겟의 던전 캐릭터
    * @param _ID 능력의 시트 ID
    * @param _option 능력의 옵션 리스트
    * @param _index 능력의 옵션 인덱스
    * @oaram _val 능력의 값
    */
    void ShowHitActiveEffect(Character _target, int _ID, List<string> _option, int _index, int _val);

    /**
   * @brief 남은 라이프타임을 보여준다
   * @param _target 시전한 캐릭터
   * @param msg 보여줄 메세지
   */
    void ShowBuffRemainLifeTime(Character _target, string msg);
};
