using CommonLib.Log;
using System.Collections.ObjectModel;

internal abstract class ParentElement : ViewElement
{
	private static readonly ILog logger = LogFactory.Create(typeof(ParentElement));

	public ObservableCollection<ViewElement> Children { get; private set; }

	public bool IsLocked { get; set; }
}
