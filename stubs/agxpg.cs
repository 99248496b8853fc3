// Stand-in for the product's method-body rebuilder. The product rebuilds a method's hidden body as a
// DynamicMethod; hidden code stays hidden, so this one builds a DynamicMethod that calls the method itself.
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

internal sealed class agxpg
{
	private readonly Module module;

	private readonly MethodInfo method;

	// The method's return type; typeof(void) for none.
	internal readonly Type kfrlo;

	// The method's parameter types.
	internal readonly Type[] kfrlp;

	internal agxpg(Module module, MethodBase method)
	{
		this.module = module;
		this.method = (MethodInfo)method;
		kfrlo = this.method.ReturnType;
		kfrlp = method.GetParameters().Select(p => p.ParameterType).ToArray();
	}

	/// <summary>
	/// Without kfrls an object receiver comes first, so that CreateDelegate(delegateType, target) binds it.
	/// </summary>
	internal DynamicMethod uihmg(agxpi descriptor)
	{
		Type[] parameterTypes = descriptor.kfrls ? kfrlp : new[] { typeof(object) }.Concat(kfrlp).ToArray();
		DynamicMethod dynamicMethod = new DynamicMethod(method.Name, kfrlo, parameterTypes, module, true);
		ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
		if (!method.IsStatic)
		{
			iLGenerator.Emit(OpCodes.Ldarg_0);
			iLGenerator.Emit(OpCodes.Castclass, method.DeclaringType);
		}
		for (int i = parameterTypes.Length - kfrlp.Length; i < parameterTypes.Length; i++)
		{
			iLGenerator.Emit(OpCodes.Ldarg, (short)i);
		}
		iLGenerator.Emit(method.IsStatic ? OpCodes.Call : OpCodes.Callvirt, method);
		iLGenerator.Emit(OpCodes.Ret);
		return dynamicMethod;
	}
}
