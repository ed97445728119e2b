/// <summary>
/// Four modes with values 0, 1, 2 and 4; no member has the value 3.
/// </summary>
internal enum Mode
{
    Value0 = 0,
    Value1 = 1,
    Value2 = 2,
    Value4 = 4,
}
