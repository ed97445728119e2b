/*
 * Sets up a receive controller: forwards a_SQL_GRENZE and the fixed value 9 to the base, then
 * assigns SqlRauschen a sound read from Sounds/M503/rauschen.wav under Application.StartupPath.
 */
using System.IO;
using System.Windows.Forms;
using Sound;

namespace FunkCommon.FunkShared
{
    public sealed class EmpfangsControllerM503 : EmpfangsController
    {
        public EmpfangsControllerM503(int a_SQL_GRENZE, Control owner) : base(a_SQL_GRENZE, 9)
        {
            var datei = Path.Combine(Application.StartupPath, "Sounds", "M503", "rauschen.wav");
            SqlRauschen = new SoundDatei(owner, datei, true);
        }
    }
}
