/*
 * Pairs a KindSet tag with an untyped payload; the default value is Kind0 with null.
 */
namespace M505;

internal struct KindedPayload
{
    public KindSet Kind;
    public object Payload;
}
