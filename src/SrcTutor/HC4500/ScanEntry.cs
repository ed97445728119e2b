/*
 * Stores a named, indexed entry with three TransmitPhase values for start, middle and end, each
 * kept in its own field and set independently.
 */
using System;

namespace HC4500;

internal sealed class ScanEntry
{

    string _name;
    int _index;
    /// <summary>
    /// No setter compares the three phases, so start, middle and end may hold the same value or any
    /// combination the caller chooses.
    /// </summary>
    TransmitPhase _startState;
    TransmitPhase _middleState;
    TransmitPhase _endState;

    #region Public-Properties

    public string Name
    {
        get { return _name; }
        set
        {
            _name = value;
        }
    }

    public int Index
    {
        get { return _index; }
        set
        {
            _index = value;
        }
    }

    public TransmitPhase StartState
    {
        get { return _startState; }
        set
        {
            _startState = value;
        }
    }

    public TransmitPhase MiddleState
    {
        get { return _middleState; }
        set
        {
            _middleState = value;
        }
    }

    public TransmitPhase EndState
    {
        get { return _endState; }
        set
        {
            _endState = value;
        }
    }

    #endregion //Public-Properties

}
