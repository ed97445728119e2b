/*
 * Base for indexed setting bar pages: Index is freely settable, Level is supplied by subclasses.
 */
using M423.Views;
namespace M423;
abstract class IndexedItemBase : DisplayPageBase<SettingBarPage>
{
    private readonly bool isReadOnly;
    private int index;

    protected abstract int Level { get; set; }

    public int Index
    {
        get { return index; }
        set { index = value; }
    }
}
