using UnityEngine;

/// <summary>
/// A simple effect animation (an emotion icon): it plays for a second from when it is shown, then
/// hides itself unless loop is set.
/// </summary>
public class Ef_ani_loop_simple : MonoBehaviour
{
	public bool loop;
	const float kShowTime = 1f;
	float m_time;

	void OnEnable()
	{
		m_time = 0f;
	}

	void Update()
	{
		m_time += Time.deltaTime;
		if (loop == false && m_time >= kShowTime)
		{
			gameObject.SetActive(false);
		}
	}
}
