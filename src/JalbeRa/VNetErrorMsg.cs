/*
 * Classifies server error codes and applies shared error handling for network packages. Login-fail
 * codes show a quit confirmation, and login codes show it only before login has completed. Other
 * codes show a localized "verror_<code>" message. System-error codes also count toward a
 * configured limit that clears the account and restarts the app, and errors on the login or ping
 * actions tell the network manager to retry login.
 */
using UnityEngine;

using HFramework;
using HFramework.Net;




namespace JalbeRa
{
	public class VNetErrorMsg
	{
		public static bool IsSystemError(int _errorCode)
		{
			switch (_errorCode)
			{
			case 10011:
			case 10012:
			case 10013:
			case 10014:
			case 10015:
			case 10018:
			case 10019:
			case 10021:
			case 10023:
			case 10024:
			case 1000:
			case 1001:
			case 1002:
			case 1003:
			case 1004:
			case 1005:
			case 1006:
			case 10065:
			case 10066:
			case 10093:
				return true;

			default:
				return false;
			}
		}

		public static bool IsLoginError(int _errorCode)
		{
			switch (_errorCode)
			{
			case 10001:
			case 10002:
			case 10003:
			case 10004:
				return true;

			default:
				return false;
			}
		}

		public static bool IsLoginFailError(int _errorCode)
		{
			switch (_errorCode)
			{
			case 10005:
			case 10006:
			case 10007:
			case 10008:
			case 10009:
			case 10010:
				return true;

			default:
				return false;
			}
		}

		/// <summary>
		/// Static across calls, so system errors accumulate from one call to the next.
		/// </summary>
		public static int systemErrorCount = 0;
		public static void OnErrorCommonCallback(NetPackage _package, int _errorCode, string _strMsg)
		{
			int actionId = _package.ActionId;
			// After their popup, login-fail codes fall through to the generic message and retry
			// check below, unlike login codes, which return.
			if (IsLoginFailError(_errorCode))
			{
                CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.CONFIRM, Localization.Get("LogInFail"), GameManager.Instance.ApplicationQuit_Confirm);
			}
			else if(IsLoginError(_errorCode))
			{
				if(VNetManager.Instance.IsLoginComplete() == false)
				{
                    CommonPopupManager.Instance.StartPopup(CommonPopupManager.ePopupType.CONFIRM, Localization.Get("LogInFail"), GameManager.Instance.ApplicationQuit_Confirm);
				}
				return;
			}

			string errorLocalizationID = string.Format("verror_{0}", _errorCode);
			// Code 10092 is dropped silently: no message, no count and no retry flag.
			if (_errorCode == 10092)
			{
				return;
			}

			CommonPopupManager.Instance.SimpleError(errorLocalizationID);

			if(IsSystemError(_errorCode))
			{
				systemErrorCount++;
				// A missing or zero LogoutErrorCount disables the restart. For example, with a
				// limit of 3, the third system error clears the account data and restarts, but
				// only if the account was loaded.
				int maxError = ObjectExtend.ToInt(HFramework.Singleton<VGConfig>.Instance.Get("LogoutErrorCount", 0));
				if(maxError > 0 && systemErrorCount >= maxError)
				{
					if(HFramework.Singleton<VAccountManager>.Instance.isLoaded == true)
					{
						HFramework.Singleton<VAccountManager>.Instance.ClearData();
						GameManager.Instance.ApplicationRestart(false);
					}
				}
			}

			if (actionId == defActionType.AccountAuthLogin || actionId == defActionType.GameAuthLogin || actionId == defActionType.Game_Ping)
			{
				VNetManager.Instance.SetRetryLogin(true);
			}
		}
	}
}
