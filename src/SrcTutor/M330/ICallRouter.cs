/*
 * Contract for routing a call together with shared state and an action to run on completion.
 */
using System;
using FunkCommon.Renbelix;
namespace M330;

internal interface ICallRouter
{
    void RouteCall(RenbelixCall call, SharedState state, Action completed);
}
