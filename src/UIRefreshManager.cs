using HFramework;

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
}
