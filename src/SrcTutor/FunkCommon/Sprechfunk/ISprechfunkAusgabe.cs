/*
 * Output side of voice radio. AusgabeType names the output kinds. An ISprechfunkAusgabe receives
 * data for a target channel, can be cancelled, signals start and end, and takes frequency, volume
 * and SQL settings.
 */
using System;

namespace FunkCommon.Sprechfunk
{
	public enum AusgabeType
	{
		KeineAusgabe = 0
		,SprechBlase = 1
		,AudioImpuls = 2
		,AufgabenDiktafon = 3
        ,DirX = 4
	}

	public interface ISprechfunkAusgabe : ISprechfunkControl
	{
		void Empfange(Object daten, long zielKanal);

		void Abbrechen();
		
		bool IsEmpfangPossible(long channel);

		event Action<ISprechfunkAusgabe> AusgabeGestartet;
		event Action<ISprechfunkAusgabe> AusgabeBeendet;

		bool IsWiedergabe { get; }
		AusgabeType Typ { get; }

		void SetFrequency(long frequency);
		void SetVolume(int volume);
        void SetSql(int sql, int sqlGrenze);
    }
}
