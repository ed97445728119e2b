/*
 * Generates types at run time in a private dynamic assembly: delegate types for a given return
 * type and parameter list, and small helper classes that hold a DynamicMethod with a delegate type
 * and turn it into a bound delegate on request. The constructor creates the module that
 * GetOrCreateDelegateType and CreateBoundDelegate both define their types in.
 * GetOrCreateDelegateType builds a signature key with BuildSignatureKey, stores it on the node,
 * and caches types so DefineDelegateType, which names the type after that key, runs once per key.
 * CreateBoundDelegate defines a new GUID-named class on every call.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Text;


internal sealed class DelegateEmitter {
    
    private System.Reflection.Emit.ModuleBuilder moduleBuilder;
    
    /// <summary>
    /// Maps a signature key string to the delegate Type already defined under that name, so the
    /// same type name is not defined in the module twice.
    /// </summary>
    private System.Collections.Hashtable delegateTypes;

    
    public System.Reflection.Module DynamicModule;

    public DelegateEmitter() :
            base() {
        this.delegateTypes = new System.Collections.Hashtable();
        AssemblyBuilder assemblyBuilder;
        AssemblyName assemblyName;
        string text;
        System.Type[] types;
        MethodInfo methodInfo;
        Guid guid;
        Module[] modules;
        // A fresh GUID string names both the assembly and its module, so each DelegateEmitter gets
        // its own assembly.
        guid = Guid.NewGuid();
        text = guid.ToString();
        assemblyName = new AssemblyName(text);
        assemblyName.Version = new System.Version(1, 0, 0, 0);
        types = new System.Type[2];
        types[0] = typeof(System.Reflection.AssemblyName);
        types[1] = typeof(System.Reflection.Emit.AssemblyBuilderAccess);
        // The static AssemblyBuilder.DefineDynamicAssembly(AssemblyName, AssemblyBuilderAccess) is
        // looked up by reflection. If it is absent, methodInfo is null and the AppDomain instance
        // method with the same parameters is invoked on the current domain instead. Either way the
        // access is Run, so the assembly can execute but not be saved.
        methodInfo = ((System.Reflection.MethodInfo)(typeof(System.Reflection.Emit.AssemblyBuilder).GetMethod("DefineDynamicAssembly", types)));
        if ((methodInfo != null)) {
            assemblyBuilder = ((AssemblyBuilder)(methodInfo.Invoke(null, new object[] {
                            assemblyName,
                            AssemblyBuilderAccess.Run})));
        }
        else {
            methodInfo = typeof(System.AppDomain).GetMethod("DefineDynamicAssembly", types);
            assemblyBuilder = ((AssemblyBuilder)(methodInfo.Invoke(System.AppDomain.CurrentDomain, new object[] {
                            assemblyName,
                            AssemblyBuilderAccess.Run})));
        }
        this.moduleBuilder = assemblyBuilder.DefineDynamicModule(text);
        modules = this.moduleBuilder.Assembly.GetModules();
        this.DynamicModule = modules[0];
    }
    
    internal System.Type GetOrCreateDelegateType(FlaggedNode node, DynamicMethodFactory factory) {
        System.Type type1;
        System.Type type2;
        // A node that already carries a key keeps it, so the factory's types are read for the key
        // only when textValue is null.
        if ((node.textValue == null)) {
            node.textValue = BuildSignatureKey(factory.ReturnType, factory.ParameterTypes);
        }
        // The Hashtable indexer yields null for an unknown key, which is what selects defining a
        // new type.
        type2 = ((System.Type)(this.delegateTypes[node.textValue]));
        if ((type2 == null)) {
            type1 = this.DefineDelegateType(node.textValue, factory.ReturnType, factory.ParameterTypes);
            this.delegateTypes[node.textValue] = type1;
            return type1;
        }
        return type2;
    }
    
    internal object CreateBoundDelegate(DynamicMethod dynamicMethod, System.Type type) {
        System.Reflection.Emit.ILGenerator iLGenerator;
        MethodInfo methodInfo;
        System.Reflection.Emit.FieldBuilder fieldBuilder;
        ConstructorInfo constructorInfo;
        System.Reflection.Emit.ConstructorBuilder constructorBuilder;
        Guid guid;
        string text;
        System.Reflection.Emit.TypeBuilder typeBuilder;
        guid = Guid.NewGuid();
        text = guid.ToString();
        // Each call adds a new GUID-named class to the module, so repeated calls never reuse a
        // name.
        typeBuilder = this.moduleBuilder.DefineType(text, (TypeAttributes.AutoClass | (TypeAttributes.Public | TypeAttributes.Sealed)), typeof(object));
        // The two field names are the first and the second four characters of the GUID string,
        // both taken from its leading eight hex digits.
        fieldBuilder = typeBuilder.DefineField(text.Substring(0, 4), typeof(System.Reflection.Emit.DynamicMethod), FieldAttributes.Private);
        System.Reflection.Emit.FieldBuilder fieldBuilder2;
        fieldBuilder2 = typeBuilder.DefineField(text.Substring(4, 4), typeof(System.Type), FieldAttributes.Private);
        // FamANDAssem combined with Family equals the Public access value, so this constructor and
        // the method below are public, which lets Activator.CreateInstance reach the constructor.
        constructorBuilder = typeBuilder.DefineConstructor((MethodAttributes.HideBySig | (MethodAttributes.FamANDAssem | MethodAttributes.Family)), CallingConventions.Standard, new System.Type[] {
                    typeof(System.Reflection.Emit.DynamicMethod),
                    typeof(System.Type)});
        constructorInfo = typeof(object).GetConstructor(((BindingFlags.Instance | BindingFlags.Public) 
                        | BindingFlags.NonPublic), null, new System.Type[0], null);
        iLGenerator = constructorBuilder.GetILGenerator();
        // Constructor body: call object's constructor on this, then store argument 1 (the
        // DynamicMethod) and argument 2 (the Type) into the two fields.
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Call, constructorInfo);
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Ldarg_1);
        iLGenerator.Emit(OpCodes.Stfld, fieldBuilder);
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Ldarg_2);
        iLGenerator.Emit(OpCodes.Stfld, fieldBuilder2);
        iLGenerator.Emit(OpCodes.Ret);
        // Instance method named after the dynamic method, taking one object and returning
        // Delegate. Its body calls CreateDelegate(Type, object) on the stored DynamicMethod with
        // the stored Type and the passed object, giving a delegate bound to that object.
        iLGenerator = typeBuilder.DefineMethod(dynamicMethod.Name, (MethodAttributes.HideBySig | (MethodAttributes.FamANDAssem | MethodAttributes.Family)), typeof(System.Delegate), new System.Type[] {
                    typeof(object)}).GetILGenerator();
        methodInfo = typeof(System.Reflection.Emit.DynamicMethod).GetMethod("CreateDelegate", (BindingFlags.Instance | (BindingFlags.Public 
                                | BindingFlags.NonPublic)), null, new System.Type[] {
                        typeof(System.Type),
                        typeof(object)}, null);
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Ldfld, fieldBuilder);
        iLGenerator.Emit(OpCodes.Ldarg_0);
        iLGenerator.Emit(OpCodes.Ldfld, fieldBuilder2);
        iLGenerator.Emit(OpCodes.Ldarg_1);
        iLGenerator.Emit(OpCodes.Callvirt, methodInfo);
        iLGenerator.Emit(OpCodes.Ret);
        // Builds the class and returns an instance holding dynamicMethod and type, typed only as
        // object.
        return Activator.CreateInstance(typeBuilder.CreateType(), new object[] {
                    dynamicMethod,
                    type});
    }
    
    private System.Type DefineDelegateType(string s, System.Type t, System.Type[] tt) {
        System.Reflection.Emit.TypeBuilder typeBuilder;
        MethodAttributes methodAttributes;
        // A delegate type is a sealed class derived from MulticastDelegate with an (object,
        // IntPtr) constructor and an Invoke method. CodeTypeMask has the same value as
        // MethodImplAttributes.Runtime, so both methods get their bodies from the runtime.
        typeBuilder = this.moduleBuilder.DefineType(s, (TypeAttributes.AutoClass | (TypeAttributes.Public | TypeAttributes.Sealed)), typeof(System.MulticastDelegate));
        methodAttributes = ((MethodAttributes)(((((MethodAttributes.HideBySig | MethodAttributes.NewSlot) 
                        | MethodAttributes.Virtual) 
                        | MethodAttributes.FamANDAssem) 
                        | MethodAttributes.Family)));
        typeBuilder.DefineConstructor((((MethodAttributes.RTSpecialName | MethodAttributes.HideBySig) 
                        | MethodAttributes.FamANDAssem) 
                        | MethodAttributes.Family), CallingConventions.Standard, new System.Type[] {
                    typeof(object),
                    typeof(System.IntPtr)}).SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
        // Invoke takes return type t and parameters tt, so the delegate's signature matches the
        // key it is named by.
        typeBuilder.DefineMethod("Invoke", methodAttributes, t, tt).SetImplementationFlags(MethodImplAttributes.CodeTypeMask);
        return typeBuilder.CreateType();
    }
    
    private static string BuildSignatureKey(System.Type type, System.Type[] types) {
        // With no parameters the key is just the return type's full name and "@", or "@" alone
        // when the return type is null.
        if ((types.Length == 0)) {
            if ((type == null)) {
                return "@";
            }
            return (type.FullName + "@");
        }
        System.Text.StringBuilder stringBuilder;
        stringBuilder = new System.Text.StringBuilder();
        if ((type != null)) {
            stringBuilder.Append(type.FullName);
        }
        stringBuilder.Append("@");
        System.Type[] types2;
        types2 = types;
        for (int i = 0; (i < types2.Length); i = (i + 1)) {
            System.Type type2;
            type2 = types2[i];
            stringBuilder.Append(type2.FullName);
        }
        return stringBuilder.ToString();
    }
}
