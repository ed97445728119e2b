using System;

/// <summary>
/// Die Signatur einer dynamischen Methode, für die <see cref="DelegateTypeFactory"/> den Delegattyp baut.
/// </summary>
internal sealed class DynamicMethodBuilder
{
    public DynamicMethodBuilder(Type returnType, params Type[] parameterTypes)
    {
        ReturnType = returnType;
        ParameterTypes = parameterTypes;
    }

    public Type ReturnType { get; }

    public Type[] ParameterTypes { get; }
}
