/*
 * Internal two-value choice, AutoTx or ManualTx, with AutoTx as the zero default.
 */
namespace M423.Logic
{
    internal enum AcknowledgeType
    {
        AutoTx,
        ManualTx
    }
}
