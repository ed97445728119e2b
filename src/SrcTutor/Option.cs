/// <summary>
/// Two options, HasThis at 1 and VarArg at 2, distinct bits that can be combined.
/// </summary>
internal enum Option
{
    HasThis = 1,
    VarArg = 2,
}
