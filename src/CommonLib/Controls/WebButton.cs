/*
 * UserControl holding three images, named for the normal, pointer-over and pressed states, each
 * exposed through a plain get-set property over its own field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLib.Controls
{
    public class WebButton : UserControl
    {
        private Image imageOver;
        private Image imageDown;
        private Image commonImage;
        private System.ComponentModel.IContainer components;

        public Image ImageOver { get => imageOver; set => imageOver = value; }
        public Image ImageDown { get => imageDown; set => imageDown = value; }
        public Image CommonImage { get => commonImage; set => commonImage = value; }
    }
}
