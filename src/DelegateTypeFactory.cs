/*
 * Builds delegate types and small factory classes at run time inside an in-memory assembly that
 * each instance creates for itself. GetDelegateType turns a return type and parameter types into a
 * signature key, stores that key on the descriptor, and reuses a cached delegate type when the key
 * repeats, so each distinct signature is defined once per instance. CreateDelegateFactory emits a
 * class that holds a dynamic method and a delegate type and exposes one method that takes a target
 * and returns the bound delegate.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;

internal sealed class DelegateTypeFactory
{
	private ModuleBuilder moduleBuilder;

	/// <summary>
	/// Maps signature keys to delegate types already defined in this module. A Hashtable returns
	/// null for a missing key, and GetDelegateType treats that null as a cache miss.
	/// </summary>
	private Hashtable delegateTypes;

	public Module DynamicModule;

	public DelegateTypeFactory()
	{
		delegateTypes = new Hashtable();
		string name = Guid.NewGuid().ToString();
		AssemblyName assemblyName = new AssemblyName(name);
		assemblyName.Version = new Version(1, 0, 0, 0);
		Type[] parameterTypes = new Type[2]
		{
			typeof(AssemblyName),
			typeof(AssemblyBuilderAccess)
		};
		// The static AssemblyBuilder overload is tried first, and the AppDomain instance overload
		// is used only when it is absent. Invoke passes the current domain as its target, which a
		// static method ignores.
		MethodInfo defineMethod = typeof(AssemblyBuilder).GetMethod("DefineDynamicAssembly", parameterTypes);
		if (defineMethod == null)
		{
			defineMethod = typeof(AppDomain).GetMethod("DefineDynamicAssembly", parameterTypes);
		}
		AssemblyBuilder assemblyBuilder = (AssemblyBuilder)defineMethod.Invoke(AppDomain.CurrentDomain, new object[2] { assemblyName, AssemblyBuilderAccess.Run });
		moduleBuilder = assemblyBuilder.DefineDynamicModule(name);
		// Exposes the built module to callers as a plain Module.
		DynamicModule = moduleBuilder.Assembly.GetModules()[0];
	}

	internal Type GetDelegateType(ProxyDescriptor descriptor, MethodContext context)
	{
		// The key is computed only once per descriptor and then cached on it, so later calls reuse
		// it whatever context they pass.
		if (descriptor.SignatureKey == null)
		{
			descriptor.SignatureKey = BuildSignatureKey(context.ReturnType, context.ParameterTypes);
		}
		Type delegateType = (Type)delegateTypes[descriptor.SignatureKey];
		if (delegateType != null)
		{
			return delegateType;
		}
		// On a miss the new type is named with the key itself, so defining the same key twice
		// would clash in the module; the cache prevents a second definition.
		delegateType = DefineDelegateType(descriptor.SignatureKey, context.ReturnType, context.ParameterTypes);
		delegateTypes[descriptor.SignatureKey] = delegateType;
		return delegateType;
	}

	internal object CreateDelegateFactory(DynamicMethod method, Type delegateType)
	{
		// A fresh GUID name keeps each factory type unique. Its first two 4-character slices name
		// the fields, so a name starting "a1b2c3d4-" yields fields "a1b2" and "c3d4".
		string typeName = Guid.NewGuid().ToString();
		TypeBuilder typeBuilder = moduleBuilder.DefineType(typeName, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(object));
		FieldBuilder methodField = typeBuilder.DefineField(typeName.Substring(0, 4), typeof(DynamicMethod), FieldAttributes.Private);
		FieldBuilder typeField = typeBuilder.DefineField(typeName.Substring(4, 4), typeof(Type), FieldAttributes.Private);
		ConstructorBuilder constructorBuilder = typeBuilder.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig, CallingConventions.Standard, new Type[2]
		{
			typeof(DynamicMethod),
			typeof(Type)
		});
		ConstructorInfo baseConstructor = typeof(object).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
		ILGenerator iLGenerator = constructorBuilder.GetILGenerator();
		// The emitted constructor first calls object's constructor, then stores argument 1 (the
		// dynamic method) and argument 2 (the delegate type) into the two fields.
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Call, baseConstructor);
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Ldarg_1);
		iLGenerator.Emit(OpCodes.Stfld, methodField);
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Ldarg_2);
		iLGenerator.Emit(OpCodes.Stfld, typeField);
		iLGenerator.Emit(OpCodes.Ret);
		// The emitted instance method takes the dynamic method's name and one object argument, the
		// target. It loads both fields and the target, then calls
		// DynamicMethod.CreateDelegate(Type, object), the same call DelegateFactory makes.
		iLGenerator = typeBuilder.DefineMethod(method.Name, MethodAttributes.Public | MethodAttributes.HideBySig, typeof(Delegate), new Type[1] { typeof(object) }).GetILGenerator();
		MethodInfo createDelegate = typeof(DynamicMethod).GetMethod("CreateDelegate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[2]
		{
			typeof(Type),
			typeof(object)
		}, null);
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Ldfld, methodField);
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Ldfld, typeField);
		iLGenerator.Emit(OpCodes.Ldarg_1);
		iLGenerator.Emit(OpCodes.Callvirt, createDelegate);
		iLGenerator.Emit(OpCodes.Ret);
		// The argument order must match the emitted constructor's (DynamicMethod, Type) signature.
		return Activator.CreateInstance(typeBuilder.CreateType(), new object[2] { method, delegateType });
	}

	private Type DefineDelegateType(string name, Type returnType, Type[] parameterTypes)
	{
		// A delegate type needs a runtime-implemented (object, IntPtr) constructor and a
		// runtime-implemented Invoke with the wanted signature. No IL bodies are emitted for
		// either of them.
		TypeBuilder typeBuilder = moduleBuilder.DefineType(name, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(MulticastDelegate));
		typeBuilder.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName, CallingConventions.Standard, new Type[2]
		{
			typeof(object),
			typeof(IntPtr)
		}).SetImplementationFlags(MethodImplAttributes.Runtime);
		typeBuilder.DefineMethod("Invoke", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot, returnType, parameterTypes).SetImplementationFlags(MethodImplAttributes.Runtime);
		return typeBuilder.CreateType();
	}

	private static string BuildSignatureKey(Type returnType, Type[] parameterTypes)
	{
		if (parameterTypes.Length == 0)
		{
			if (returnType == null)
			{
				return "@";
			}
			return returnType.FullName + "@";
		}
		StringBuilder builder = new StringBuilder();
		builder.Append(returnType.FullName);
		builder.Append("@");
		for (int i = 0; i < parameterTypes.Length; i++)
		{
			builder.Append(parameterTypes[i].FullName);
		}
		return builder.ToString();
	}
}
