/*
 * Contract for reading a named, typed value from an attribute dictionary, with a default.
 */
using System.Collections.Generic;

namespace GeoCache.Core
{
    public interface IAttributeConverter
    {
        T GetAttribute<T>(IDictionary<string, object> attributes, string name, T defaultValue);
    }
}
