using UnityEngine;

namespace JalbeRa
{
	public static class PlatformUtil
	{
		/// <summary>
		/// The defMobileType code of the platform the game runs on, as the server expects it.
		/// </summary>
		public static int PlatformType
		{
			get
			{
				switch (Application.platform)
				{
				case RuntimePlatform.Android:		return defMobileType.Android;
				case RuntimePlatform.IPhonePlayer:	return defMobileType.iPhone;
				case RuntimePlatform.OSXPlayer:		return defMobileType.Mac;
				default:							return defMobileType.Unknow;
				}
			}
		}
	}
}
