// Stand-in for the UTNotifications plug-in: local notifications are kept in Shown, one per id.
using System.Collections.Generic;

namespace UTNotifications
{
    public abstract class Manager
    {
        public class Notification
        {
            public string Title;
            public string Text;
            public int Id;
        }

        sealed class StandInManager : Manager { }

        public static Manager Instance { get; } = new StandInManager();

        /// <summary>The notifications in the tray; posting an id already there replaces it.</summary>
        public static readonly List<Notification> Shown = new List<Notification>();

        bool m_initialized;

        public bool Initialize(bool willHandleReceivedNotifications, int startId = 0, bool incrementalId = false)
        {
            m_initialized = true;
            return true;
        }

        /// <summary>Nothing is shown before Initialize.</summary>
        public void PostLocalNotification(string title, string text, int id)
        {
            if (!m_initialized)
            {
                return;
            }
            Shown.RemoveAll(n => n.Id == id);
            Shown.Add(new Notification { Title = title, Text = text, Id = id });
        }
    }
}
