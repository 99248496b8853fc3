using System;
using System.Reflection;
using System.Reflection.Emit;

internal sealed class ProxyBuilder
{
	/// <summary>
	/// When the descriptor flag is set, a single unbound delegate is made now. Otherwise a factory
	/// binds targets later.
	/// </summary>
	internal static agxqm Create(DelegateTypeFactory factory, agxpi descriptor, MethodBase method)
	{
		agxpg context = new agxpg(factory.DynamicModule, method);
		DynamicMethod dynamicMethod = context.uihmg(descriptor);
		// The delegate type is taken after the dynamic method is built from the same context, so
		// both share one signature.
		Type delegateType = factory.GetDelegateType(descriptor, context);
		if (descriptor.kfrls)
		{
			return new agxqo(dynamicMethod.CreateDelegate(delegateType), descriptor.kfrlt);
		}
		object delegateFactory = factory.CreateDelegateFactory(dynamicMethod, delegateType);
		return new agxqp(dynamicMethod.Name, delegateFactory, descriptor.kfrlt);
	}
}
