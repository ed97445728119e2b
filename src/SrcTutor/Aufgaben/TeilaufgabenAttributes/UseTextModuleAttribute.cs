using System;

namespace Aufgaben.TeilaufgabenAttributes
{
	/// <summary>
	/// Kennzeichnet eine Texteigenschaft, in die Textbausteine der Aufgabensammlung eingesetzt werden.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class UseTextModuleAttribute : Attribute
	{
	}
}
