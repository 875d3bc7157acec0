using System;
using System.Collections.Generic;
using System.Linq;

namespace GeoCache.Core
{
    public class Resolver
    {
        public static Resolver Current { get; } = new Resolver();

        /// <summary>
        /// Creates and configures the class that name names, or else the first class of T's assembly that is a T.
        /// </summary>
        public T Resolve<T>(string name, IDictionary<string, object> configuration) where T : class
        {
            Type type = name != null
                ? Type.GetType(name)
                : typeof(T).Assembly.GetTypes().FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t));
            if (type == null)
                return null;

            T instance = (T)Activator.CreateInstance(type);
            if (instance is IConfigurable configurable)
                configurable.Configure(configuration);

            return instance;
        }
    }
}
