using System.ComponentModel;
using System.Linq;
using CommonLib.Controls;
using FunkCommon.Sprechfunk;

namespace FunkCommon.Sprechfunk
{
    public class ChannelUpDownControl : RestrictedNumericUpDown
    {
        /// <summary>
        ///  Required designer variable. 
        /// </summary>
        private IContainer components;

        public ChannelUpDownControl()
        {
            InitializeComponent();
            AcceptedValues = CreateChannelListAsInt();
        }

        private int[]CreateChannelListAsInt()
        {
            var renbelixChannels = ChannelInfosFactory.CreateDefaultRENBELIXChannelList();
            var result = renbelixChannels.Select(ci => ci.Nr).ToArray();
            return result;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

    }
}
