/*
 * Does the same as the M503 controller with the value 9, but resolves Sounds/M505/rauschen.wav
 * against the AppDomain's ApplicationBase directory rather than Application.StartupPath.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Sound;

namespace FunkCommon.FunkShared
{
    public sealed class EmpfangsControllerM505 : EmpfangsController
    {
        public EmpfangsControllerM505(int a_SQL_GRENZE, Control owner) : base(a_SQL_GRENZE, 9)
        {
            var datei = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Sounds", "M505", "rauschen.wav");
            SqlRauschen = new SoundDatei(owner, datei, true);
        }
    }
}
