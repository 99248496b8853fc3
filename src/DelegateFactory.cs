/*
 * Holds a dynamic method and a delegate type, and binds them into a delegate over whatever target
 * object is passed in.
 */
using System;
using System.Reflection.Emit;

internal sealed class DelegateFactory
{
	private DynamicMethod method;

	private Type delegateType;

	public DelegateFactory(DynamicMethod method, Type delegateType)
	{
		this.method = method;
		this.delegateType = delegateType;
	}

	public Delegate CreateDelegate(object target)
	{
		return method.CreateDelegate(delegateType, target);
	}
}
