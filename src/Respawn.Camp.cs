using UnityEngine;

/// <summary>
/// The camp's part of Respawn (the object tagged "Respawn"): the pets that stand in the camp, the
/// wagon Hoochiri and the Dino, show while the player uses them. The pet screen tells it when it
/// closes.
/// </summary>
public partial class Respawn : MonoBehaviour
{
	void HoochiriActive(bool _isOn)
	{
		transform.Find("Hoochiri").gameObject.SetActive(_isOn);
	}

	void DinoActive(bool _isOn)
	{
		transform.Find("Dino").gameObject.SetActive(_isOn);
	}
}
