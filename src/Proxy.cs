/// <summary>
/// The base of ProxyBuilder's results.
/// </summary>
internal abstract class Proxy
{
}
