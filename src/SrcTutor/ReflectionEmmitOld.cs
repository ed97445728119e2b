using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Collections;

internal sealed class DynamicDelegateFactory
{

    private ModuleBuilder m_mb;
    private Hashtable m_types = new Hashtable();
    public Module AssemblyModule;

    public DynamicDelegateFactory()
    {
        // Create a dynamic assembly in the current application domain.
        String typeName;
        AssemblyName assemblyName;
        Type[] parameterTypes;
        MethodInfo method;

        typeName = Guid.NewGuid().ToString();
        assemblyName = new AssemblyName(typeName);
        assemblyName.Version = new Version(1, 0, 0, 0);

        AssemblyBuilder ab;
        parameterTypes = new Type[2] { typeof(AssemblyName), typeof(AssemblyBuilderAccess) };
        method = typeof(AssemblyBuilder).GetMethod("DefineDynamicAssembly", parameterTypes);
        if (method != null)
        {
            ab = (AssemblyBuilder)method.Invoke(AppDomain.CurrentDomain, new object[] { assemblyName, AssemblyBuilderAccess.Run });
        }
        else
        {
            method = typeof(AppDomain).GetMethod("DefineDynamicAssembly", parameterTypes);
            ab = (AssemblyBuilder)method.Invoke(AppDomain.CurrentDomain, new object[] { assemblyName, AssemblyBuilderAccess.Run });
        }
        // Create a dynamic module in the current assembly.
        m_mb = ab.DefineDynamicModule(typeName);


        Module[] modules;
        modules = m_mb.Assembly.GetModules();
        AssemblyModule = modules[0];


    }
    internal Type GetDelegateType(MethodCallInfo f, DelegateSignature signature)
    {
        if (f.Label == null)
        {
            f.Label = GetKey(signature.evq, signature.evr);
        }

        Type tg = (Type)m_types[f.Label];
        if (tg != null)
            return tg;

        tg = CreateClosedType(f.Label, signature.evq, signature.evr);
        m_types[f.Label] = tg;
        return tg;
    }

    internal object CreateWrapperInstance(DynamicMethod dn, Type type)
    {
        string name = Guid.NewGuid().ToString();
        // Create the type. 
        TypeBuilder TB = m_mb.DefineType(name, ((TypeAttributes.Public | TypeAttributes.Sealed) | TypeAttributes.AutoClass), typeof(object));

        Type IMethod = typeof(DynamicMethod);
        Type itype = typeof(Type);

        // Add private fields holding the dynamic method and the delegate type. 
        FieldBuilder methodfield = TB.DefineField(name.Substring(0, 4), IMethod, FieldAttributes.Private);
        FieldBuilder typefield = TB.DefineField(name.Substring(4, 4), itype, FieldAttributes.Private);

        ConstructorBuilder cb = TB.DefineConstructor(MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.FamANDAssem | MethodAttributes.Family, CallingConventions.Standard, new Type[] { typeof(DynamicMethod), typeof(System.Type) });

        ConstructorInfo constructor = typeof(object).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null);

        ILGenerator ctor0il = cb.GetILGenerator();

        ctor0il.Emit(OpCodes.Ldarg_0);
        ctor0il.Emit(OpCodes.Call, constructor);
        ctor0il.Emit(OpCodes.Ldarg_0);
        ctor0il.Emit(OpCodes.Ldarg_1);
        ctor0il.Emit(OpCodes.Stfld, methodfield);
        ctor0il.Emit(OpCodes.Ldarg_0);
        ctor0il.Emit(OpCodes.Ldarg_2);
        ctor0il.Emit(OpCodes.Stfld, typefield);
        ctor0il.Emit(OpCodes.Ret);

        ILGenerator _il = TB.DefineMethod(dn.Name, MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.HideBySig, typeof(Delegate), new Type[] { typeof(object) }).GetILGenerator();

        MethodInfo CreateDele = typeof(DynamicMethod).GetMethod("CreateDelegate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[2] { typeof(Type), typeof(object) }, null);
        _il.Emit(OpCodes.Ldarg_0);
        _il.Emit(OpCodes.Ldfld, methodfield);
        _il.Emit(OpCodes.Ldarg_0);
        _il.Emit(OpCodes.Ldfld, typefield);

        //Invoke the CreateDelegate method on the dynamic method. 
        //Load the target object on the top of the evaluation stack. 
        _il.Emit(OpCodes.Ldarg_1);
        //Call the method on the method information of the dynamic method. 
        _il.Emit(OpCodes.Callvirt, CreateDele);
        _il.Emit(OpCodes.Ret);

        Type genType = TB.CreateType();
        object[] args = { dn, type };
        return Activator.CreateInstance(genType, args);
    }

    /// <summary>
    /// This method gets the name of the closed-instance delegate from its parameters type, 
    /// using the following convention: return + "@" + delegate generic type 1 + delegate generic type 2 ... 
    /// </summary>
    /// <param name="returnType"></param>
    /// <param name="parametersTypes"></param>
    /// <returns></returns>
    private static string GetKey(Type returnType, Type[] parametersTypes)
    {
        if (parametersTypes.Length == 0)
        {
            if (returnType == null)
            {
                return "@";
            }
            else
            {
                return returnType.FullName + "@";
            }
        }
        StringBuilder sb = new StringBuilder();
        //Append the name of the return type and the character @ as a delimiter
        if (returnType != null)
            sb.Append(returnType.FullName);
        sb.Append("@");
        //For each parameter of the parameters array
        foreach (Type type in parametersTypes)
        {
            //Append to the sb the name of the type of the current parameter
            sb.Append(type.FullName);
        }
        return sb.ToString();
    }


    /// <summary>
    /// This method is used to define a new closed-instance delegate, using the returnType and parametersTypes for the signature of its Invoke method. 
    /// </summary>        
    private Type CreateClosedType(String name, Type returnType, Type[] parametersTypes)
    {
        TypeBuilder TB = m_mb.DefineType(name,
                              TypeAttributes.Sealed |
                              TypeAttributes.Public |
                              TypeAttributes.AutoClass,
                              typeof(System.MulticastDelegate));
        // Create the constructor method.
        ConstructorBuilder constructor = TB.DefineConstructor(MethodAttributes.Public |
        MethodAttributes.HideBySig | MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.RTSpecialName,
               CallingConventions.Standard, new Type[2] { typeof(object), typeof(IntPtr) });
        constructor.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);

        //Define Invoke method or closed-instance delegates
        MethodBuilder DMB = TB.DefineMethod("Invoke",
                                            MethodAttributes.Virtual |
                                            MethodAttributes.FamANDAssem |
                                            MethodAttributes.Family |
                                            MethodAttributes.HideBySig |
                                            MethodAttributes.VtableLayoutMask,
                                            returnType,
                                            parametersTypes);
        DMB.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
        return TB.CreateType();

    }
}
