using HFramework;
using UnityEngine;

/// <summary>
/// What the camp's screens show of state kept elsewhere, refreshed when that state changes.
/// </summary>
public class UIRefreshManager : Singleton<UIRefreshManager>
{
	/// <summary>Whether the camp shows the Gochiri mission.</summary>
	public bool isGochiriMissionOn { get; private set; }

	public void RefreshGochiriMission()
	{
		isGochiriMissionOn = VMGochiriMission.Instance.IsUseableGochiriMission();
	}

	/// <summary>The newest chat line, in the camp's mini chat.</summary>
	public void ShowChattingMini( string _msg )
	{
		GameObject ui = GameObject.FindWithTag("ui");
		if (ui != null)
		{
			ui.transform.Find("bt_chat/txt_chat").GetComponent<UILabel>().text = _msg;
		}
	}

	/// <summary>The picture of the field's map that the mini map shows.</summary>
	public Texture GetMiniMapTex()
	{
		return Resources.Load<Texture>("MiniMap");
	}
}
