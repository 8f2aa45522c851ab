using Assets.script.Turn;
using GameAsset;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Per-skill behaviour. BeforeActive gathers targets, and SkillActive is then called with the
/// activation index curCount out of totCount.
/// </summary>
public interface iSkillActComponent
{
    /// <summary>
    /// Binds the skill sheet info and the casting character that the other members work from.
    /// </summary>
    void Setup(T_Skill_Info info, Character caster);

    /// <summary>
    /// 스킬 중심을 바꿔주는 곳
    /// </summary>
    IntVector2 GetTargetTile();

    /// <summary>
    /// 스킬 발동
    /// </summary>
    /// <param name="totCount">총 발동 횟수</param>
    /// <param name="curCount">현재 발동 횟수</param>
    /// <param name="tile">중심값</param>
    /// <param name="caster">공격자, 즉 시전 캐릭터</param>
    /// <param name="targetChar">딱지되었으면 타겟쪽 캐릭터</param>
    /// <param name="ui">UI스테이지</param>
    /// <param name="player">플레이어 메니저</param>
    int SkillActive(int totCount, int curCount, IntVector2 tile, Character caster, Character targetChar, UI_Stage ui, Player player, bool isDebug = false);

    /// <summary>
    /// 스킬 효과가 적용될 범위
    /// </summary>
    List<IntVector2> SkillArea { get; }

    /// <summary>
    /// 비정상 상태 발동
    /// </summary>
    void ActiveAbnormal(Character setCha, T_Skill_Info skillInfo, SkillTrigger.fxHitCueAction cue, int skillIdx, int lifeTime);
    
    /// <summary>
    /// Has a public setter, so implementations cannot assume the value changes only through
    /// ActiveAbnormal.
    /// </summary>
    int GetAbnormalState { get; set; }

    /// <summary>
    /// 해당 타일에 스킬 발동가능한 타겟 얻기
    /// </summary>
    Character GetSkillTarget(IntVector2 tile);

    /// <summary>
    /// 활성화 가능한 상태인가?
    /// </summary>
    bool IsActiveAvail(Character target);

    /// <summary>
    /// 스킬 발동 대상 수 가져오기
    /// </summary>
    int GetTargetsCount();  

    /// <summary>
    /// 스킬 발동 대상 구하기
    /// </summary>
    void BeforeActive(Player player);
};
