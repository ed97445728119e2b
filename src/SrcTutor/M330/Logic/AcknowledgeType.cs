/*
 * Internal enum of three acknowledge modes: two automatic, one manual.
 */
namespace M330.Logic
{
    enum AcknowledgeType
    {
        AutoAble,
        AutoUnable,
        Manual
    }
}
