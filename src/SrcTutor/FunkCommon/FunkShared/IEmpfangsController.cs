/*
 * Contract for the receiving side. Outputs are registered with AddAusgabeControl, and
 * EmpfangeDaten delivers a message within a bounding rectangle. The controller also exposes the
 * current output, the busy state with change events, per-channel receive checks, SQL and volume
 * settings, and Start/Stop.
 */
using System;
using CommonLib.Log;
using System.Drawing;
using CommonLib.Shared;
using FunkCommon;
using System.Windows;
using FunkCommon.Sprechfunk;
using FunkCommon.RufSpeicher;
using CommonLib.Generics;

namespace FunkCommon.FunkShared {
	public interface IEmpfangsController
	{
		bool AddAusgabeControl(ISprechfunkAusgabe ausgabe);
		event EventHandler AufgabenBusyEvent;
		event EventHandler BusyChanged;
		void EmpfangeDaten(SprechfunkDaten meldung, Rectangle maxRectangle);

		bool IsBusy { get; }
		bool IsEmpfangPossible(int channel);

		void SetCurrentChannel(Int32 channel);
		void Start();
		void Stop();

		bool IsSqlTestValidForSending(DateTime startedSendTime);

		void SetMaxRectangle(Rectangle a_rectangle);

		void SetSQL(Int32 sql);
		void SetVolume(Int32 volume);

        ISprechfunkAusgabe AktAusgabe { get; }
    }
}
