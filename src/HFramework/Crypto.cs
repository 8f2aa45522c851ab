using UnityEngine;

namespace HFramework
{
	/// <summary>
	/// Saved values of the game's own data (purchase backups). Each
	/// set is saved at once, so the value outlives a crash.
	/// </summary>
	public static class Crypto
	{
		public static string GetPrefsString( string _key, string _default = "" )
		{
			return PlayerPrefs.GetString(_key, _default);
		}

		public static void SetPrefsString( string _key, string _value )
		{
			PlayerPrefs.SetString(_key, _value);
			PlayerPrefs.Save();
		}
	}
}
