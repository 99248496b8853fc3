// Stand-in for the product's method-body rebuilder. The product rebuilds a method's hidden body as a
// DynamicMethod; hidden code stays hidden, so this one builds a DynamicMethod that calls the method itself.
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

internal sealed class MethodContext
{
	private readonly Module module;

	private readonly MethodInfo method;

	// The method's return type; typeof(void) for none.
	internal readonly Type ReturnType;

	// The method's parameter types.
	internal readonly Type[] ParameterTypes;

	internal MethodContext(Module module, MethodBase method)
	{
		this.module = module;
		this.method = (MethodInfo)method;
		ReturnType = this.method.ReturnType;
		ParameterTypes = method.GetParameters().Select(p => p.ParameterType).ToArray();
	}

	/// <summary>
	/// Without Unbound an object receiver comes first, so that CreateDelegate(delegateType, target) binds it.
	/// </summary>
	internal DynamicMethod CreateDynamicMethod(ProxyDescriptor descriptor)
	{
		Type[] parameterTypes = descriptor.Unbound ? ParameterTypes : new[] { typeof(object) }.Concat(ParameterTypes).ToArray();
		DynamicMethod dynamicMethod = new DynamicMethod(method.Name, ReturnType, parameterTypes, module, true);
		ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
		if (!method.IsStatic)
		{
			iLGenerator.Emit(OpCodes.Ldarg_0);
			iLGenerator.Emit(OpCodes.Castclass, method.DeclaringType);
		}
		for (int i = parameterTypes.Length - ParameterTypes.Length; i < parameterTypes.Length; i++)
		{
			iLGenerator.Emit(OpCodes.Ldarg, (short)i);
		}
		iLGenerator.Emit(method.IsStatic ? OpCodes.Call : OpCodes.Callvirt, method);
		iLGenerator.Emit(OpCodes.Ret);
		return dynamicMethod;
	}
}
