using UnityEngine;

/// <summary>
/// 꼭 끝내야 하는 스킬을 위한 재귀적 타이머 
/// </summary>
public interface iSkillFinish
{
    /// <summary>
    /// 능력 끝내기
    /// </summary>
    void FinishSkill();

    /// <summary>
    /// 능력 정보 설정하기
    /// </summary>
    void SetSkillinfo(int _aID);

    int aID { get; set; }
};
