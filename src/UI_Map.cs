/*
 * Shows the minimap texture with a marker at the player's position and, in detail mode, one
 * labelled icon for each special object from the Respawn object.
 */
using UnityEngine;
using JalbeRa;
using GameAsset;
public class UI_Map : MonoBehaviour
{
	public Transform img;
	public Transform point;
	public Transform icons;

	/// <summary>
	/// Cached player transform, found by the Player tag on the first open and reused after that.
	/// </summary>
	Transform target;

	void OnStartUI()
	{
		img.GetComponent<MeshRenderer>().material.mainTexture = UIRefreshManager.Instance.GetMiniMapTex();
		if ( target == null )
		{
			target = GameObject.FindWithTag("Player").transform;
		}

		Vector3 goPoint = target.position;

		// The world x/z plane becomes the map's x/y; a player at (10, 0, 5) gets a marker at (84,
		// 42, 0) after scaling by 8.4.
		goPoint.y = goPoint.z;
		goPoint.z = 0;
		point.localPosition = goPoint * 8.4f;

		bool detailMode = VUserManager.Instance.GetMapDetailMode();
		if (detailMode)
		{
			var respawn = GameObject.FindWithTag("Respawn").GetComponent<Respawn>();
			var list = respawn.GetSpecialObj();

			// All icons are hidden first, so icons left over from an earlier, longer list stay
			// hidden.
			for (int i=0; i<icons.childCount;++i)
			{
				icons.GetChild(i).gameObject.SetActive(false);
			}
			GameObject go = icons.GetChild(0).gameObject;

			for( int i=0;i<list.Count;++i)
			{
				Transform trans = null;
				if (icons.childCount <= i)
				{
					// Missing icons are cloned from the first icon and given the same -45° tilt.
					trans = NGUITools.AddChild(icons.gameObject, go).transform;
					trans.localRotation = Quaternion.Euler(0, 0, -45f);
				}
				else
				{
					trans = icons.GetChild(i);
				}

				trans.gameObject.SetActive(true);

				var data = AssetManager.Instance.map_Object.FindID(list[i]._id);
				if (data != null)
				{
					string szName = list[i]._name;
					string szRes = list[i]._resName;
					szRes = szRes.Replace("_S", string.Empty);
					trans.GetComponent<UISprite>().spriteName = szRes;
					trans.GetChild(0).GetComponent<UILabel>().text = Localization.Get(szName);
					// Tile coordinates are shifted by 29.4 and then scaled by 8.4; tile (30, 30)
					// becomes (5.04, 5.04).
					trans.localPosition = new Vector3((list[i]._tileIndex.x - 29.4f), (list[i]._tileIndex.y - 29.4f), 0) * 8.4f;
				}
			}
		}
	}
}
