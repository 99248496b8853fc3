/// <summary>
/// ProxyBuilder's result when a factory binds targets later; the factory's method is named Name.
/// </summary>
internal sealed class FactoryProxy : Proxy
{
	internal readonly string Name;

	internal readonly object Factory;

	internal readonly int kfrlt;

	internal FactoryProxy(string name, object factory, int kfrlt)
	{
		Name = name;
		Factory = factory;
		this.kfrlt = kfrlt;
	}
}
