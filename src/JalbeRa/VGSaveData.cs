using HFramework;
using HFramework.Net;

namespace JalbeRa
{
	/// <summary>
	/// Named values of the user; a saved one is sent to the game server (Update_UserSaveInfo), which
	/// keeps it with the user.
	/// </summary>
	public class VGSaveData : Singleton<VGSaveData>
	{
		public void SetValue(string _key, object _value, bool _save)
		{
			if (_save)
			{
				SetServerData(_key, _value.ToNotNullString());
			}
		}

		public void SetServerData(string _key, string _data)
		{
			ActionParam param = new ActionParam();
			param["Key"] = _key;
			param["Value"] = _data;
			VNetManager.Instance.SendTcp(defActionType.Update_UserSaveInfo, param, true);
		}
	}
}
