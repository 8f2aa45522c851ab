using UnityEngine;

/// <summary>
/// The screens' sound effects. There is no audio device here: an effect played is printed, as a
/// speaker would play it.
/// </summary>
public class SoundObj
{
	public void Upgrade()
	{
		Debug.Log("[sound] Upgrade");
	}
}
