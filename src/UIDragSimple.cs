using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A portrait the player can drag: a press on it (a drag's start) runs onPress, with current set
/// to it while they run; the handlers follow the pointer themselves while it is held.
/// </summary>
public class UIDragSimple : MonoBehaviour
{
	public static UIDragSimple current;
	public List<EventDelegate> onPress = new List<EventDelegate>();

	void OnPress( bool _isPressed )
	{
		if (_isPressed == false)
		{
			return;
		}
		current = this;
		try { EventDelegate.Execute(onPress); }
		finally { current = null; }
	}
}
