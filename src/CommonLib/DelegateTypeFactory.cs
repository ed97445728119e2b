/*
 * Creates delegate types and invoker objects at runtime inside one dynamic assembly that each
 * instance makes for itself. The constructor builds that assembly and its module.
 * GetOrCreateDelegateType turns a return type and parameter list into a signature string and
 * caches the emitted delegate type under it. CreateInvoker emits a one-off class that holds a
 * DynamicMethod and a delegate type, and hands out bound delegates through it. Every emitted type
 * goes into the module held in _assemblyModuleBuilder.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;

internal sealed class DelegateTypeFactory
{
    private ModuleBuilder _assemblyModuleBuilder;
    /// <summary>
    /// Keys are strings from BuildSignature and values are types from BuildMethodType, so each
    /// distinct signature is emitted once per instance.
    /// </summary>
    private Hashtable _delegateDictionary;
    public Module MainModule;
    public DelegateTypeFactory()
    {
        var uid = Guid.NewGuid().ToString();
        _delegateDictionary = new Hashtable();
        var assemblyName = new AssemblyName(uid);
        assemblyName.Version = new Version(1, 0, 0, 0);
        Type[] types = new Type[] { typeof(AssemblyName), typeof(AssemblyBuilderAccess) };
        // The code first looks for a DefineDynamicAssembly(AssemblyName, AssemblyBuilderAccess)
        // method on AssemblyBuilder, and uses the AppDomain method of that shape when none is
        // found.
        MethodInfo defineMethod = typeof(AssemblyBuilder).GetMethod("DefineDynamicAssembly", types);
        bool is_fx40 = defineMethod != null;
        if (!is_fx40)
            defineMethod = typeof(AppDomain).GetMethod("DefineDynamicAssembly", types);
        AssemblyBuilder assemblyBuilder;
        // The current AppDomain is the instance target for the AppDomain method; reflection
        // ignores the target when the AssemblyBuilder method is static.
        assemblyBuilder = (AssemblyBuilder)defineMethod.Invoke(AppDomain.CurrentDomain, new object[] { assemblyName, AssemblyBuilderAccess.Run });
        _assemblyModuleBuilder = assemblyBuilder.DefineDynamicModule(uid);
        Module[] modules = _assemblyModuleBuilder.Assembly.GetModules();
        MainModule = modules[0];
    }

    internal Type GetOrCreateDelegateType(DelegateCacheKey Key, DynamicMethodBuilder Builder)
    {
        // The signature is computed once and stored on the key, so later calls with the same key
        // skip BuildSignature.
        if (Key.Signature == null)
            Key.Signature = BuildSignature(Builder.ReturnType, Builder.ParameterTypes);
        Type LocatedType = (Type)_delegateDictionary[Key.Signature];
        if (LocatedType != null)
            return LocatedType;
        // The signature doubles as the type name, which ties each module type to exactly one
        // cached signature.
        LocatedType = BuildMethodType(Key.Signature, Builder.ReturnType, Builder.ParameterTypes);
        _delegateDictionary[Key.Signature] = LocatedType;
        return LocatedType;
    }

    internal object CreateInvoker(DynamicMethod NewDynamicMethod, Type DelegateType)
    {
        Guid UID = Guid.NewGuid();
        string TypeName = UID.ToString();
        TypeBuilder TypeBuilder = _assemblyModuleBuilder.DefineType(TypeName, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(object));
        // Both field names are cut from the GUID text: for an id starting "3f2a9c1e", they are
        // "3f2a" and "9c1e".
        FieldBuilder _Method = TypeBuilder.DefineField(TypeName.Substring(0, 4), typeof(DynamicMethod), FieldAttributes.Private);
        FieldBuilder _DelegateType = TypeBuilder.DefineField(TypeName.Substring(4, 4), typeof(Type), FieldAttributes.Private);
        ConstructorBuilder constructor = TypeBuilder.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig, CallingConventions.Standard, new[] { typeof(DynamicMethod), typeof(Type) });
        ConstructorInfo objConstructor = typeof(object).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null);
        ILGenerator ConstructorIL = constructor.GetILGenerator();
        // The base object constructor runs first, then argument 1 goes into the method field and
        // argument 2 into the type field.
        ConstructorIL.Emit(OpCodes.Ldarg_0);
        ConstructorIL.Emit(OpCodes.Call, objConstructor);
        ConstructorIL.Emit(OpCodes.Ldarg_0);
        ConstructorIL.Emit(OpCodes.Ldarg_1);
        ConstructorIL.Emit(OpCodes.Stfld, _Method);
        ConstructorIL.Emit(OpCodes.Ldarg_0);
        ConstructorIL.Emit(OpCodes.Ldarg_2);
        ConstructorIL.Emit(OpCodes.Stfld, _DelegateType);
        ConstructorIL.Emit(OpCodes.Ret);
        MethodInfo InvokeMethod = typeof(DynamicMethod).GetMethod("CreateDelegate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Type), typeof(object) }, null);
        // The emitted method is named after the dynamic method. It takes one object and calls
        // CreateDelegate with the stored delegate type and that object, which returns a delegate
        // bound to the object.
        ILGenerator InvokeIL = TypeBuilder.DefineMethod(NewDynamicMethod.Name, MethodAttributes.Public | MethodAttributes.HideBySig, typeof(Delegate), new[] { typeof(object) }).GetILGenerator();
        InvokeIL.Emit(OpCodes.Ldarg_0);
        InvokeIL.Emit(OpCodes.Ldfld, _Method);
        InvokeIL.Emit(OpCodes.Ldarg_0);
        InvokeIL.Emit(OpCodes.Ldfld, _DelegateType);
        InvokeIL.Emit(OpCodes.Ldarg_1);
        InvokeIL.Emit(OpCodes.Callvirt, InvokeMethod);
        InvokeIL.Emit(OpCodes.Ret);
        // The constructor arguments are passed in the order the emitted constructor stores them.
        return Activator.CreateInstance(TypeBuilder.CreateType(), new object[] { NewDynamicMethod, DelegateType });
    }

    private Type BuildMethodType(string Name, Type ReturnType, Type[] Parameters)
    {
        TypeBuilder typeBuilder = _assemblyModuleBuilder.DefineType(Name, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(MulticastDelegate));
        // A delegate type needs a (object, IntPtr) constructor and an Invoke method that are both
        // marked Runtime, because the runtime supplies their bodies.
        typeBuilder.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName, CallingConventions.Standard, new[] { typeof(object), typeof(IntPtr) }).SetImplementationFlags(MethodImplAttributes.Runtime);
        typeBuilder.DefineMethod("Invoke", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, ReturnType, Parameters).SetImplementationFlags(MethodImplAttributes.Runtime);
        return typeBuilder.CreateType();
    }

    private static string BuildSignature(Type ReturnType, Type[] Parameters)
    {
        if (Parameters.Length == 0)
        {
            if (ReturnType == null)
                return "@";
            return ReturnType.FullName + "@";
        }
        StringBuilder signature = new StringBuilder();
        if (ReturnType != null)
            signature.Append(ReturnType.FullName);
        signature.Append("@");
        foreach (Type parameter in Parameters)
            signature.Append(parameter.FullName);
        return signature.ToString();
    }
}
