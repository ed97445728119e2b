/*
 * Abstract base for elements that own children. It renders itself by walking Children in
 * collection order and rendering each visible child, skipping hidden ones.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using System.Collections.ObjectModel;

internal abstract class ParentElement : ViewElement
{
	private static readonly ILog logger = LogFactory.Create(typeof(ParentElement));

	/// <summary>
	/// Starts as an empty collection, so Render on a fresh element draws nothing.
	/// </summary>
	public ObservableCollection<ViewElement> Children { get; private set; } = new ObservableCollection<ViewElement>();

	public override void Render(Connection connection)
	{
		foreach (var child in Children)
		{
			if (child.IsVisible)
				child.Render(connection);
		}
	}

	public bool IsLocked { get; set; }
}
