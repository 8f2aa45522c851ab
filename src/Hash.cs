/*
 * Holds Animator parameter and state hashes and shader property IDs, computed once when the class
 * is first initialized. Callers pass these ints to Animator and Material calls instead of strings.
 * The fields are static and not readonly, so assigning one anywhere changes it for every caller.
 */
using UnityEngine;


public static class Hash
{

    public static int animKey_moveMode = Animator.StringToHash("moveMode");
    public static int animKey_battleMode = Animator.StringToHash("battleMode");
    public static int animKey_offset = Animator.StringToHash("offset");
    public static int animKey_walkMode = Animator.StringToHash("walkMode");

    public static int shader_tintColor = Shader.PropertyToID("_TintColor");
    public static int shader_color = Shader.PropertyToID("_Color");
    public static int shader_alpha = Shader.PropertyToID("_Alpha");

    public static int shader_matcapColor = Shader.PropertyToID("_MatCap");

    public static int shader_planeHeight = Shader.PropertyToID("_PlaneHeight");

    public static int shader_mapcapLight = Shader.PropertyToID("_LightPower");
    public static int shader_gray = Shader.PropertyToID("_Gray");

    public static int shader_effectAmount = Shader.PropertyToID("_EffectAmount");
    public static int shader_edges = Shader.PropertyToID("_Edges");

    public static int shader_posX = Shader.PropertyToID("_PosX");
    public static int shader_posY = Shader.PropertyToID("_PosY");

    public static int shader_rimPower = Shader.PropertyToID("_RimPower");
    public static int shader_slice = Shader.PropertyToID("_SliceAmount");

    public static int shader_rimColor = Shader.PropertyToID("_RimColor");

    public static int anim_move1 = Animator.StringToHash("Move1");
    public static int anim_move2 = Animator.StringToHash("Move2");

    public static int anim_attack = Animator.StringToHash("Attack");
    /// <summary>
    /// Hashes the same "Skill" string as animKey_skill, so both fields hold the same value.
    /// </summary>
    public static int anim_Skill = Animator.StringToHash("Skill");
    public static int anim_hit = Animator.StringToHash("Hit");
    /// <summary>
    /// The value is the hash of "Break1", not of "Break".
    /// </summary>
    public static int anim_break = Animator.StringToHash("Break1");

    public static int animKey_skill = Animator.StringToHash("Skill");
    public static int animKey_emotion = Animator.StringToHash("Emotion");

    public static int animKey_moveSpeed = Animator.StringToHash("moveSpeed");

    public static int animKey_idle = Animator.StringToHash("Idle1");
    public static int animKey_idle2 = Animator.StringToHash("Idle2");

}
