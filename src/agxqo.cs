using System;

/// <summary>
/// ProxyBuilder's result when one unbound delegate is made at once.
/// </summary>
internal sealed class agxqo : agxqm
{
	internal readonly Delegate Delegate;

	internal readonly int kfrlt;

	internal agxqo(Delegate @delegate, int kfrlt)
	{
		Delegate = @delegate;
		this.kfrlt = kfrlt;
	}
}
