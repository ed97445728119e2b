/*
 * Static registry holding a mutable set of handler types, each stored at most once.
 */
using CommonLib.Log;
using FunkCommon;
using System;
using System.Collections.Generic;
namespace M330;

internal static class TypeRegistry
{
    private static HashSet<Type> Handler;
}
