using JalbeRa;

/// <summary>
/// App start once the platform sign-in has answered: the network login begins.
/// </summary>
public class NordeRenSetting
{
	public void OnStartApp()
	{
		VNetManager.Instance.SetStartLogin();
	}
}
