/*
 * Base for dialogs: it exposes four events over private delegate fields, a result, a parent
 * dialog, a modal flag, the owning Connection and an owner element. The setters are restricted to
 * different levels of access, which decides which code may change each value.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using GalleLix.Capsat.ConsoleGui;

internal class Dialog : ParentElement
{
    private EventHandler submit;
    private EventHandler cancel;
    private Action<Dialog> back;
    private EventHandler addDialog;
    private DialogResult dialogResult;
    private Dialog parent;
    private bool isModal;
    private Connection session;
    private ViewElement owner;

    public event EventHandler OkPressed
    {
        add => this.submit += value;
        remove => this.submit -= value;
    }

    public event EventHandler CancelPressed
    {
        add => this.cancel += value;
        remove => this.cancel -= value;
    }

    /// <summary>
    /// Handlers receive the dialog itself rather than EventArgs.
    /// </summary>
    public event Action<Dialog> Closed
    {
        add => this.back += value;
        remove => this.back -= value;
    }

    public event EventHandler HelpRequested
    {
        add => this.addDialog += value;
        remove => this.addDialog -= value;
    }

    /// <summary>
    /// The result of the dialog.
    /// </summary>
    public DialogResult Result
    {
        // Only Dialog and its subclasses can set the result, through the protected setter.
        get => this.dialogResult;
        protected set => this.dialogResult = value;
    }

    public Dialog Parent2
    {
        get => this.parent;
        set => this.parent = value;
    }

    public bool IsModal
    {
        get => this.isModal;
        // IsModal can only be changed by code inside Dialog.
        private set => this.isModal = value;
    }

    public Connection Session
    {
        get => this.session;
        // Any code in the assembly may assign the session; outside code can only read it.
        internal set => this.session = value;
    }

    internal ViewElement Owner
    {
        get => this.owner;
        set => this.owner = value;
    }
}
