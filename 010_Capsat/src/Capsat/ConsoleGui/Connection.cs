using System;
using System.Threading;

internal sealed class Connection
{
    private readonly IConsole console;
    private bool started;
    private bool stopped;
    private MainScreen mainScreen;
    private TimedTask timer;
    private PixelRange range;
    private EventHandler<KeyInputEvent> connected;
    private EventHandler<KeyInputEvent> disconnected;
    private EventHandler<KeyInputEvent> failed;
    private EventHandler<MouseInputEvent> dataReceived;
    private EventHandler<BufferSizeInputEvent> progress;
    private Thread thread;

    public event EventHandler<KeyInputEvent> Connected
    {
        add => this.connected += value;
        remove => this.connected -= value;
    }

    public event EventHandler<KeyInputEvent> Disconnected
    {
        add => this.disconnected += value;
        remove => this.disconnected -= value;
    }

    public event EventHandler<KeyInputEvent> Failed
    {
        add => this.failed += value;
        remove => this.failed -= value;
    }

    public event EventHandler<MouseInputEvent> DataReceived
    {
        add => this.dataReceived += value;
        remove => this.dataReceived -= value;
    }

    public event EventHandler<BufferSizeInputEvent> Progress
    {
        add => this.progress += value;
        remove => this.progress -= value;
    }
}
