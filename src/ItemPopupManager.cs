using JalbeRa;
using UnityEngine;

/// <summary>
/// The reward info popup: a reward's icon, name and count over the screen, until closed.
/// </summary>
public class ItemPopupManager : MonoBehaviour
{
	static ItemPopupManager s_instance = null;

	public UISprite icon;
	public UISprite frame;
	public UISprite typeIcon;
	public UILabel lbl_name;
	public UILabel lbl_value;
	public UIButton bt_close;

	public static ItemPopupManager Instance
	{
		get
		{
			if (s_instance == null)
			{
				GameObject go = new GameObject("ItemPopup");
				DontDestroyOnLoad(go);
				s_instance = go.AddComponent<ItemPopupManager>();
			}
			return s_instance;
		}
	}

	void Awake()
	{
		EventDelegate.Add(bt_close.onClick, CloseLastPopup);
		gameObject.SetActive(false);
	}

	/// <summary>_mode 0: the reward's info alone (the one kind of popup here).</summary>
	public void StartPopupAsset( int _mode, string _rewardType, string _rewardID, int _value )
	{
		VRewardManager.Instance.SetItemIcon(_rewardType, _rewardID, _value, icon, frame, typeIcon, lbl_name, lbl_value);
		gameObject.SetActive(true);
	}

	public void CloseLastPopup()
	{
		gameObject.SetActive(false);
	}
}
