/*
 * Display control holding a channel number that starts at 1 and accepts any int.
 */
using System.Windows.Forms;

namespace M330.Display {
    public class DChannelSelectBox : DControl {
        private int channel = 1;

        public int Channel {
            get { return this.channel; }
            set { this.channel = value;}
        }
    }
}
