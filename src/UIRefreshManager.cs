using UnityEngine;

/// <summary>Refreshes what the camp's screen shows outside the open screens.</summary>
public class UIRefreshManager : HFramework.Singleton<UIRefreshManager>
{
	/// <summary>The newest chat line, in the camp's mini chat.</summary>
	public void ShowChattingMini( string _msg )
	{
		GameObject ui = GameObject.FindWithTag("ui");
		if (ui != null)
		{
			ui.transform.Find("bt_chat/txt_chat").GetComponent<UILabel>().text = _msg;
		}
	}
}
