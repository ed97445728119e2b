using System.Windows.Forms;
using CommonLib;
using CommonLib.Log;
using CommonLib.Windows;
using FunkCommon;
using FunkCommon.Key;

sealed class RenbelixCallNotifier : OptionsPageBase
{
    private RenbelixCallContext UserInputHelper { get { return Context as RenbelixCallContext; } }

}
