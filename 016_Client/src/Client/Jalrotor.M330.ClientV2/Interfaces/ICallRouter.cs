using System;
using FunkCommon.Renbelix;

internal interface ICallRouter
{
    void RouteCall(RenbelixCall call, SharedState state, Action completed);
}
