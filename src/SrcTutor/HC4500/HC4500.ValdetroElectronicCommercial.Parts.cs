using System;
using System.Collections.Generic;
using CommonLib.Log;

namespace HC4500;

// Die zweiten Hälften der partiellen Klassen aus HC4500.ValdetroElectronicCommercial.cs: was ihre Schnittstellen verlangen.

internal sealed partial class PollingMonitor
{
    public void Dispose()
    {
        timer?.Dispose();
        timer = null;
    }
}

internal sealed partial class RadioMessageHandler
{
    static RadioMessageHandler()
    {
        Log = LogManager.GetLogger(typeof(RadioMessageHandler));
    }

    public void Report(string header)
    {
        Log.Info(header);
    }
}

internal sealed partial class RenbelixCallQueue
{
    public RenbelixCallQueue(IRadioDevice radio)
    {
        this.radio = radio;
        syncRoot = new object();
        entries = new List<ScanEntry>();
    }

    public void Clear()
    {
        lock (syncRoot)
        {
            entries.Clear();
        }
    }

    public void Enqueue(string selectedChannelId)
    {
        lock (syncRoot)
        {
            entries.Add(new ScanEntry { Name = selectedChannelId, Index = entries.Count });
        }
    }

    public void Enqueue(ScanEntry entry)
    {
        lock (syncRoot)
        {
            entries.Add(entry);
        }
    }

    public void Dispose()
    {
        timer?.Dispose();
    }
}
