using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Aufgaben;
using CommonLib;
using CommonLib.Attributes;
using CommonLib.Log;
using CommonLib.Others;
using CommonLib.Rechte;
using CommonLib.Settings;
using UkwTransmission;

internal sealed class ModelInfo
{
	private readonly FunkModel _tmode;

	private readonly Type _tresxtype;

	public FunkModel Model => _tmode;

	public Type ModelType => _tresxtype;

	public string Name { get; }

	public byte Channel { get; }

	public string Description { get; }
}
