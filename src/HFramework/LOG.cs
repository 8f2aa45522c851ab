/*
 * Formats the message with string.Format, then passes it to Unity's Debug warning or error log; a
 * placeholder with no matching argument throws before anything is logged.
 */
using UnityEngine;

namespace HFramework
{
    /// <summary>
    /// Formatted log lines (string.Format).
    /// </summary>
    public static class LOG
    {
        public static void Warning( string _format, params object[] _args )
        {
            Debug.LogWarning(string.Format(_format, _args));
        }

        public static void Error( string _format, params object[] _args )
        {
            Debug.LogError(string.Format(_format, _args));
        }
    }
}
