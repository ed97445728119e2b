using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace M423.Gui
{
    partial class NewFunkM423
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private TurnKnobPanel turnKnobPanel;
        private Timer timer;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            turnKnobPanel = new TurnKnobPanel();
            timer = new Timer(components);
            // 
            // turnKnobPanel
            // 
            turnKnobPanel.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            turnKnobPanel.BackColor = System.Drawing.Color.Transparent;
            turnKnobPanel.Dock = DockStyle.Fill;
            turnKnobPanel.Location = new Point(0, 0);
            turnKnobPanel.Margin = new Padding(4);
            turnKnobPanel.Name = "turnKnobPanel";
            turnKnobPanel.Size = new Size(200, 200);
            turnKnobPanel.TabIndex = 2;
            // 
            // NewFunkM423
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(turnKnobPanel);
            Name = "NewFunkM423";
            Size = new Size(200, 200);
        }

        #endregion

    }
}
