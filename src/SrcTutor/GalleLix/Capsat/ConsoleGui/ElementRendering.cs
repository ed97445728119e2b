namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Linq;

// What each element of the console GUI draws on the connection's screen.

internal static class ElementExtensions
{
	/// <summary>Sets a field of an element; an element it holds is swapped among the parent's children</summary>
	public static void Replace<T>(this object owner, ref T field, T value)
	{
		if (owner is ParentElement parent)
		{
			if (field is ViewElement old)
				parent.Children.Remove(old);
			if (value is ViewElement element)
			{
				element.Parent = parent;
				parent.Children.Add(element);
			}
		}
		field = value;
	}
}

internal partial class ButtonElement
{
	public override void Render(Connection connection)
	{
		connection.Write(AbsoluteLeft, AbsoluteTop, Label, Colors, IsFocused || IsHighlighted || IsPressed);
	}
}

internal sealed partial class ClickableElement
{
	public override void Render(Connection connection)
	{
		connection.Write(AbsoluteLeft, AbsoluteTop, Caption, Colors, IsFocused);
	}
}

internal sealed partial class LabelElement
{
	public override void Render(Connection connection)
	{
		string text = Text ?? "";
		int left = IsCentered ? Math.Max(0, (Width - text.Length) / 2) : 0;
		connection.Write(AbsoluteLeft + left, AbsoluteTop, text, Colors);
	}
}

internal partial class TextBoxElement
{
	public override void Render(Connection connection)
	{
		string text = string.IsNullOrEmpty(Text) ? Placeholder : Text;
		connection.Write(AbsoluteLeft, AbsoluteTop, textPrefix + (text ?? "").PadRight(Math.Max(0, Width - (textPrefix + textSuffix).Length)) + textSuffix, Colors, IsFocused);
	}
}

internal sealed partial class ListBoxElement<T>
{
	public override void Render(Connection connection)
	{
		var items = Items?.ToList() ?? entries ?? new System.Collections.Generic.List<T>();
		for (int i = 0; i < items.Count && i < Math.Max(Height, 1); i++)
		{
			string text = TextSelector != null ? TextSelector(items[i]) : items[i]?.ToString();
			connection.Write(AbsoluteLeft, AbsoluteTop + i, text, Colors, Equals(items[i], SelectedItem));
		}
	}
}

internal sealed partial class PageElement
{
	public override void Render(Connection connection)
	{
		foreach (var button in Buttons ?? buttons ?? new System.Collections.Generic.List<ButtonElement>())
			button.Render(connection);
	}
}

internal sealed partial class SelectionElement
{
	public override void Render(Connection connection)
	{
		connection.Write(AbsoluteLeft, AbsoluteTop, IsOpen ? "[*]" : "[ ]", Colors, IsFocused);
	}
}

internal sealed partial class CaptionedContainer
{
	public override void Render(Connection connection)
	{
		connection.Write(AbsoluteLeft, AbsoluteTop, Caption, Colors);
		base.Render(connection);
	}
}

internal sealed partial class TitledContainer
{
	public override void Render(Connection connection)
	{
		connection.Write(AbsoluteLeft + Math.Max(0, (Width - (Title ?? "").Length) / 2), AbsoluteTop, Title, Colors);
		base.Render(connection);
	}
}
