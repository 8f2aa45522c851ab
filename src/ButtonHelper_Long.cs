using UnityEngine;

/// <summary>
/// Carries the unique ID (a unit's, a mail's) a screen's button stands for; 0 for an empty slot.
/// </summary>
public class ButtonHelper_Long : MonoBehaviour
{
	public long index;
}
