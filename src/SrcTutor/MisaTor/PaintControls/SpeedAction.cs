/*
 * Holds a timer, an action on a value of type T, the current value and an index into the int array
 * SpeedTrail.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;

namespace MisaTor.PaintControls
{
    public class SpeedAction<T>
    {
        protected readonly Timer speedTimer;
        protected readonly Action<T> DoAction;
        protected T speedAction;
        protected int trailIndex;

        public int[] SpeedTrail { get; set; }
    }
}
