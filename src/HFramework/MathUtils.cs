/*
 * Thin wrappers over LitJson's JsonMapper and ObjectExtend. ParseJson folds any failure into
 * default(T), and ToDateTime defers to ObjectExtend.ToDateTime, so null or unreadable input gives
 * DateTime.MinValue.
 */
using System;
using LitJson;

namespace HFramework
{
    public static class MathUtils
    {
        public static string ToJson( object _obj )
        {
            return JsonMapper.ToJson(_obj);
        }

        /// <summary>
        /// Empty or invalid JSON gives default(T), so callers null-check the result.
        /// </summary>
        public static T ParseJson<T>( this string _json )
        {
            if (string.IsNullOrEmpty(_json))
            {
                return default(T);
            }
            try { return JsonMapper.ToObject<T>(_json); }
            catch (Exception) { return default(T); }
        }

        public static DateTime ToDateTime( object _obj )
        {
            return _obj.ToDateTime();
        }
    }
}
