/*
 * Field type keeping a replaceable Type and a fixed polling scheduler reference.
 */
using System;
namespace M330;

internal sealed class TypedField : FieldBase
{
    private Type _fieldType;
    private readonly PollingScheduler _scheduler;
}
