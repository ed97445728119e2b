using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Aufgaben;
using CommonLib;
using CommonLib.Attributes;
using CommonLib.Log;
using CommonLib.Others;
using CommonLib.Rechte;
using FunkCommon;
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

	/// <summary>Ein Funkgerätemodell: die Klasse mit ihrem <see cref="FunkModel"/>-Attribut.</summary>
	public ModelInfo(FunkModel model, Type modelType)
	{
		_tmode = model;
		_tresxtype = modelType;
		Name = model.ModelName;
		Description = model.FullModelName;
	}

	/// <summary>Erzeugt ein neues Gerät dieses Modells.</summary>
	public BasisFunkGeraet avx()
	{
		var geraet = (BasisFunkGeraet)Activator.CreateInstance(_tresxtype);
		geraet.ModelInfo = _tmode;
		return geraet;
	}

	public override string ToString() => Description;
}
