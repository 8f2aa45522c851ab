// Stands in for NGUI's UICenterOnChild and TweenScale: which child is centred, and scales; nothing moves on screen.
using UnityEngine;

/// <summary>
/// Centres one child of its object (a wrap content's row) and tells onCenter. Nothing is laid out,
/// so the row nearest the view's centre is the first active one, which shows the list from where
/// it was scrolled to.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public OnCenterCallback onCenter;
    public GameObject centeredObject { get; private set; }

    public void Recenter()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            if (transform.GetChild(i).gameObject.activeSelf)
            {
                CenterOn(transform.GetChild(i));
                return;
            }
        }
    }

    public void CenterOn(Transform target)
    {
        centeredObject = target.gameObject;
        if (onCenter != null) onCenter(centeredObject);
    }
}

/// <summary>Scales its object between from (reverse) and to (forward); the tween ends at once.</summary>
public class TweenScale : MonoBehaviour
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    public void PlayForward() { transform.localScale = to; }
    public void PlayReverse() { transform.localScale = from; }
}
