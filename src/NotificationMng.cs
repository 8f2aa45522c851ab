/*
 * Connects Firebase Cloud Messaging to local notifications. Init subscribes the token and message
 * handlers and initializes the UTNotifications manager, discarding any exception. Each incoming
 * message that was not opened from a notification is posted again as a local one.
 */
using System;
using Firebase.Messaging;
using UnityEngine;
using UTNotifications;

public class NotificationMng : MonoBehaviour
{
	#region member

	private static NotificationMng s_instance = new NotificationMng();
	#endregion
	public static NotificationMng Instance { get { return s_instance; } }

    public NotificationMng()
	{

	}

    public void Init()
	{
        try
        {
			FirebaseMessaging.TokenReceived += OnTokenReceived;
			FirebaseMessaging.MessageReceived += OnMessageReceived;
			Manager manager = Manager.Instance;
			bool enableUnitySchedulingIOS = false;
			bool bInit = manager.Initialize(enableUnitySchedulingIOS, 0, false);
		}
        catch (Exception)
        {
		}
    }

	// Handle the token response.
	public void OnTokenReceived(object sender, TokenReceivedEventArgs token)
	{
		UnityEngine.Debug.Log("Received Registration Token: " + token.Token);
	}

	// Handle the message.
	public void OnMessageReceived(object sender, MessageReceivedEventArgs e)
	{
		// The data must hold title, text and a numeric id; a missing key or a non-numeric id
		// throws here.
		if (!e.Message.NotificationOpened)
			Manager.Instance.PostLocalNotification(
				e.Message.Data["title"],
				e.Message.Data["text"],
				int.Parse(e.Message.Data["id"])
			);
	}

}
