/*
 * Event data for a radio model change, carrying the new model and the device instances before and
 * after it. All three values are set once in the constructor and are read-only outside.
 */
using System;
using FunkCommon;

internal sealed class RadioModelChangedArgs : EventArgs {
    public ModelInfo Model { get; private set; }
    public BasisFunkGeraet PreviousInstance { get; private set; }
    public BasisFunkGeraet NewInstance { get; private set; }

    #region Init
    internal RadioModelChangedArgs(ModelInfo model, BasisFunkGeraet previousInstance, BasisFunkGeraet newInstance) {
        Model = model;
        PreviousInstance = previousInstance;
        NewInstance = newInstance;
    }
    #endregion Init
}
