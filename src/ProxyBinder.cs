/*
 * Fills static delegate fields at run time from metadata tokens of this assembly's manifest
 * module. Each public Bind method XORs the tokens it receives with fixed per-kind constants,
 * resolves the delegate type, the target member and the field, and hands them to a helper that
 * stores a delegate in the field. Static methods are bound directly. Instance methods and
 * constructors get a dynamic forwarding method that skips visibility checks. The generic variants
 * resolve the member in the context of a given declaring type.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

internal class ProxyBinder
{
	/// <summary>
	/// Each token kind has its own XOR constant. A caller must pass tokens already XORed with the
	/// matching constant, so that the XOR here restores the real token.
	/// </summary>
	private const int TypeTokenKey = 137534118;

	private const int MethodTokenKey = 641242717;

	private const int ConstructorTokenKey = 1132998118;

	private const int FieldTokenKey = 257706100;

	private static ModuleHandle moduleHandle;

	static ProxyBinder()
	{
		moduleHandle = typeof(ProxyBinder).Assembly.ManifestModule.ModuleHandle;
	}

	public static void BindMethod(int typeToken, int methodToken, int fieldToken)
	{
		RuntimeTypeHandle typeHandle = moduleHandle.ResolveTypeHandle(typeToken ^ TypeTokenKey);
		RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle(methodToken ^ MethodTokenKey);
		FieldInfo field = FieldInfo.GetFieldFromHandle(moduleHandle.ResolveFieldHandle(fieldToken ^ FieldTokenKey));
		Type delegateType = Type.GetTypeFromHandle(typeHandle);
		MethodInfo method = (MethodInfo)MethodBase.GetMethodFromHandle(methodHandle);
		BindMethodDelegate(field, delegateType, method);
	}

	public static void BindGenericMethod(int typeToken, int methodToken, int declaringTypeToken, int fieldToken)
	{
		RuntimeTypeHandle typeHandle = moduleHandle.ResolveTypeHandle(typeToken ^ TypeTokenKey);
		FieldInfo field = FieldInfo.GetFieldFromHandle(moduleHandle.ResolveFieldHandle(fieldToken ^ FieldTokenKey));
		Type delegateType = Type.GetTypeFromHandle(typeHandle);
		// Passing the declaring type's handle makes GetMethodFromHandle return the member of that
		// specific, possibly generic, type.
		MethodInfo method = (MethodInfo)MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken ^ MethodTokenKey), moduleHandle.ResolveTypeHandle(declaringTypeToken ^ TypeTokenKey));
		BindMethodDelegate(field, delegateType, method);
	}

	public static void BindConstructor(int typeToken, int constructorToken, int fieldToken)
	{
		RuntimeTypeHandle typeHandle = moduleHandle.ResolveTypeHandle(typeToken ^ TypeTokenKey);
		RuntimeMethodHandle constructorHandle = moduleHandle.ResolveMethodHandle(constructorToken ^ ConstructorTokenKey);
		FieldInfo field = FieldInfo.GetFieldFromHandle(moduleHandle.ResolveFieldHandle(fieldToken ^ FieldTokenKey));
		Type delegateType = Type.GetTypeFromHandle(typeHandle);
		ConstructorInfo constructor = (ConstructorInfo)MethodBase.GetMethodFromHandle(constructorHandle);
		BindConstructorDelegate(field, delegateType, constructor);
	}

	public static void BindGenericConstructor(int typeToken, int constructorToken, int declaringTypeToken, int fieldToken)
	{
		RuntimeTypeHandle typeHandle = moduleHandle.ResolveTypeHandle(typeToken ^ TypeTokenKey);
		FieldInfo field = FieldInfo.GetFieldFromHandle(moduleHandle.ResolveFieldHandle(fieldToken ^ FieldTokenKey));
		Type delegateType = Type.GetTypeFromHandle(typeHandle);
		ConstructorInfo constructor = (ConstructorInfo)MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(constructorToken ^ ConstructorTokenKey), moduleHandle.ResolveTypeHandle(declaringTypeToken ^ TypeTokenKey));
		BindConstructorDelegate(field, delegateType, constructor);
	}

	private static void BindMethodDelegate(FieldInfo field, Type delegateType, MethodInfo method)
	{
		// A static method is bound straight to the field's own type, so no forwarding method is
		// needed.
		if (method.IsStatic)
		{
			field.SetValue(null, Delegate.CreateDelegate(field.FieldType, method));
			return;
		}
		ParameterInfo[] parameters = method.GetParameters();
		int count = parameters.Length + 1;
		Type[] parameterTypes = new Type[count];
		// The receiver becomes parameter 0. For a value type it is a by-ref to the declaring type,
		// so the call acts on the caller's storage; for a reference type it is object.
		parameterTypes[0] = (method.DeclaringType.IsValueType ? method.DeclaringType.MakeByRefType() : typeof(object));
		for (int i = 1; i < count; i++)
		{
			parameterTypes[i] = parameters[i - 1].ParameterType;
		}
		// Tying the dynamic method to delegateType and skipping visibility lets it reach members
		// that would otherwise be inaccessible.
		DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, method.ReturnType, parameterTypes, delegateType, skipVisibility: true);
		ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
		// Loads the receiver and then arguments 1 through count-1. For a two-parameter instance
		// method count is 3, so ldarg.1 and ldarg.2 follow.
		iLGenerator.Emit(OpCodes.Ldarg_0);
		EmitLoadArguments(iLGenerator, 1, count);
		// The opcode depends on the field's accessibility, not on the method: an assembly-visible
		// field selects callvirt, and any other field selects call.
		iLGenerator.Emit(field.IsAssembly ? OpCodes.Callvirt : OpCodes.Call, method);
		iLGenerator.Emit(OpCodes.Ret);
		field.SetValue(null, dynamicMethod.CreateDelegate(delegateType));
	}

	private static void BindConstructorDelegate(FieldInfo field, Type delegateType, ConstructorInfo constructor)
	{
		ParameterInfo[] parameters = constructor.GetParameters();
		int count = parameters.Length;
		Type[] parameterTypes = new Type[count];
		for (int i = 0; i < count; i++)
		{
			parameterTypes[i] = parameters[i].ParameterType;
		}
		// The forwarder returns the declaring type, because newobj consumes all the arguments and
		// leaves the new instance on the stack.
		DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, constructor.DeclaringType, parameterTypes, delegateType, skipVisibility: true);
		ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
		EmitLoadArguments(iLGenerator, 0, count);
		iLGenerator.Emit(OpCodes.Newobj, constructor);
		iLGenerator.Emit(OpCodes.Ret);
		field.SetValue(null, dynamicMethod.CreateDelegate(delegateType));
	}

	private static void EmitLoadArguments(ILGenerator generator, int start, int end)
	{
		// Indexes 0 to 3 use the short opcodes, and higher ones use ldarg.s with a byte index; for
		// example, i = 5 emits ldarg.s 5.
		for (int i = start; i < end; i++)
		{
			switch (i)
			{
			case 0:
				generator.Emit(OpCodes.Ldarg_0);
				break;
			case 1:
				generator.Emit(OpCodes.Ldarg_1);
				break;
			case 2:
				generator.Emit(OpCodes.Ldarg_2);
				break;
			case 3:
				generator.Emit(OpCodes.Ldarg_3);
				break;
			default:
				generator.Emit(OpCodes.Ldarg_S, (byte)i);
				break;
			}
		}
	}
}
