// Small types of the Capsat logic that no file holds: only what their users need.

namespace GalleLix.Capsat.Logic
{
    internal enum TextMode
    {
    }

    internal enum PortsParity
    {
    }

    internal enum PortsStatus
    {
    }

    internal enum PrinterFilter
    {
    }

    internal enum TimeType
    {
    }

    internal enum PaintType
    {
    }

    internal enum DataReportingType
    {
    }

    internal enum DataReportingState
    {
    }

    internal enum DataReportingContents
    {
    }

    internal enum ReportType
    {
    }

    internal enum LogStatus
    {
    }
}

namespace GalleLix.Capsat
{
    /// <summary>Runs the terminal's timed work (the task controller)</summary>
    internal interface IScheduler
    {
    }

    /// <summary>A device that keeps files (the Capsat's file system)</summary>
    public interface IStorageExecutor
    {
    }
}
