/*
 * Builds a Proxy for a method from a dynamic method and its delegate type. When the descriptor is
 * unbound the delegate is created at once; otherwise an emitted factory binds a target later.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

internal sealed class ProxyBuilder
{
	internal static Proxy Create(DelegateTypeFactory factory, ProxyDescriptor descriptor, MethodBase method)
	{
		MethodContext context = new MethodContext(factory.DynamicModule, method);
		DynamicMethod dynamicMethod = context.CreateDynamicMethod(descriptor);
		Type delegateType = factory.GetDelegateType(descriptor, context);
		if (descriptor.Unbound)
		{
			return new DelegateProxy(dynamicMethod.CreateDelegate(delegateType), descriptor.kfrlt);
		}
		object delegateFactory = factory.CreateDelegateFactory(dynamicMethod, delegateType);
		return new FactoryProxy(dynamicMethod.Name, delegateFactory, descriptor.kfrlt);
	}
}
