using FunkCommon.Brasavio;

namespace Aufgaben.Teilaufgaben
{
	public interface ITeilAufgabeAllowedBrasavioLogin
	{
		OceanRegion[] AllowedOceanRegions { get; set; }
	}
}
