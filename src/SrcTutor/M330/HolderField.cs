/*
 * Field type built on FieldBase that keeps a fixed reference to a polling scheduler.
 */
namespace M330;
internal sealed class HolderField : FieldBase
{
    private readonly PollingScheduler _scheduler;
}
