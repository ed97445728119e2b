using CommonLib.Log;
using CommonLib.WinForm;
using FunkCommon;
using System;
using System.Collections.Generic;

internal static class TypeRegistry
{
    private static HashSet<Type> Handler;
}
