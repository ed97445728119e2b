/*
 * Records whether a type is bound and resolved, and which Type is bound, as three independent
 * settable values.
 */
using System;

internal sealed class TypeBinding
{

    /// <summary>
    /// No setter checks the others, so IsBound can be true while BoundType is still null.
    /// </summary>
    bool _isBound;
    bool _isResolved;
    Type _boundType;

    #region Public-Properties

    public bool IsBound
    {
        get { return _isBound; }
        set
        {
            _isBound = value;
        }
    }

    public bool IsResolved
    {
        get { return _isResolved; }
        set
        {
            _isResolved = value;
        }
    }

    public Type BoundType
    {
        get { return _boundType; }
        set
        {
            _boundType = value;
        }
    }

    #endregion //Public-Properties

}
