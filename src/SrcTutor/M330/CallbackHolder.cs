/*
 * Pairs an array of types with an integer index; the array reference is fixed after construction.
 */
using System;
namespace M330;

internal sealed class CallbackHolder
{
    private int _index;
    private readonly Type[] _types;
}
