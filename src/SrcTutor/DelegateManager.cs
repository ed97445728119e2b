/*
 * Builds delegate types and small wrapper classes inside one run-only dynamic assembly that each
 * factory instance creates. GetDelegateType turns a return type and parameter list into a string
 * key. It reuses a type already defined under that key, or else emits a new delegate type named by
 * the key. CreateBoundWrapper emits a new class per call that holds a DynamicMethod and a delegate
 * type and, given a target object, produces a delegate bound to that target. Both rely on the
 * module created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;

/// <summary>
/// Creates delegate types and delegate wrappers at run time.
/// </summary>
internal sealed class DynamicDelegateFactory
{
	private readonly ModuleBuilder module;
	//Indexes delegate types by a string naming their signature.
	private readonly Dictionary<string, Type> declaredDelegates;
	/// <summary>
	/// Points at the first module of the dynamic assembly, which is the one module the constructor
	/// defines.
	/// </summary>
	public Module assemblyModule;

	public DynamicDelegateFactory()
	{
		declaredDelegates = new Dictionary<string, Type>();
		string assemblyId = Guid.NewGuid().ToString();
		AssemblyName assemblyName = new AssemblyName(assemblyId);
		assemblyName.Version = new Version(1, 0, 0, 0);
		Type[] defineParameters = new Type[] { typeof(AssemblyName), typeof(AssemblyBuilderAccess) };
		// The static AssemblyBuilder.DefineDynamicAssembly is looked up first; where it does not
		// exist, the AppDomain instance method with the same parameters is used.
		// AppDomain.CurrentDomain is the target for the instance method and is ignored when the
		// static one is invoked.
		MethodInfo defineAssembly = typeof(AssemblyBuilder).GetMethod("DefineDynamicAssembly", defineParameters);
		if (defineAssembly == null)
		{
			defineAssembly = typeof(AppDomain).GetMethod("DefineDynamicAssembly", defineParameters);
		}
		AssemblyBuilder assemblyBuilder = (AssemblyBuilder)defineAssembly.Invoke(AppDomain.CurrentDomain, new object[] { assemblyName, AssemblyBuilderAccess.Run });
		module = assemblyBuilder.DefineDynamicModule(assemblyId);
		assemblyModule = module.Assembly.GetModules()[0];
	}

	internal Type GetDelegateType(ReflectedMethodEntry entry, DynamicMethodFactory factory)
	{
		// The key is computed once per entry and stored on it, so later calls reuse the stored key
		// and do not recompute it from the factory's types.
		if (entry.nameText == null)
		{
			entry.nameText = BuildSignatureKey(factory.ReturnType, factory.ParameterTypes);
		}
		Type delegateType;
		// A stored null counts as a miss and is replaced.
		if (declaredDelegates.TryGetValue(entry.nameText, out delegateType) && delegateType != null)
		{
			return delegateType;
		}
		// The key is also the type name in the module, so this cache defines each distinct key
		// only once.
		delegateType = DefineDelegateType(entry.nameText, factory.ReturnType, factory.ParameterTypes);
		declaredDelegates[entry.nameText] = delegateType;
		return delegateType;
	}

	internal object CreateBoundWrapper(DynamicMethod method, Type delegateType)
	{
		string typeName = Guid.NewGuid().ToString();
		TypeBuilder typeBuilder = module.DefineType(typeName, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(object));
		// The two field names are the first and second four-character slices of the GUID type
		// name.
		FieldBuilder methodField = typeBuilder.DefineField(typeName.Substring(0, 4), typeof(DynamicMethod), FieldAttributes.Private);
		FieldBuilder typeField = typeBuilder.DefineField(typeName.Substring(4, 4), typeof(Type), FieldAttributes.Private);

		ConstructorBuilder constructor = typeBuilder.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig, CallingConventions.Standard, new Type[] { typeof(DynamicMethod), typeof(Type) });
		ConstructorInfo objectConstructor = typeof(object).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null);
		ILGenerator il = constructor.GetILGenerator();
		il.Emit(OpCodes.Ldarg_0);
		il.Emit(OpCodes.Call, objectConstructor);
		il.Emit(OpCodes.Ldarg_0);
		il.Emit(OpCodes.Ldarg_1);
		il.Emit(OpCodes.Stfld, methodField);
		il.Emit(OpCodes.Ldarg_0);
		il.Emit(OpCodes.Ldarg_2);
		il.Emit(OpCodes.Stfld, typeField);
		il.Emit(OpCodes.Ret);

		// The emitted method takes a target object and returns the stored method's
		// CreateDelegate(storedType, target), which binds the dynamic method's first parameter to
		// that target.
		il = typeBuilder.DefineMethod(method.Name, MethodAttributes.Public | MethodAttributes.HideBySig, typeof(Delegate), new Type[] { typeof(object) }).GetILGenerator();
		MethodInfo createDelegate = typeof(DynamicMethod).GetMethod("CreateDelegate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Type), typeof(object) }, null);
		il.Emit(OpCodes.Ldarg_0);
		il.Emit(OpCodes.Ldfld, methodField);
		il.Emit(OpCodes.Ldarg_0);
		il.Emit(OpCodes.Ldfld, typeField);
		il.Emit(OpCodes.Ldarg_1);
		il.Emit(OpCodes.Callvirt, createDelegate);
		il.Emit(OpCodes.Ret);

		// Each call defines a new type under a fresh GUID name.
		return Activator.CreateInstance(typeBuilder.CreateType(), new object[] { method, delegateType });
	}

	private Type DefineDelegateType(string name, Type returnType, Type[] parameterTypes)
	{
		TypeBuilder typeBuilder = module.DefineType(name, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(MulticastDelegate));
		// A delegate type needs a constructor taking (object, IntPtr) and an Invoke method, both
		// marked runtime-implemented so the CLR supplies their bodies.
		typeBuilder.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName, CallingConventions.Standard, new Type[] { typeof(object), typeof(IntPtr) }).SetImplementationFlags(MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
		typeBuilder.DefineMethod("Invoke", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot, returnType, parameterTypes).SetImplementationFlags(MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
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
		StringBuilder key = new StringBuilder();
		key.Append(returnType == null ? null : returnType.FullName);
		key.Append("@");
		foreach (Type parameterType in parameterTypes)
		{
			key.Append(parameterType.FullName);
		}
		return key.ToString();
	}

	/// <summary>
	/// Maps six fixed inputs to fixed outputs, for example 57 gives 20; any other input returns -1.
	/// </summary>
	internal static int ComputeSelector(int input)
	{
		switch (input)
		{
			case 50:
				return 8;
			case 56:
				return 6;
			case 57:
				return 20;
			case 60:
				return 13;
			case 63:
				return 14;
			case 64:
				return 23;
			default:
				return -1;
		}
	}
}
