using System;

/// <summary>
/// ProxyBuilder's result when one unbound delegate is made at once.
/// </summary>
internal sealed class DelegateProxy : Proxy
{
	internal readonly Delegate Delegate;

	internal readonly int kfrlt;

	internal DelegateProxy(Delegate @delegate, int kfrlt)
	{
		Delegate = @delegate;
		this.kfrlt = kfrlt;
	}
}
