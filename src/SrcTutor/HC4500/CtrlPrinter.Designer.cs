namespace HC4500
{
    partial class CtrlPrinter
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 
            // CtrlPrinter
            // 
            this.RadioPainter = CommonLib.RadioPainter.Standard;
            this.Name = "CtrlPrinter";
            this.Size = new System.Drawing.Size(325, 192);
            this.Load += new System.EventHandler(this.CtrlPrinter_Load);
        }

        #endregion
    }
}
