using System;
using System.Collections.Generic;
using System.Globalization;

namespace HFramework.Net
{
    /// <summary>
    /// Values by name. A missing name reads as null; Get converts the stored value to the asked
    /// type and gives the default when it is missing or does not convert.
    /// </summary>
    public abstract class NetValues
    {
        readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        public object this[string _key]
        {
            get
            {
                object value;
                m_values.TryGetValue(_key, out value);
                return value;
            }
            set { m_values[_key] = value; }
        }

        protected T Read<T>( string _key, T _def )
        {
            object value = this[_key];
            if (value is T)
            {
                return (T)value;
            }
            try { return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture); }
            catch (Exception) { return _def; }
        }
    }

    /// <summary>The named values of a request; the action class writes them (SendParameter).</summary>
    public class ActionParam : NetValues
    {
        public T Get<T>( string _key, T _def )
        {
            return Read(_key, _def);
        }
    }

    /// <summary>The named values an action class decoded from a reply.</summary>
    public class ActionResult : NetValues
    {
        public T Get<T>( string _key )
        {
            return Read(_key, default(T));
        }
    }
}
