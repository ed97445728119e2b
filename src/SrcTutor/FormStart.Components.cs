using System.Drawing;
using System.Windows.Forms;
using Src_Tutor.Properties;

namespace Src_Tutor
{
    /// <summary>
    /// Das Startbild, solange das Hauptfenster aufgebaut wird.
    /// </summary>
    public partial class FormStart
    {
        public FormStart()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            BackgroundImage = SrcTutorRes.Logo;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(400, 240);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Application.ProductName;
            Name = "FormStart";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
