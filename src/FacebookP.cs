/*
 * Implements the Facebook login platform. init stores the result callback. login initialises the
 * SDK if needed and then, through InitCallback, reaches loginProcess. That method either reuses an
 * existing session or asks for read permissions, then fetches the user's id and name from the
 * Graph API before reporting success through the callback. logout ends the SDK session and clears
 * the login flag.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using static LoginMng;

public class FacebookP : IPlatforms
{
	private static string TAG = "-TEST:FacebookP-";

	public FacebookP()
	{ }

	public override eType Type
	{
		get
		{
			return eType.FaceBook;
		}
	}

	public override void init(Action<bool, string, eType> callback)
	{
		_callback = callback;
	}

	#region login

	public override void login()
	{
		if (!FB.IsInitialized)
		{
			// Login continues in InitCallback once the SDK is ready; if the SDK is still not
			// initialised there, no result is reported.
			FB.Init(InitCallback, OnHideUnity, null);
		}
		else
		{
			FB.ActivateApp();
			loginProcess();
		}
	}

	public override void logout()
	{
		FB.LogOut();
		_login = false;
	}

	private void InitCallback()
	{
		if (FB.IsInitialized)
		{
			FB.ActivateApp();
			loginProcess();
		}

	}

	/// <summary>
	/// Pauses game time while the SDK's UI hides the game and restores it when the game is shown
	/// again.
	/// </summary>
	private void OnHideUnity(bool isGameShown)
	{
		if (!isGameShown)
		{
			UnityEngine.Time.timeScale = 0;
		}
		else
		{
			UnityEngine.Time.timeScale = 1;
		}
	}

	private void loginProcess()
	{
		if (FB.IsLoggedIn)
		{
			FB.API("/me?fields=id, name", HttpMethod.POST, delegate(IGraphResult response)
			{
				_Id = response.ResultDictionary["id"] as string;
				_Name = response.ResultDictionary["name"] as string;
				_callback.Invoke(true, string.Empty, Type);
				_login = true;
			});
		}
		else
		{
			var perms = new List<string>() { "public_profile", "email" };

			FB.LogInWithReadPermissions(perms, delegate(ILoginResult result)
			{
				if (FB.IsLoggedIn)
				{
					FB.API("/me?fields=id, name", HttpMethod.POST, delegate (IGraphResult response)
				{
					_Id = response.ResultDictionary["id"] as string;
					_Name = response.ResultDictionary["name"] as string;
					_callback.Invoke(true, string.Empty, Type);
					_login = true;
				});
			}
			else
			{
				_callback.Invoke(false, "User cancelled login", Type);
			}
		});
		}
	}
    #endregion
}
