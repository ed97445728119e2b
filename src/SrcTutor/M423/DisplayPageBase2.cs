/*
 * Abstract contract for a display page: derived pages implement activation, deactivation, reset
 * and action handling, and expose the page currently shown.
 */
using Aufgaben;
using MisaTor.Advanced;
using M423.Gui;
namespace M423;

abstract class DisplayPageBase2
{
    private bool isLoaded;

    public abstract void Activate();

    public abstract void Deactivate();

    /// <summary>
    /// Implementations must assign handled; waitEventArgs is passed by ref and may be replaced.
    /// </summary>
    internal abstract void HandleAction(ActionM423 action, out bool handled, ref AufgabenWarteEreignisEventArgs waitEventArgs);

    internal abstract void Reset();

    internal abstract IDisplayPage ActivePage { get; }

    protected internal bool IsEnabled { get; protected set; }

    internal virtual bool IsVisible { get; }

    internal bool IsLoaded
    {
        get { return isLoaded; }
    }
}
