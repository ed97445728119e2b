using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;

internal sealed class DynamicDelegateFactory
{
    private ModuleBuilder moduleBuilder;
    private Hashtable delegateTypes = new Hashtable();
    public Module DynamicModule;

    public DynamicDelegateFactory()
    {
        string name = Guid.NewGuid().ToString();
        AssemblyName an = new AssemblyName(name);
        an.Version = new Version(1, 0, 0, 0);
        Type[] parameterTypes = new Type[] { typeof(AssemblyName), typeof(AssemblyBuilderAccess) };
        MethodInfo definemethod = typeof(AssemblyBuilder).GetMethod("DefineDynamicAssembly", parameterTypes);
        if (definemethod == null)
        {
            definemethod = typeof(AppDomain).GetMethod("DefineDynamicAssembly", parameterTypes);
        }
        AssemblyBuilder ab = (AssemblyBuilder) definemethod.Invoke(AppDomain.CurrentDomain, new object[] { an, AssemblyBuilderAccess.Run });
        this.moduleBuilder = ab.DefineDynamicModule(name);
        Module[] modules = this.moduleBuilder.Assembly.GetModules();
        this.DynamicModule = modules[0];
    }

    internal Type GetOrCreateDelegateType(DelegateTypeCache cache, MethodSignature signature)
    {
        if (cache.cmk == null)
        {
            cache.cmk = BuildSignatureKey(signature.fdo, signature.fdp);
        }
        Type type = (Type) this.delegateTypes[cache.cmk];
        if (type != null)
        {
            return type;
        }
        type = this.DefineDelegateType(cache.cmk, signature.fdo, signature.fdp);
        this.delegateTypes[cache.cmk] = type;
        return type;
    }

    internal object CreateBoundInvoker(DynamicMethod method, Type delegateType)
    {
        string name = Guid.NewGuid().ToString();
        TypeBuilder builder = this.moduleBuilder.DefineType(name, TypeAttributes.AnsiClass | TypeAttributes.AutoClass | TypeAttributes.Class | TypeAttributes.Public | TypeAttributes.Sealed, typeof(object));
        FieldBuilder methodField = builder.DefineField(name.Substring(0, 4), typeof(DynamicMethod), FieldAttributes.Private);
        FieldBuilder typeField = builder.DefineField(name.Substring(4, 4), typeof(Type), FieldAttributes.Private);
        ILGenerator iLGenerator = builder.DefineConstructor(MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig, CallingConventions.Standard, new Type[] { typeof(DynamicMethod), typeof(Type) }).GetILGenerator();
        iLGenerator.Emit(OpCodes.Ldarg_0);
        ConstructorInfo constructor = typeof(object).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null);
        iLGenerator.Emit(OpCodes.Call, constructor);
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Ldarg_1);
        iLGenerator.Emit(OpCodes.Stfld, methodField);
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Ldarg_2);
        iLGenerator.Emit(OpCodes.Stfld, typeField);
        iLGenerator.Emit(OpCodes.Ret);
        iLGenerator = builder.DefineMethod(method.Name, MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig, typeof(Delegate), new System.Type[] { typeof(object)}).GetILGenerator();
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Ldfld, methodField);
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Ldfld, typeField);
        iLGenerator.Emit(OpCodes.Ldarg_1);
        MethodInfo createDelegate = typeof(DynamicMethod).GetMethod("CreateDelegate", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(Type), typeof(object) }, null);
        iLGenerator.Emit(OpCodes.Callvirt, createDelegate);
        iLGenerator.Emit(OpCodes.Ret);
        Type type = builder.CreateType();
        return Activator.CreateInstance(type, new object[] { method, delegateType });
    }

    private Type DefineDelegateType(string name, Type returnType, Type[] parameterTypes)
    {
        TypeBuilder builder = this.moduleBuilder.DefineType(name, TypeAttributes.AnsiClass | TypeAttributes.AutoClass | TypeAttributes.Class | TypeAttributes.Public | TypeAttributes.Sealed, typeof(MulticastDelegate));
        builder.DefineConstructor(MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName, CallingConventions.Standard, new Type[] { typeof(object), typeof(IntPtr) }).SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
        builder.DefineMethod("Invoke", MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig | MethodAttributes.Virtual | MethodAttributes.VtableLayoutMask, returnType, parameterTypes).SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
        return builder.CreateType();
    }

    private static string BuildSignatureKey(Type returnType, Type[] parameterTypes)
    {
        if (parameterTypes.Length == 0)
        {
            if (returnType == null)
            {
                return "@";
            }
            return (returnType.FullName + "@");
        }
        StringBuilder builder = new StringBuilder();
        if (returnType != null)
            builder.Append(returnType.FullName);
        builder.Append("@");
        Type[] typeArray = parameterTypes;
        for (int i = 0; i < typeArray.Length; i++)
        {
            Type type = typeArray[i];
            builder.Append(type.FullName);
        }
        return builder.ToString();
    }
}
