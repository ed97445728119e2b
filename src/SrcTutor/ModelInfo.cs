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

/// <summary>
/// Wraps one radio model, meaning its FunkModel attribute and the device class that attribute
/// annotates, so the model can be listed by its full name and a device created on demand.
/// </summary>
internal sealed class ModelInfo
{
	private readonly FunkModel _model;

	private readonly Type _modelType;

	public FunkModel Model => _model;

	public Type ModelType => _modelType;

	public string Name { get; }

	public byte Channel { get; }

	public string Description { get; }

	/// <summary>Ein Funkgerätemodell: die Klasse mit ihrem <see cref="FunkModel"/>-Attribut.</summary>
	public ModelInfo(FunkModel model, Type modelType)
	{
		_model = model;
		_modelType = modelType;
		Name = model.ModelName;
		Description = model.FullModelName;
	}

	/// <summary>Erzeugt ein neues Gerät dieses Modells.</summary>
	public BasisFunkGeraet CreateDevice()
	{
		// The model type needs a public parameterless constructor and must derive from
		// BasisFunkGeraet; otherwise CreateInstance or the cast throws.
		var geraet = (BasisFunkGeraet)Activator.CreateInstance(_modelType);
		// Gives the new device its model attribute, so each device knows which model it was built
		// from.
		geraet.ModelInfo = _model;
		return geraet;
	}

	public override string ToString() => Description;
}
