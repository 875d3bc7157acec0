/*
 * Checks by-name resolution of this test class: string-to-double conversion, the default for a
 * missing setting, and null for unknown names.
 */
#:package xunit.v3@4.0.3
#:project ../src/Core.csproj
using GeoCache.Core;
using Xunit;

public class ResolverTests : IConfigurable
{
    public double Size;

    void IConfigurable.Configure(IDictionary<string, object> configuration)
    {
        Size = configuration.GetAttribute("Size", 1.0);
    }

    [Fact]
    public void ResolveConfiguresComponentWithTypedSettings()
    {
        // An assembly-qualified name lets Type.GetType find this type outside the core assembly.
        var name = typeof(ResolverTests).AssemblyQualifiedName;
        var configuration = new Dictionary<string, object> { ["Size"] = "2.5" };
        Assert.Equal(2.5, Resolver.Current.Resolve<ResolverTests>(name, configuration).Size);
        Assert.Equal(1.0, Resolver.Current.Resolve<ResolverTests>(name, new Dictionary<string, object>()).Size);
        // The null configuration is never read, because resolution stops before Configure.
        Assert.Null(Resolver.Current.Resolve<ResolverTests>("Unknown", null));
    }
}
