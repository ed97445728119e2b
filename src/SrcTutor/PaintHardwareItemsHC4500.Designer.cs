partial class DeviceStatusPanel
{
    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.iconicButton = new MisaTor.Advanced.IconicButton();
        ((System.ComponentModel.ISupportInitialize)(this.iconicButton)).BeginInit();
        this.SuspendLayout();
        // 
        // iconicButton (Ein/Aus)
        // 
        this.iconicButton.ImageUp = HC4500.Properties.Resources.Image02;
        this.iconicButton.Location = new System.Drawing.Point(12, 12);
        this.iconicButton.Name = "iconicButton";
        this.iconicButton.Size = new System.Drawing.Size(32, 32);
        this.iconicButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.iconicButton_MouseDown);
        this.iconicButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.iconicButton_MouseUp);
        // 
        // DeviceStatusPanel
        // 
        this.Controls.Add(this.iconicButton);
        this.Name = "DeviceStatusPanel";
        this.Size = new System.Drawing.Size(530, 350);
        ((System.ComponentModel.ISupportInitialize)(this.iconicButton)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
