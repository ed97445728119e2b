namespace HC4500
{
    partial class FunkHC4500B
    {
        #region Designer unterstützte Methoden
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // FunkHC4500B
            // 
            this.BackColor = System.Drawing.Color.Tomato;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Name = "FunkHC4500B";
            this.RadioPainter = CommonLib.RadioPainter.Standard;
            this.SelectedIdentTab = 0;
            this.Size = new System.Drawing.Size(890, 400);
            this.ResumeLayout(false);
            this.Selected += new MisaTor.PaintControls.FunkAccessories.RadioItemHandler(this.DeviceLibrary_Selected);
            this.Deselected += new MisaTor.PaintControls.FunkAccessories.RadioItemHandler(this.DeviceLibrary_Deselected);
        }
        #endregion
    }
}
