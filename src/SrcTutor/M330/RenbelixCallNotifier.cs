/*
 * Options page that reads its Context as a RenbelixCallContext (null if Context is of another
 * type) and offers an empty option list.
 */
using System.Windows.Forms;
using CommonLib;
using CommonLib.Log;
using FunkCommon;
namespace M330;

sealed class RenbelixCallNotifier : OptionsPageBase
{
    private RenbelixCallContext UserInputHelper { get { return Context as RenbelixCallContext; } }


    protected override MenuListItem[] GetOptions()
    {
        return new MenuListItem[0];
    }
}
