using System;

/// <summary>
/// Signature of a dynamic method, from which <see cref="DynamicDelegateFactory"/> builds the delegate type.
/// </summary>
internal sealed class DynamicMethodBuilder
{
    public Type ReturnType;

    public Type[] ParameterTypes;

    public DynamicMethodBuilder(Type returnType, Type[] parameterTypes)
    {
        ReturnType = returnType;
        ParameterTypes = parameterTypes;
    }
}
