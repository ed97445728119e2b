using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using CommonLib.Acknowledges;
using CommonLib.Log;
using MisaTor.ControlHelper;
using FunkCommon;
using FunkCommon.Forms;
using FunkCommon.Brasavio;
using GalleLix.TalsaLin.Logic;

namespace GalleLix.TalsaLin
{
    public class TalsaLinForm : BasisFunkGeraet, IGeraetPartnerNumbersResolver
    {
        private static readonly ILog Log = null;

        public event Action<object, IList<BasisFunkGeraet>> PartnerRequested;

        private ReceiveWorker receiveWorker;

        private static readonly LesSettings DefaultSettings = new LesSettings();

        private LesSettings settings;

        private TabControl tabControl;
        private TabPage tabPage1;
        private LesSendControl lesSendControl;
        private LesReceiveControl lesReceiveControl;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private LesEgcControl lesEgcControl;
        private TabPage tabPage4;
        private LesOptionsControl lesOptionsControl;
        private TabPage tabPage5;
        private LesSimpleSend lesSimpleSend;
        private PictureBox pictureBox;

        public override object Einstellungen { get; set; }

        public bool AufgabenModus { get; set; } = false;
    }
}
