using System.Windows.Forms;
using CommonLib.Design;
using CommonLib.Diagnostic;
using ALRATO.AutoUpdate.Shared;
using Shared.Lizenz;

namespace Src_Tutor
{
    public class FormStart : CommonLib.Design.SplashBase
    {
        private System.ComponentModel.IContainer components;
    }

}
