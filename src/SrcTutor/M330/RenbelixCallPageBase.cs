/*
 * Abstract call-timer page: subclasses build the RenbelixCall in CreateCall, while it keeps shared
 * state and the next page type.
 */
using System;
using CommonLib.Log;
using FunkCommon.Renbelix;
namespace M330;

internal abstract class RenbelixCallPageBase : CallTimerBase
{
    private static readonly ILog Log;
    private readonly SharedState _state;
    private readonly Type _nextPageType;

    protected abstract RenbelixCall CreateCall();
}
