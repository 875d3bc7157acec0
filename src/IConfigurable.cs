/*
 * Contract for objects that set themselves up from a dictionary of named settings.
 */
using System.Collections.Generic;

namespace GeoCache.Core
{
    public interface IConfigurable
    {
        void Configure(IDictionary<string, object> configuration);
    }
}
