/*
 * Reads a named setting from a dictionary as type T, falling back to a default.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GeoCache.Core
{
    public class AttributeConverter : IAttributeConverter
    {
        public T GetAttribute<T>(IDictionary<string, object> attributes, string name, T defaultValue)
        {
            object value;
            if (!attributes.TryGetValue(name, out value) || value == null)
                return defaultValue;

            if (value is T)
                return (T)value;

            // Other values go through invariant-culture conversion, so "2.5" becomes 2.5 whatever
            // the machine's locale, while a string like "abc" throws FormatException.
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
