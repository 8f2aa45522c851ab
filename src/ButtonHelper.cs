using UnityEngine;

/// <summary>
/// Carries the number a screen's button stands for (a list row, a tab's constant), which its
/// handler reads from the tapped object.
/// </summary>
public class ButtonHelper : MonoBehaviour
{
	public int index;
}
