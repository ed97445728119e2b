using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace M330;

internal sealed class ReflectionBinder : Binder
{
    private Type returnType;

    private Type[] genericArgs;

    private bool isGeneric;

    public ReflectionBinder()
    {
    }

    public ReflectionBinder(Type e)
    {
        returnType = e;
    }

    public ReflectionBinder(Type e, Type[] i)
    {
        returnType = e;
        genericArgs = i;
        isGeneric = i != null && i.Length != 0;
    }

    public override FieldInfo BindToField(BindingFlags e, FieldInfo[] i, object value, CultureInfo culture)
    {
        for (int index = 0; index < i.Length; index++)
        {
            FieldInfo field = i[index];
            if (field.FieldType.Equals(value.GetType()))
            {
                return field;
            }
        }

        return null;
    }

    public override MethodBase BindToMethod(BindingFlags e, MethodBase[] i, ref object[] args, ParameterModifier[] modifiers, CultureInfo culture, string[] names, out object state)
    {
        state = null;
        for (int index = 0; index < i.Length; index++)
        {
            MethodBase method = i[index];
            if (isGeneric != method.IsGenericMethodDefinition || isGeneric && !MatchesGenericArity(method))
            {
                continue;
            }

            if (isGeneric)
            {
                method = ((MethodInfo)method).MakeGenericMethod(genericArgs);
            }

            ParameterInfo[] parameters = method.GetParameters();
            if (ParametersMatchArgs(parameters, args))
            {
                return method;
            }
        }

        return null;
    }

    public override object ChangeType(object e, Type i, CultureInfo culture)
    {
        try
        {
            return Convert.ChangeType(e, i);
        }
        catch (InvalidCastException)
        {
            return null;
        }
    }

    public override void ReorderArgumentArray(ref object[] e, object i)
    {
    }

    public override MethodBase SelectMethod(BindingFlags e, MethodBase[] i, Type[] types, ParameterModifier[] modifiers)
    {
        for (int index = 0; index < i.Length; index++)
        {
            MethodBase method = i[index];
            if (isGeneric != method.IsGenericMethodDefinition)
            {
                continue;
            }

            if (isGeneric && method.GetGenericArguments().Length != genericArgs.Length)
            {
                continue;
            }

            MethodInfo info = method as MethodInfo;
            if (info != null)
            {
                if (isGeneric)
                {
                    try
                    {
                        method = info = info.MakeGenericMethod(genericArgs);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                if (returnType != null && !info.ReturnType.Equals(returnType))
                {
                    continue;
                }
            }

            if (ParametersMatchTypes(method.GetParameters(), types))
            {
                return method;
            }
        }

        return null;
    }

    public override PropertyInfo SelectProperty(BindingFlags e, PropertyInfo[] i, Type propertyType, Type[] indexes, ParameterModifier[] modifiers)
    {
        for (int index = 0; index < i.Length; index++)
        {
            PropertyInfo property = i[index];
            if (property.PropertyType.Equals(propertyType) && ParametersMatchTypes(property.GetIndexParameters(), indexes))
            {
                return property;
            }
        }

        return null;
    }

    private bool MatchesGenericArity(MethodBase e)
    {
        if (e.GetGenericArguments().Length != genericArgs.Length)
        {
            return false;
        }

        return true;
    }

    private bool ParametersMatchArgs(ParameterInfo[] e, object[] i)
    {
        if (e.Length != i.Length)
        {
            return false;
        }

        for (int index = 0; index < e.Length; index++)
        {
            if (i[index] != null && !e[index].ParameterType.Equals(i[index].GetType()))
            {
                return false;
            }
        }

        return true;
    }

    private static bool ParametersMatchTypes(ParameterInfo[] e, Type[] i)
    {
        if (e.Length != i.Length)
        {
            return false;
        }

        for (int index = 0; index < e.Length; index++)
        {
            if (!e[index].ParameterType.Equals(i[index]))
            {
                return false;
            }
        }

        return true;
    }
}

internal sealed class RankedArrayType : WrappedType
{
    private int rank;

    private string rankSuffix;

    public int Rank => rank;

    public override Code Kind => Code.Value1;

    public override bool IsMultiDimArray => true;

    public RankedArrayType(TypeSpec e, int i)
        : base(e)
    {
        rank = i;
    }

    public override string Name => base.Name + BuildRankSuffix();

    private string BuildRankSuffix()
    {
        if (rankSuffix == null)
        {
            StringBuilder e = new StringBuilder();
            e.Append("[");
            for (int index = 0; index < rank; index++)
            {
                if (index < rank - 1)
                {
                    e.Append(",");
                }
            }

            e.Append("]");
            rankSuffix = e.ToString();
        }

        return rankSuffix;
    }
}

internal sealed class NamedType : TypeSpec
{
    private object value;

    private int ordinal;

    public object Value
    {
        get
        {
            return value;
        }
        set
        {
            this.value = value;
        }
    }

    public int Ordinal
    {
        get
        {
            return ordinal;
        }
        set
        {
            ordinal = value;
        }
    }

    public override Code Kind => Code.Value2;

    public override bool IsNamed => true;

    public NamedType(string e)
        : base(e)
    {
    }
}

internal sealed class GenericInstanceType : WrappedType
{
    private string typeArgsSuffix;

    public TypeSpec[] TypeArgs;

    public override Code Kind => Code.Value3;

    public override bool IsGenericInstance => true;

    public bool HasTypeArgs
    {
        get
        {
            return TypeArgs != null && TypeArgs.Length != 0;
        }
    }

    public GenericInstanceType(TypeSpec e)
        : base(e)
    {
    }

    private string GetTypeArgsSuffix()
    {
        if (typeArgsSuffix == null)
        {
            object obj;
            if (HasTypeArgs)
            {
                obj = FormatTypeArgs(TypeArgs);
            }
            else
            {
                obj = string.Empty;
            }

            typeArgsSuffix = (string)obj;
        }

        return typeArgsSuffix;
    }

    public override string Name => base.Name + GetTypeArgsSuffix();
}

internal sealed class ByRefType : WrappedType
{
    public override Code Kind => Code.Value4;

    public override bool IsByRef => true;

    public ByRefType(TypeSpec e)
        : base(e)
    {
    }

    public override string Name => base.Name + "&";
}

internal sealed class PointerType : WrappedType
{
    public PointerType(TypeSpec e)
        : base(e)
    {
    }

    public override Code Kind => Code.Value5;

    public override bool IsPointer => true;

    public override string Name => base.Name + "*";
}

internal abstract class WrappedType : TypeSpec
{
    private TypeSpec element;

    public TypeSpec Element
    {
        get
        {
            return element;
        }
        set
        {
            element = value;
        }
    }

    public override string Name
    {
        get
        {
            TypeSpec e = Element;
            if (e == null)
            {
                return null;
            }

            return e.Name;
        }
    }

    public override bool HasElement => true;

    public override string FullName
    {
        get
        {
            if (AssemblyRef == null)
            {
                return Name;
            }

            return Name + ", " + AssemblyRef.AssemblyName;
        }
    }

    public override AssemblyReference AssemblyRef
    {
        get
        {
            TypeSpec e = Element;
            if (e == null)
            {
                return null;
            }

            return e.AssemblyRef;
        }
        set
        {
            Element.AssemblyRef = value;
        }
    }

    internal WrappedType(TypeSpec e)
    {
        Element = e;
    }
}

internal sealed class GenericParamType : TypeSpec
{
    private int position;

    public int Position
    {
        get
        {
            return position;
        }
        set
        {
            position = value;
        }
    }

    public GenericParamType(int e)
    {
        Position = e;
    }

    public override bool IsGenericParameter => true;
}

internal class TypeSpec : MetadataEntry
{
    private AssemblyReference assemblyRef;

    private string fullName;

    private string genericArgsSuffix;

    public TypeSpec[] GenericArgs;

    public virtual Code Kind => Code.Value0;

    public bool HasGenericArgs
    {
        get
        {
            return GenericArgs != null && GenericArgs.Length != 0;
        }
    }

    public virtual bool HasElement => false;

    public virtual bool IsMultiDimArray => false;

    public virtual bool IsGenericInstance => false;

    public virtual bool IsByRef => false;

    public virtual bool IsNamed => false;

    public virtual bool IsPointer => false;

    public virtual bool IsGenericParameter => false;

    public virtual AssemblyReference AssemblyRef
    {
        get
        {
            return assemblyRef;
        }
        set
        {
            assemblyRef = value;
        }
    }

    public override string Name => base.Name;

    public virtual string FullName
    {
        get
        {
            if (fullName == null)
            {
                if (AssemblyRef == null)
                {
                    fullName = base.Name;
                }
                else
                {
                    fullName = base.Name + ", " + AssemblyRef.AssemblyName;
                }
            }

            return fullName;
        }
    }

    public TypeSpec()
    {
    }

    public TypeSpec(string e)
        : base(e)
    {
    }

    protected string FormatTypeArgs(TypeSpec[] e)
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("[");
        for (int index = 0; index < e.Length; index++)
        {
            TypeSpec typeSpec = e[index];
            if (index > 0)
            {
                stringBuilder.Append(",");
            }

            stringBuilder.Append("[");
            if (typeSpec != null)
            {
                stringBuilder.Append(typeSpec.FullName);
            }

            stringBuilder.Append("]");
        }

        stringBuilder.Append("]");
        return stringBuilder.ToString();
    }

    private string GetGenericArgsSuffix()
    {
        if (genericArgsSuffix == null)
        {
            object obj;
            if (HasGenericArgs)
            {
                obj = FormatTypeArgs(GenericArgs);
            }
            else
            {
                obj = string.Empty;
            }

            genericArgsSuffix = (string)obj;
        }

        return genericArgsSuffix;
    }
}

internal sealed class AssemblyReference
{
    private string assemblyName;

    public string AssemblyName => assemblyName;

    public AssemblyReference(string e)
    {
        assemblyName = e;
    }
}

internal sealed class ResolutionState
{
    public Mode table;

    public int rowIndex;

    public int depth;

    public int flags;

    public int arity;

    public TypeSpec typeSig;

    public int count;

    public ResolutionState()
    {
    }
}

internal class MethodSignature : MetadataEntry
{
    public Option flags;

    public TypeSpec[] paramTypes;

    public TypeSpec[] varargTypes;

    public TypeSpec returnType;

    public bool IsInstance
    {
        get
        {
            return (flags & Option.HasThis) == Option.HasThis;
        }
        set
        {
            if (value)
            {
                flags |= Option.HasThis;
            }
            else
            {
                flags &= ~Option.HasThis;
            }
        }
    }

    public bool IsVarArg
    {
        get
        {
            return (flags & Option.VarArg) == Option.VarArg;
        }
        set
        {
            if (value)
            {
                flags |= Option.VarArg;
            }
            else
            {
                flags &= ~Option.VarArg;
            }
        }
    }

    public MethodSignature(string e)
        : base(e)
    {
    }
}

internal class MetadataEntry
{
    private string name;

    public TypeSpec typeSpec;

    private int token;

    public int Token
    {
        get
        {
            return token;
        }
        set
        {
            token = value;
        }
    }

    public int TableId
    {
        get
        {
            return Token >> 24;
        }
    }

    public int RowIndex
    {
        get
        {
            return Token & 0xFFFFFF;
        }
    }

    public virtual string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    public MetadataEntry()
    {
        name = "";
    }

    public MetadataEntry(string e)
    {
        name = e;
    }
}

internal sealed class ParamMarshalInfo
{
    private int index;

    private string name;

    private byte[] blob;

    private bool isIn;

    private bool isOut;

    private string customType;

    private byte nativeType;

    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    public byte[] Blob
    {
        get
        {
            return blob;
        }
        set
        {
            blob = value;
        }
    }

    public bool IsIn
    {
        get
        {
            return isIn;
        }
        set
        {
            isIn = value;
        }
    }

    public bool IsOut
    {
        get
        {
            return isOut;
        }
        set
        {
            isOut = value;
        }
    }

    public bool HasNativeType => NativeType != 0;

    public string CustomType
    {
        get
        {
            return customType;
        }
        set
        {
            customType = value;
        }
    }

    public byte NativeType
    {
        get
        {
            return nativeType;
        }
        set
        {
            nativeType = value;
        }
    }
}

internal sealed partial class TypeResolver
{
    private static Module module;

    private static ModuleHandle moduleHandle;

    internal static Type ResolveType(TypeSpec e)
    {
        object obj = Type.GetType(e.FullName);
        if (obj == null)
        {
            obj = Type.GetType(e.Name);
            if (obj == null)
            {
                if (e.Name != "<Module>")
                {
                    throw new InvalidOperationException(string.Format("babel e9 {0}", e.FullName));
                }
            }
        }

        return (Type)obj;
    }

    internal static Type[] ResolveTypes(TypeSpec[] e, DelegateCacheKey i = null)
    {
        Type[] array = new Type[e.Length];
        for (int index = 0; index < e.Length; index++)
        {
            array[index] = ResolveTypeCore(e[index], i);
        }

        return array;
    }

    internal static RuntimeTypeHandle[] GetTypeHandles(Type[] e)
    {
        RuntimeTypeHandle[] array = new RuntimeTypeHandle[e.Length];
        for (int index = 0; index < e.Length; index++)
        {
            array[index] = e[index].TypeHandle;
        }

        return array;
    }

    static TypeResolver()
    {
        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
        module = typeof(TypeResolver).Assembly.ManifestModule;
        moduleHandle = module.ModuleHandle;
    }

    private static Assembly OnAssemblyResolve(object e, ResolveEventArgs i)
    {
        Assembly assembly = typeof(DynamicMethodBuilder).Assembly;
        if (i.Name == assembly.FullName)
        {
            return assembly;
        }

        return null;
    }
}
