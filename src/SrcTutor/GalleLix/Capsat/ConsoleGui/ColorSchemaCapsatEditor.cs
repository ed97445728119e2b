/*
 * Serializable colour settings for an editor. A ColorSchema subclass names four colour pairs:
 * normal text, marked text, ruler line and status line. Each pair is a background and a foreground
 * console colour.
 */
using GalleLix.Capsat.ConsoleGui;
using System;

namespace GalleLix.Capsat.ConsoleGui
{
	[Serializable]
	internal sealed class ColorSchemaCapsatEditor : ColorSchema
	{
		public ColorPair TextNormal { get; set; }
		public ColorPair TextMarked { get; set; }
		public ColorPair RulerLine { get; set; }
		public ColorPair StatusLine { get; set; }
	}

	[Serializable]
	internal struct ColorPair
	{
		public ColorPair(ConsoleColor background, ConsoleColor foreground) { Background = background; Foreground = foreground; }

		public ConsoleColor Background { get; set; }
		/// <summary>
		/// The private setter leaves the constructor as the only shown way to set it.
		/// </summary>
		public ConsoleColor Foreground { get; private set; }
	}
}
