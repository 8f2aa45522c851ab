using UnityEngine;

/// <summary>
/// The main camera's focus: a screen that shows a spot of the scene (a merchant's shop) moves the
/// camera by that spot, and puts it back where it stood when it closes.
/// </summary>
public class Cam_Move : MonoBehaviour
{
	Vector3 m_basePos;
	bool m_bFocused = false;

	public void SetFocusPos(Vector3 _pos)
	{
		if (m_bFocused == false)
		{
			m_basePos = transform.position;
			m_bFocused = true;
		}
		transform.position = m_basePos + _pos;
	}

	public void ResetFocusPos()
	{
		if (m_bFocused)
		{
			transform.position = m_basePos;
			m_bFocused = false;
		}
	}
}
