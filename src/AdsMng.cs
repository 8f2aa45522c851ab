/*
 * Wraps rewarded video ads behind static calls. Init registers the game id with the ads service,
 * and IsReady checks the rewarded placement. Show stores the caller's success and failure
 * callbacks in static fields, which HandleShowResult invokes when the ad closes and then clears.
 * Users in no-ads mode get the success callback at once, without an ad.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using JalbeRa;

public static class AdsMng {
	private static Action<ShowResult> bks;
	private static string game_id = "YOUR_UNITY_ADS_GAME_ID";
	private static string video_id = "rewardedVideo";
    static string TAG = "[AdsMng] ";

    /// <summary>
    /// Holds the callbacks of the ad being shown. Show sets them and HandleShowResult clears them,
    /// so only one pending ad's callbacks are kept at a time.
    /// </summary>
    public static Action successAction = null;
    public static Action failAction = null;

    public static void Init()
    {
        // 광고 초기화
        Advertisement.Initialize(game_id);       
    }

    /// <summary>
    /// 광고 준비여부
    /// </summary>
    public static bool IsReady()
    {
        return Advertisement.IsReady(video_id);
    }

    /// <summary>
    /// 광고 보여주기
    /// </summary>
    public static void Show(Action _successAction, Action _failAction)
    {
        if (VUserManager.Instance.GetNoAdsMode() == true)
        {
            _successAction();
            return;
        }

        // If the placement is not ready, Show returns without calling either callback.
        if (Advertisement.IsReady(video_id) == false)
        {
            return;
        }
        failAction = _failAction;
        successAction = _successAction;

        ShowOptions  options = new ShowOptions { resultCallback = HandleShowResult};
        Advertisement.Show(video_id, options);

        GameManager.Instance.NoFocusPlz();
    }

    //처리
    static void HandleShowResult(ShowResult result) {
        switch (result)
        {
            // Failed and Skipped both go to the failure callback; only Finished calls the success
            // callback.
            case ShowResult.Failed:
                {
                    failAction();
                    // 중단/강제종료에 대한 처리
                }
                break;
            case ShowResult.Skipped:
                {
                    failAction();
                    // 생략 버튼 클릭에 대한 처리
                }
                break;
            case ShowResult.Finished:
                {
                    successAction();
                    // 끝까지 시청한 대한 처리.
                }
                break;
            default:
                {

                }
                break;
        }

        // Both callbacks are cleared after every result, including unlisted ones.
        successAction = null;
        failAction = null;
    }
}
