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
		public ConsoleColor Bg { get; set; }
		public ConsoleColor Fg { get; private set; }
	}
}
