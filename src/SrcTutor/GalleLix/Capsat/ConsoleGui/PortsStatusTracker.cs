/*
 * Holds the state of a label host that shows port statuses as list items grouped into one
 * ItemGroup, with a status label and a clickable element.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic;
using System.Collections.Generic;

sealed class PortsStatusTracker : LabelHost
{
    private readonly TaskController context;
    private List<ListItem<PortsStatus>> portItems;
    private ItemGroup<PortsStatus> portGroup;
    /// <summary>
    /// The label and the button below have no property wrappers, so writes to them skip Replace.
    /// </summary>
    private LabelElement statusLabel;
    private ClickableElement button;

    private TaskController Context { get => context; }
    /// <summary>
    /// Replacing the whole list goes through Replace, but adding or removing items does not touch
    /// the setter.
    /// </summary>
    private List<ListItem<PortsStatus>> PortItems { get => portItems; set => this.Replace(ref portItems, value); }
    private ItemGroup<PortsStatus> PortGroup { get => portGroup; set => this.Replace(ref portGroup, value); }
}
