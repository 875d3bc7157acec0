/*
 * Adds a GetAttribute extension to string-keyed object dictionaries that forwards each call to an
 * IAttributeConverter, which is fetched from Resolver.Current on first use and kept in a static
 * field for later calls.
 */
using System.Collections.Generic;

namespace GeoCache.Core
{
    public static class IDictionaryExtensions
    {
        private static IAttributeConverter _attributeConverter = null;

        public static T GetAttribute<T>(this IDictionary<string, object> attributes, string name, T defaultValue)
        {
            return AttributeConverter.GetAttribute<T>(attributes, name, defaultValue);
        }

        private static IAttributeConverter AttributeConverter
        {
            get
            {
                // If the resolve returns null, the next call tries to resolve again.
                if (_attributeConverter == null)
                    _attributeConverter = Resolver.Current.Resolve<IAttributeConverter>(null, null);

                return _attributeConverter;
            }
        }
    }
}
