using System;

internal sealed class TypedField : FieldBase
{
    private Type _fieldType;
    private readonly PollingScheduler _scheduler;
}
