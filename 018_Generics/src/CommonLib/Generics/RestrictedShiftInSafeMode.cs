using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace CommonLib.Controls
{
    public class RestrictedNumericUpDown : NumericUpDown
    {
        System.Nullable<int> _nextNumber;
        int[] _acceptedValues;
        // Damit bei ständigen Prüfungen nicht immer alle Einträge durchsucht werden müssen
        HashSet<int> _acceptedValuesTable;
        System.ComponentModel.IContainer components;

        /// <summary>
        /// Der vorgegebene Wertebereich.
        /// </summary>
        public int[] AcceptedValues
        {
            get { return _acceptedValues; }
            set
            {
                _acceptedValues = value;

                // Hashtabelle erstellen
                _acceptedValuesTable = new HashSet<int>();
                foreach (int value_ in _acceptedValues)
                    _acceptedValuesTable.Add(value_);

                Debug.WriteLine(null, "!! HashSet erzeugt.");
            }
        }
    }
}
