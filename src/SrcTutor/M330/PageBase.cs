/*
 * Generic abstract page base over an IDisplayPage type, adding a static logger.
 */
using System.Windows.Forms;
using M330.Display;
using MisaTor.Advanced;
using M330.Interfaces;
namespace M330;

internal abstract class PageBase<T> : DualPageBase<T> where T : IDisplayPage
{
    private static readonly CommonLib.Log.ILog Log;
}
