/*
 * Settings control for this radio, holding a port group box, ATIS output option controls and an
 * active checkbox; Settings casts the base Einstellungen to M330Einstellungen on every read.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FunkCommon;
using CommonLib.Controls;
using M330.Logic;
using System.Xml.Serialization;
using M330.Properties;
using MisaTor.Advanced;
using System.Drawing.Printing;
using Jalrotor.Framework.Devices;

namespace M330.Gui {        
    public class SettingsM330 : RadioSettingsUkwControl {
        private System.ComponentModel.IContainer components;
        DoubleBufferedGroupBox PortSettingsGroupBox;
        ComboBox cmbBoxAtisAusgabeOption;
        System.Windows.Forms.Label AtisAusgabeOptionLabel;
        CheckBox ATISAktivCheckBox;

        internal M330Einstellungen Settings {
            get {
                // The cast throws InvalidCastException if the base holds another type; a null
                // value passes through as null.
                return (M330Einstellungen)base.Einstellungen;
            }
        }

        private MenuMode UpdatedMenuMode {
            get;
            set;
        }
    }
}
