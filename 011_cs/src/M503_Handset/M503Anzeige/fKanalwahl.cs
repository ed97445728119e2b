using System.Collections.Generic;
using FunkCommon;
using M503;
using FunkCommon.UKWFkt;

namespace M503 
{
    public sealed class ClSoundfunktion  
    {
        private System.Windows.Forms.Timer rauschTimer;
        private string myAktSound;
        private bool myRauschen;
        private Dictionary<eM503Sound, Sound.SoundDatei> SoundTable;
        private ClRenbelixSetupContainer myRENBELIXSetup;

        public static bool IsEnabled { get; set; }

        private static bool veränderlich = false;

        

        public bool Rauschen  
        {
            set { }
        }

       

    }

}
