using UnityEngine;

/// <summary>Keeps its object where its target is, each frame after the moves.</summary>
public class FollowTarget : MonoBehaviour
{
	Transform m_target;

	public void SetTarget(Transform _target)
	{
		m_target = _target;
	}

	void LateUpdate()
	{
		if (m_target != null)
		{
			transform.position = m_target.position;
		}
	}
}
