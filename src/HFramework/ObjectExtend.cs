/*
 * Extension methods that turn loosely typed values into numbers, text, dates and enums. Strings go
 * through TryParse with the invariant culture; other objects go through Convert, which accepts
 * boxed numbers of any width.
 */
using System;
using System.Globalization;
using LitJson;

namespace HFramework
{
    /// <summary>
    /// Tolerant conversions for values that arrive as text or boxed numbers. They never throw:
    /// null, empty or unreadable input gives 0, "" or DateTime.MinValue.
    /// </summary>
    public static class ObjectExtend
    {
        public static int ToInt( this object _obj )
        {
            int rtn;
            if (_obj is string)
            {
                // Integer style allows surrounding spaces and a sign but no decimal point or
                // thousands separator, so "12.5" and "1,000" give 0, as does anything beyond int
                // range.
                int.TryParse((string)_obj, NumberStyles.Integer, CultureInfo.InvariantCulture, out rtn);
                return rtn;
            }
            // Convert rounds fractions to the nearest integer, ties to even: 2.5 gives 2 and 3.5
            // gives 4. A null object gives 0 without throwing.
            try { return Convert.ToInt32(_obj, CultureInfo.InvariantCulture); }
            catch { return 0; }
        }

        public static long ToLong( this object _obj )
        {
            long rtn;
            if (_obj is string)
            {
                long.TryParse((string)_obj, NumberStyles.Integer, CultureInfo.InvariantCulture, out rtn);
                return rtn;
            }
            try { return Convert.ToInt64(_obj, CultureInfo.InvariantCulture); }
            catch { return 0; }
        }

        public static float ToFloat( this object _obj )
        {
            float rtn;
            if (_obj is string)
            {
                // Float style takes a decimal point and an exponent, so "1.5e2" gives 150, while
                // "1,5" gives 0 under the invariant culture.
                float.TryParse((string)_obj, NumberStyles.Float, CultureInfo.InvariantCulture, out rtn);
                return rtn;
            }
            try { return Convert.ToSingle(_obj, CultureInfo.InvariantCulture); }
            catch { return 0; }
        }

        public static string ToNotNullString( this object _obj )
        {
            return _obj == null ? string.Empty : _obj.ToString();
        }

        public static string ToJson( this object _obj )
        {
            return JsonMapper.ToJson(_obj);
        }

        /// <summary>
        /// A DateTime is kept; anything else is read as date text (invariant culture).
        /// </summary>
        public static DateTime ToDateTime( this object _obj )
        {
            if (_obj is DateTime)
            {
                return (DateTime)_obj;
            }
            DateTime rtn;
            // Numeric dates are read month first, as the invariant culture does; a failed parse
            // leaves rtn at DateTime.MinValue.
            DateTime.TryParse(_obj.ToNotNullString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out rtn);
            return rtn;
        }

        public static T ToEnum<T>( this int _value ) where T : struct, Enum
        {
            // Enum.ToObject accepts values that name no member: 99 comes back as an enum value of
            // 99.
            return (T)Enum.ToObject(typeof(T), _value);
        }

        public static T ToEnum<T>( this long _value ) where T : struct, Enum
        {
            return (T)Enum.ToObject(typeof(T), _value);
        }

        public static bool IsEmpty( this string _str )
        {
            return string.IsNullOrEmpty(_str);
        }

        /// <summary>Shows the sprite grayed (a locked or waiting slot) or in its colours.</summary>
        public static void GrayScale( this UISprite _sprite, bool _gray )
        {
            _sprite.color = _gray ? UnityEngine.Color.gray : UnityEngine.Color.white;
        }
    }
}
