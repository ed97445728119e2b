/*
 * Declares the start form as a subclass of SplashBase with its own component container.
 */
using System.Windows.Forms;
using CommonLib.Design;
using ALRATO.AutoUpdate.Shared;
using Shared.Lizenz;

namespace Src_Tutor
{
    public partial class FormStart : CommonLib.Design.SplashBase
    {
        private System.ComponentModel.IContainer components;
    }

}
