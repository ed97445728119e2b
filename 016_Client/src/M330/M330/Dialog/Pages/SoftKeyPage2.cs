using MisaTor.Advanced;
using M330.Display;

abstract class SoftKeyPage2 : DPage
{
    private readonly DSoftKeys _ownSoftKeys;

    public DSoftKeys SoftKeys { get; }

    public DSoftKeys OwnSoftKeys
    {
        get { return _ownSoftKeys; }
    }
}
