internal enum Option
{
    First = 1,
    Second = 2,
}
