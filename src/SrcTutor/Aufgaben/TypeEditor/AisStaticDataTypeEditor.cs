using System;
using System.ComponentModel;
using System.Drawing.Design;
using FunkCommon.Ais;

namespace Aufgaben.TypeEditor
{
	/// <summary>
	/// Die Schaltflaeche „…“ legt die statischen Daten eines AIS-Ziels an (mit dessen MMSI und Stationsklasse)
	/// bzw. entfernt sie wieder.
	/// </summary>
	public class AisStaticDataTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (value != null)
				return null;
			var target = context?.Instance as AisSimulatedTarget;
			return new AisStaticReport
			{
				Mmsi = target?.Mmsi,
				StationClass = target?.StationClass ?? AisStationClass.ClassA,
				UtcTime = DateTime.UtcNow,
			};
		}
	}
}
