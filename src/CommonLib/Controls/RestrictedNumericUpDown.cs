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

        /// <summary>Springt zum nächsten erlaubten Wert.</summary>
        public override void UpButton()
        {
            _nextNumber = NextAccepted(+1);
            if (_nextNumber == null)
                base.UpButton();
            else
                Value = _nextNumber.Value;
        }

        /// <summary>Springt zum vorigen erlaubten Wert.</summary>
        public override void DownButton()
        {
            _nextNumber = NextAccepted(-1);
            if (_nextNumber == null)
                base.DownButton();
            else
                Value = _nextNumber.Value;
        }

        /// <summary>Der nächste erlaubte Wert in Richtung <paramref name="step"/> innerhalb Minimum/Maximum; null ohne Vorgabe; der aktuelle am Rand.</summary>
        int? NextAccepted(int step)
        {
            if (_acceptedValuesTable == null || _acceptedValuesTable.Count == 0)
                return null;
            for (var v = (int)Value + step; v >= Minimum && v <= Maximum; v += step)
                if (_acceptedValuesTable.Contains(v))
                    return v;
            return (int)Value;
        }
    }
}
