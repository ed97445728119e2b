/*
 * Groups four DSoftKey instances, created in the constructor and kept in a list in the order
 * SoftKey1 to SoftKey4. Enumerating the collection walks that list, and SoftKeyPage2 places the
 * keys in quarter-width columns from left to right in this order. Alongside them it keeps a lock
 * object, a Paint event and state for blinking, silencing, column layout, offsets and a page
 * index.
 */
using System.Collections;
using System.Collections.Generic;
using CommonLib;
using CommonLib.Log;
using System;
using System.Timers;

namespace M330.Display
{
    public partial class DSoftKeys : IEnumerable
    {
        private readonly List<DSoftKey> _softKeys;
        private System.Timers.Timer _timer;
        private readonly object _lock;
        private bool _isBlinking;

        public event Action Paint;

        public bool IsFreezed { get; set; }

        public DSoftKey SoftKey1 { get; }
        public DSoftKey SoftKey2 { get; }
        public DSoftKey SoftKey3 { get; }
        public DSoftKey SoftKey4 { get; }
        public bool HasItems { get; }

        public int Count { get; }
        public bool TakesMoreThanFourPlaces { get; }

        private int _silencedCounter;
        private bool _isSilenced;
        private bool _isPainting;
        private int _columnCount;
        private float _offset;
        private const float OffsetSilenced = 2.5f;
        private const float OffsetNormal = 6f;
        private float _columnWidth;
        private int _pageIndex;

        /// <summary>
        /// Yields 4 while _silencedCounter is above zero and 5 otherwise, so a counter of 2 gives 4
        /// and a counter of 0 gives 5.
        /// </summary>
        private int dividerForFourColumns => _silencedCounter > 0 ? 4 : 5;

        private int easterEggCounter { get; set; }

        public IEnumerator GetEnumerator()
        {
            return _softKeys.GetEnumerator();
        }

        public DSoftKeys()
        {
            _lock = new object();
            SoftKey1 = new DSoftKey();
            SoftKey2 = new DSoftKey();
            SoftKey3 = new DSoftKey();
            SoftKey4 = new DSoftKey();
            _softKeys = new List<DSoftKey> { SoftKey1, SoftKey2, SoftKey3, SoftKey4 };
        }
    }
}
