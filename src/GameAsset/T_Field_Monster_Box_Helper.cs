/*
 * Passes the four IAssetHelper JSON members straight through to AssetHelper's own methods for
 * T_Field_Monster_Box. Callers that only hold the interface therefore get the same results.
 */
using UnityEngine;

namespace GameAsset
{
	public partial class T_Field_Monster_Box_Helper : AssetHelper<T_Field_Monster_Box>, IAssetHelper 
	{
		string IAssetHelper.GetJsonData(int assetID) {
			return GetJsonData(assetID);
		}

		string IAssetHelper.GetJsonList() {
			return GetJsonList();
		}

		bool IAssetHelper.SetJsonData(string jsonData) {
			return SetJsonData(jsonData);
		}

		int IAssetHelper.SetJsonList(string jsonListData) {
			return SetJsonList(jsonListData);
		}
	}
}
