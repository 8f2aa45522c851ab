/*
 * Wraps Firebase Analytics logging in static calls, each of which builds its parameters and logs
 * one event. The login, character level-up, tutorial and group-join events use the SDK's
 * predefined event and parameter names. Shop purchase, protagonist level-up and stage clear use
 * custom names from the constants below. Connect sets the user id before it logs its login event,
 * so later events are attributed to that id. This class has the same name as the SDK class, so
 * every SDK call is written fully qualified; an unqualified name here would refer to this class.
 */
using Firebase.Analytics;
using System.Collections.Generic;
using UnityEngine;

public static class FirebaseAnalytics // shop(상점), protagonist_level_up(주인공 레벨업), (스테이지 클리어)
{
    #region ParameterName
    const string EVENT_SHOP = "shop";
    const string EVENT_PROTAGONIST_LV_UP = "protagonist_level_up";
    const string EVENT_STAGE_CLEAR = "stage_clear";

    /// <summary>
    /// CharLevelUp and ProtagonistLevelUp both use this key, so both events report where a level-up
    /// happened under the same name.
    /// </summary>
    const string LEVEL_UP_PLACE = "level_up_place";
    const string IS_TUTORIAL_COMPLETE = "is_tutorial_complete";

    #region 캐릭터 관련(CHAR)
    /// <summary>
    /// The CHAR_ names are only prefixes: JoinGroup adds a slot number in parentheses to each one.
    /// </summary>
    const string CHAR_INDEX = "char_index";
    const string CHAR_LEVEL = "char_lv";
    const string CHAR_WEAPON = "char_weapon";
    const string CHAR_HELMET = "char_helmet";
    const string CHAR_ARMOR = "char_armor";
    const string CHAR_ACCESSORY = "char_accessory";
    const string CHAR_BOOTS = "char_boots";
    #endregion

    #region 물품 구매 관련(BUY)
    const string INDEX = "index";
    const string COUNT = "count";
    /// <summary>
    /// The login event and the shop purchase event share the gold and gem keys.
    /// </summary>
    const string USER_GOLD = "user_gold";
    const string USER_GEM = "user_gem";
    #endregion

    /// <summary>
    /// Holds the shop id, which ShopBuy passes as a string rather than an int.
    /// </summary>
    const string SHOP_INDEX = "shop_index";

    const string STAGE_INDEX = "stage_index";
    #endregion

    /// <summary>
    /// 게임 유저 식별
    /// </summary>
    /// <param name="inId"></param>
    /// <param name="inGold"></param>
    /// <param name="inGem"></param>
    public static void Connect(string inId, int inGold, int inGem)
    {
        Firebase.Analytics.FirebaseAnalytics.SetUserId(inId);
        Firebase.Analytics.FirebaseAnalytics.LogEvent(Firebase.Analytics.FirebaseAnalytics.EventLogin,
            new Parameter(USER_GOLD, inGold),
            new Parameter(USER_GEM, inGem));
    }

    /// <summary>
    /// Logs the SDK level-up event for a character: the index goes under the SDK's character
    /// parameter and the new level under its level parameter, both as integers.
    /// </summary>
    public static void CharLevelUp(int inCharIndex, int inLevel, int inLevelUpPlace)
    {
        Parameter[] param =
        {
            new Parameter(Firebase.Analytics.FirebaseAnalytics.ParameterLevel, inLevel),
            new Parameter(Firebase.Analytics.FirebaseAnalytics.ParameterCharacter, inCharIndex),
            new Parameter(LEVEL_UP_PLACE, inLevelUpPlace),
        };

        Firebase.Analytics.FirebaseAnalytics.LogEvent(Firebase.Analytics.FirebaseAnalytics.EventLevelUp, param);
    }

    /// <summary>
    /// 튜토리얼 시작
    /// </summary>
    public static void TutorialBegin()
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent(Firebase.Analytics.FirebaseAnalytics.EventTutorialBegin);
    }

    /// <summary>
    /// 튜토리얼 완료
    /// </summary>
    /// <param name="isCompleted">완료했는지, 스킵했는지</param>
    public static void TutorialComplete(bool isCompleted)
    {
        // bool.ToString yields "True" or "False", so this parameter arrives as text, not a number.
        Firebase.Analytics.FirebaseAnalytics.LogEvent(Firebase.Analytics.FirebaseAnalytics.EventTutorialComplete,
            new Parameter(IS_TUTORIAL_COMPLETE, isCompleted.ToString()));
    }

    public class JoinCharInfo
    {
        public int _charIndex;

        public int _charLevel;

        public int _weapon;

        public int _helmet;

        public int _armor;

        public int _accessory;

        public int _boots;
    }

    /// <summary>
    /// Flattens every character into numbered parameters after the group id. For two characters the
    /// event carries 15 parameters: the group id, then char_index(1) through char_boots(1), then
    /// char_index(2) through char_boots(2).
    /// </summary>
    public static void JoinGroup(string inJoinGroupId, List<JoinCharInfo> inCharsInfo)
    {
        List<Parameter> joinCharInfoList = new List<Parameter>();

        joinCharInfoList.Add(new Parameter(Firebase.Analytics.FirebaseAnalytics.ParameterGroupId, inJoinGroupId));

        // Slot numbers start at 1 and follow the order of the list.
        int index = 1;

        foreach (var charInfo in inCharsInfo)
        {
            joinCharInfoList.Add(new Parameter($"{CHAR_INDEX}({index})", charInfo._charIndex));

            joinCharInfoList.Add(new Parameter($"{CHAR_LEVEL}({index})", charInfo._charLevel));

            joinCharInfoList.Add(new Parameter($"{CHAR_WEAPON}({index})", charInfo._weapon));

            joinCharInfoList.Add(new Parameter($"{CHAR_HELMET}({index})", charInfo._helmet));

            joinCharInfoList.Add(new Parameter($"{CHAR_ARMOR}({index})", charInfo._armor));

            joinCharInfoList.Add(new Parameter($"{CHAR_ACCESSORY}({index})", charInfo._accessory));

            joinCharInfoList.Add(new Parameter($"{CHAR_BOOTS}({index})", charInfo._boots));

            ++index;
        }

        // An empty list logs the event with only the group id.
        Firebase.Analytics.FirebaseAnalytics.LogEvent(Firebase.Analytics.FirebaseAnalytics.EventJoinGroup, joinCharInfoList.ToArray());
    }

    /// <summary>
    /// 상점 구매
    /// </summary>
    /// <param name="inUserLevel"></param>
    /// <param name="inShopId"></param>
    /// <param name="inItemIndex"></param>
    /// <param name="inCount"></param>
    /// <param name="inUserGold"></param>
    /// <param name="inUserGem"></param>
    public static void ShopBuy(int inUserLevel, string inShopId, int inItemIndex,
        int inCount, int inUserGold, int inUserGem)
    {
        Parameter[] param =
        {
            new Parameter(Firebase.Analytics.FirebaseAnalytics.ParameterLevel, inUserLevel),
            new Parameter(SHOP_INDEX, inShopId),
            new Parameter(INDEX, inItemIndex),
            new Parameter(COUNT, inCount),
            new Parameter(USER_GOLD, inUserGold),
            new Parameter(USER_GEM, inUserGem)
        };

        // Uses the custom shop event, with the user level under the SDK level parameter.
        Firebase.Analytics.FirebaseAnalytics.LogEvent(EVENT_SHOP, param);
    }

    /// <summary>
    /// 주인공(플레이어) 레벨업 통계
    /// </summary>
    /// <param name="inLevel"></param>
    /// <param name="inLevelUpPlace"></param>
    public static void ProtagonistLevelUp(int inLevel, int inLevelUpPlace)
    {
        Parameter[] param =
        {
            new Parameter(Firebase.Analytics.FirebaseAnalytics.ParameterLevel, inLevel),
            new Parameter(LEVEL_UP_PLACE, inLevelUpPlace),
        };

        // A custom event name keeps player level-ups apart from the SDK level-up event that
        // CharLevelUp logs.
        Firebase.Analytics.FirebaseAnalytics.LogEvent(EVENT_PROTAGONIST_LV_UP, param);
    }

    /// <summary>
    /// 스테이지 클리어
    /// </summary>
    /// <param name="inStageIndex"></param>
    public static void StageClear(int inStageIndex)
    {
        Firebase.Analytics.FirebaseAnalytics.LogEvent(EVENT_STAGE_CLEAR, new Parameter(STAGE_INDEX, inStageIndex));
    }
}
