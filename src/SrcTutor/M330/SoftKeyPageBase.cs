/*
 * Abstract input page base: subclasses implement SetText, Validate does nothing unless overridden,
 * and the empty-input and auto-finish options are fixed once constructed.
 */
using M330.Display;
namespace M330;

internal abstract partial class SoftKeyPageBase : PageBase<IInputPage>, IValidatable
{
    private readonly bool _allowEmpty;
    private readonly bool _autoFinish;
    protected readonly DSoftKey softKey;

    protected abstract void SetText(string text);

    public virtual void Validate() {
    }
}
