/*
 * Pauses the game by setting Time.timeScale to 0 while the continue screen is open; closing it or
 * pressing Resume restores 1.
 */
using UnityEngine;

public class UI_Continue : MonoBehaviour
{
	private void OnStartUI()
	{
		// 게임 일시정지
		Time.timeScale = 0.0f;
	}

	private void OnCloseUI()
	{
		Resume();
	}

	// 계속 진행하기 버튼
	public void Resume()
	{
        // 게임 재개
        Time.timeScale = 1.0f;
		HFramework.Singleton<UI_Control>.Instance.CloseUI(eGUISetID.Continue, false);
	}

	private void CloseUI()
	{
		HFramework.Singleton<UI_Control>.Instance.CloseUI(eGUISetID.Continue, false);
	}
}
