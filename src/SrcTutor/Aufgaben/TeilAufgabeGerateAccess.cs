using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Aufgaben.Ausfueherung;

namespace Aufgaben
{
	/// <summary>
	/// With DataContract, DataContractSerializer writes only members marked DataMember.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class TeilAufgabeGerateAccess : TeilAufgabe
	{
		public const string AufgabenTypeName = "Gerätezugriff";

		public abstract void InitGeraete(IFunkGeraetAufgaben geraet);
	}
}
