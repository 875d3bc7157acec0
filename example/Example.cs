/*
 * Parses key=value arguments into settings, lets the resolver create and configure a Grid from
 * them, and prints its values.
 */
#:project ../src/Core.csproj
using GeoCache.Core;

var configuration = new Dictionary<string, object>();
foreach (string argument in args)
{
    string[] pair = argument.Split('=');
    // A repeated key keeps its last value, and values stay strings such as "3".
    configuration[pair[0]] = pair[1];
}

Grid grid = Resolver.Current.Resolve<Grid>(null, configuration);
Console.WriteLine($"Rows: {grid.Rows}, Size: {grid.Size}");

class Grid : IConfigurable
{
    public int Rows;
    public double Size;

    public void Configure(IDictionary<string, object> configuration)
    {
        Rows = configuration.GetAttribute("Rows", 1);
        Size = configuration.GetAttribute("Size", 1.0);
    }
}
