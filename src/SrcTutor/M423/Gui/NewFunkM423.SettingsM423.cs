/*
 * Settings control that edits M423 settings through two combo boxes, one for the menu mode and one
 * for the channel selection mode, grouped in a double-buffered group box; the typed properties
 * read and write the combo boxes' selected items directly.
 */
using System.Windows.Forms;
using FunkCommon;
using M423.Logic;

namespace M423.Gui
{
    public class SettingsM423 : RadioSettingsUkwControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CommonLib.Controls.DoubleBufferedGroupBox gbMenuMode;
        private ComboBox cbsMenuMode;
        private Label lblMenuModeZweimannbedienung;
        private Label lblChannelsSelection;
        private Label lblChannelsSelectionModus;
        private ComboBox cbsChannelsSelection;

        internal M423Einstellungen Config
        {
            // Null when Einstellungen holds anything other than an M423Einstellungen.
            get { return Einstellungen as M423Einstellungen; }
        }

        private MenuMode MenuMode
        {
            // The explicit cast throws if the selected item is not a MenuMode.
            get { return (MenuMode)cbsMenuMode.SelectedItem; }
            set { cbsMenuMode.SelectedItem = value; }
        }

        private ChannelsSelectionMode ChannelsSelectionMode
        {
            get { return (ChannelsSelectionMode)cbsChannelsSelection.SelectedItem; }
            set { cbsChannelsSelection.SelectedItem = value; }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer, and only once it has been created.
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
            gbMenuMode = new CommonLib.Controls.DoubleBufferedGroupBox();
            cbsMenuMode = new ComboBox();
            lblMenuModeZweimannbedienung = new Label();
            lblChannelsSelection = new Label();
            lblChannelsSelectionModus = new Label();
            cbsChannelsSelection = new ComboBox();
            // 
            // gbMenuMode
            // 
            gbMenuMode.Location = new System.Drawing.Point(6, 16);
            gbMenuMode.Name = "gbMenuMode";
            // 
            // cbsMenuMode
            // 
            cbsMenuMode.Location = new System.Drawing.Point(140, 18);
            cbsMenuMode.Name = "cbsMenuMode";
            // 
            // lblMenuModeZweimannbedienung
            // 
            lblMenuModeZweimannbedienung.Location = new System.Drawing.Point(15, 17);
            lblMenuModeZweimannbedienung.Name = "lblMenuModeZweimannbedienung";
            // 
            // lblChannelsSelection
            // 
            lblChannelsSelection.Location = new System.Drawing.Point(15, 41);
            lblChannelsSelection.Name = "lblChannelsSelection";
            // 
            // lblChannelsSelectionModus
            // 
            lblChannelsSelectionModus.Location = new System.Drawing.Point(15, 65);
            lblChannelsSelectionModus.Name = "lblChannelsSelectionModus";
            // 
            // cbsChannelsSelection
            // 
            cbsChannelsSelection.Location = new System.Drawing.Point(140, 42);
            cbsChannelsSelection.Name = "cbsChannelsSelection";
        }

        #endregion
    }
}
