using UnityEngine;

namespace HFramework
{
	/// <summary>
	/// Saved values of the game's own data (purchase backups, the quest marks). Each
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

		public static void SetPrefsInt( string _key, int _value )
		{
			PlayerPrefs.SetInt(_key, _value);
			PlayerPrefs.Save();
		}
	}
}
