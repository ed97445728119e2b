using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;

internal sealed class DynamicProxyFactory
{
	private ModuleBuilder moduleBuilder;

	private Hashtable delegateTypes;

	public Module MainModule;

	public DynamicProxyFactory()
	{
		delegateTypes = new Hashtable();
		string text = Guid.NewGuid().ToString();
		AssemblyName assemblyName = new AssemblyName(text);
		assemblyName.Version = new Version(1, 0, 0, 0);
		Type[] types = new Type[2]
		{
			typeof(AssemblyName),
			typeof(AssemblyBuilderAccess)
		};
		MethodInfo method = typeof(AssemblyBuilder).GetMethod("DefineDynamicAssembly", types);
		if (method == null)
		{
			method = typeof(AppDomain).GetMethod("DefineDynamicAssembly", types);
		}
		AssemblyBuilder assemblyBuilder = (AssemblyBuilder)method.Invoke(AppDomain.CurrentDomain, new object[2]
		{
			assemblyName,
			AssemblyBuilderAccess.Run
		});
		moduleBuilder = assemblyBuilder.DefineDynamicModule(text);
		Module[] modules = moduleBuilder.Assembly.GetModules();
		MainModule = modules[0];
	}

	internal Type GetDelegateType(MethodEntry entry, TypeSpec spec)
	{
		if (entry.name == null)
		{
			entry.name = BuildSignatureKey(spec.ReturnType, spec.ParameterTypes);
		}
		Type type = (Type)delegateTypes[entry.name];
		if (type != null)
		{
			return type;
		}
		type = DefineDelegateType(entry.name, spec.ReturnType, spec.ParameterTypes);
		delegateTypes[entry.name] = type;
		return type;
	}

	internal object CreateBoundInvoker(DynamicMethod method, Type delegateType)
	{
		string text = Guid.NewGuid().ToString();
		TypeBuilder typeBuilder = moduleBuilder.DefineType(text, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(object));
		Type dynamicMethodType = typeof(DynamicMethod);
		Type typeType = typeof(Type);
		FieldBuilder methodField = typeBuilder.DefineField(text.Substring(0, 4), dynamicMethodType, FieldAttributes.Private);
		FieldBuilder typeField = typeBuilder.DefineField(text.Substring(4, 4), typeType, FieldAttributes.Private);
		ConstructorInfo constructor = typeof(object).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null);
		ILGenerator iLGenerator = typeBuilder.DefineConstructor(MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig, CallingConventions.Standard, new Type[2]
		{
			typeof(DynamicMethod),
			typeof(Type)
		}).GetILGenerator();
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Call, constructor);
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Ldarg_1);
		iLGenerator.Emit(OpCodes.Stfld, methodField);
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Ldarg_2);
		iLGenerator.Emit(OpCodes.Stfld, typeField);
		iLGenerator.Emit(OpCodes.Ret);
		MethodInfo createDelegate = typeof(DynamicMethod).GetMethod("CreateDelegate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[2]
		{
			typeof(Type),
			typeof(object)
		}, null);
		iLGenerator = typeBuilder.DefineMethod(method.Name, MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig, typeof(Delegate), new Type[1]
		{
			typeof(object)
		}).GetILGenerator();
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Ldfld, methodField);
		iLGenerator.Emit(OpCodes.Ldarg_0);
		iLGenerator.Emit(OpCodes.Ldfld, typeField);
		iLGenerator.Emit(OpCodes.Ldarg_1);
		iLGenerator.Emit(OpCodes.Callvirt, createDelegate);
		iLGenerator.Emit(OpCodes.Ret);
		return Activator.CreateInstance(typeBuilder.CreateType(), new object[2]
		{
			method,
			delegateType
		});
	}

	private Type DefineDelegateType(string name, Type returnType, Type[] parameterTypes)
	{
		TypeBuilder typeBuilder = moduleBuilder.DefineType(name, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(MulticastDelegate));
		ConstructorBuilder constructorBuilder = typeBuilder.DefineConstructor(MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName, CallingConventions.Standard, new Type[2]
		{
			typeof(object),
			typeof(IntPtr)
		});
		constructorBuilder.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
		MethodBuilder methodBuilder = typeBuilder.DefineMethod("Invoke", MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, returnType, parameterTypes);
		methodBuilder.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
		return typeBuilder.CreateType();
	}

	private static string BuildSignatureKey(Type returnType, Type[] parameterTypes)
	{
		if (parameterTypes.Length == 0)
		{
			if (!(returnType == null))
			{
				return returnType.FullName + "@";
			}
			return "@";
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (returnType != null)
			stringBuilder.Append(returnType.FullName);
		stringBuilder.Append("@");
		Type[] array = parameterTypes;
		for (int i = 0; i < array.Length; i++)
		{
			Type type = array[i];
			stringBuilder.Append(type.FullName);
		}
		return stringBuilder.ToString();
	}
}
