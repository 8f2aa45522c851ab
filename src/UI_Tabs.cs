using UnityEngine;

/// <summary>
/// A row of tab buttons: its children, in order. The selected tab shows its "on" sprite and the
/// others their "off" one; a disabled tab can't be tapped. A tap selects its tab; the handler that
/// the screen wires on the tab does the rest.
/// </summary>
public class UI_Tabs : MonoBehaviour
{
	void Awake()
	{
		for (int i = 0; i < transform.childCount; i++)
		{
			EventDelegate.Add(transform.GetChild(i).GetComponent<UIButton>().onClick, OnClick_Tab);
		}
	}

	void OnClick_Tab()
	{
		for (int i = 0; i < transform.childCount; i++)
		{
			if (transform.GetChild(i) == UIButton.current.transform)
			{
				SetIndexPair(i);
			}
		}
	}

	/// <summary>Shows tab _index selected (the on/off sprite pair); no tab's handler runs.</summary>
	public void SetIndexPair( int _index )
	{
		for (int i = 0; i < transform.childCount; i++)
		{
			transform.GetChild(i).GetComponent<UISprite>().spriteName = i == _index ? "tab_on" : "tab_off";
		}
	}

	/// <summary>Selects the tab as SetIndexPair does, without running its handler.</summary>
	public void SetIndex_NoExecute( int _index )
	{
		SetIndexPair(_index);
	}

	/// <summary>Tab _index can't be tapped (-1: every tab can).</summary>
	public void SetDisableIndex( int _index )
	{
		for (int i = 0; i < transform.childCount; i++)
		{
			transform.GetChild(i).GetComponent<UIButton>().isEnabled = i != _index;
		}
	}
}
