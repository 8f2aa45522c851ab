// Stand-in for the Firebase Analytics SDK (Firebase.Analytics): records the user id and every logged event.
using System.Collections.Generic;

namespace Firebase.Analytics
{
    public class Parameter
    {
        public Parameter(string parameterName, string parameterValue) { Name = parameterName; Value = parameterValue; }
        public Parameter(string parameterName, long parameterValue) { Name = parameterName; Value = parameterValue; }
        public Parameter(string parameterName, double parameterValue) { Name = parameterName; Value = parameterValue; }
        public string Name { get; }
        public object Value { get; }
    }

    public static class FirebaseAnalytics
    {
        public const string EventLogin = "login";
        public const string EventLevelUp = "level_up";
        public const string EventTutorialBegin = "tutorial_begin";
        public const string EventTutorialComplete = "tutorial_complete";
        public const string EventJoinGroup = "join_group";
        public const string ParameterLevel = "level";
        public const string ParameterCharacter = "character";
        public const string ParameterGroupId = "group_id";

        public class LoggedEvent
        {
            public string Name;
            public string UserId;
            public Parameter[] Parameters;
        }

        /// <summary>Every logged event, in order, with the user id set at the time.</summary>
        public static readonly List<LoggedEvent> Events = new List<LoggedEvent>();

        public static string UserId { get; private set; }

        /// <summary>
        /// Only stores the id; the real SetUserId passes it to Analytics.
        /// </summary>
        public static void SetUserId(string userId)
        {
            UserId = userId;
        }

        public static void LogEvent(string name)
        {
            LogEvent(name, new Parameter[0]);
        }

        public static void LogEvent(string name, params Parameter[] parameters)
        {
            // Only appends to Events; the real SDK sends the event to Analytics and keeps no such
            // list.
            Events.Add(new LoggedEvent { Name = name, UserId = UserId, Parameters = parameters });
        }
    }
}
