/*
 * Declares small helper types that keep their state in fields, among them a timer wrapper with an
 * int callback, a gate that holds one current token between enter and leave callbacks, and a
 * disposable page holder.
 */
using System;
using System.Collections.Generic;

using CommonLib.Log;

using MisaTor.Advanced;
namespace M423;

internal static class TypeRegistry
{
    private static HashSet<Type> registeredTypes;
}

internal sealed class PollingTimer
{
    private static readonly ILog Log;
    private System.Windows.Forms.Timer timer;
    private int interval;
    private readonly object syncRoot;
    private readonly Action<int> callback;
}

internal sealed class StateGate
{
    private static readonly ILog Log;
    private readonly Action<StateToken> onEnter;
    private readonly Action<StateToken> onLeave;
    private readonly object syncRoot;
    private StateToken current;

    internal class StateToken
    {
        /// <summary>
        /// Volatile makes each write to these fields visible to reads on other threads, though a
        /// check followed by a write is still not atomic.
        /// </summary>
        public volatile bool IsCancelled;
        public volatile bool IsCompleted;
        public volatile object Result;
    }
}

internal sealed class TypeCache
{
    private int index;
    private readonly Type[] types;
}

internal sealed partial class PageHolder : IDisposable
{
    private IDisplayPage page;
    private bool disposed;
}

internal static class StaticLog
{
    private static readonly ILog Log;
}
