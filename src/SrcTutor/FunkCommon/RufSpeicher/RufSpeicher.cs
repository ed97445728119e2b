/*
 * Keeps a bounded history of received calls with a read flag, as a generic store for any item and
 * a RenbelixCall store that can also filter by call type. Each add wraps the item with its receive
 * time and a UTC creation time, appends it and drops the oldest entry once the count passes the
 * maximum, so index 0 is the oldest kept entry and the last index the newest. Callers read through
 * list copies or by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FunkCommon.Renbelix;

namespace FunkCommon.RufSpeicher
{
    [Serializable]
    public class RufSpeicher<TStoreItem>
    {
        /// <summary>
        /// Not validated: with zero or a negative maximum, every add removes the entry it just
        /// added, leaving the list empty while still returning that entry.
        /// </summary>
        private readonly int _maxEintraege;

        private readonly List<RufSpeicherEintragBase<TStoreItem>> _rufliste = new List<RufSpeicherEintragBase<TStoreItem>>();

        public RufSpeicher(int maxEintraege)
        {
            _maxEintraege = maxEintraege;
        }

        public int MaxEintraege
        {
            get { return _maxEintraege; }
        }

        public int Anzahl
        {
            get { return _rufliste.Count; }
        }

        public bool HatUngelesene
        {
            get
            {
                return _rufliste.Any(eintrag => !eintrag.IsGelesen);
            }
        }

        /// <summary>
        /// Add a "Ruf" (a Item to store).
        /// </summary>
        /// <param name="ruf">the item you want to save</param>
        /// <param name="dateTime">the point of time it was received.</param>
        /// <returns>The new Speicher-Entry/item</returns>
        public RufSpeicherEintragBase<TStoreItem> AddEintrag(TStoreItem ruf, DateTime dateTime)
        {
            var rufSpeicherEintrag = new RufSpeicherEintragBase<TStoreItem>(ruf, dateTime);
            _rufliste.Add(rufSpeicherEintrag);

            // One removal per add is enough because every add path trims. Example with a maximum
            // of 3: holding A, B, C and adding D gives 4 > 3, so A at index 0 goes, leaving B, C,
            // D.
            if (_rufliste.Count > _maxEintraege)
            {
                _rufliste.RemoveAt(0);
            }

            return rufSpeicherEintrag;
        }

        public RufSpeicherEintragBase<TStoreItem> AddEintrag(TStoreItem ruf)
        {
            // Uses local DateTime.Now as the receive time, while the entry's CreationDatum is
            // recorded in UTC.
            return AddEintrag(ruf, DateTime.Now);
        }

        public void RemoveEintrag(int nr)
        {
            // Only the upper bound is checked: an index at or past the count is ignored, but a
            // negative index reaches RemoveAt, which throws ArgumentOutOfRangeException.
            if (_rufliste.Count > nr)
            {
                _rufliste.RemoveAt(nr);
            }
        }

        public List<RufSpeicherEintragBase<TStoreItem>> GetListe()
        {
            // Shallow copy: adding to or removing from the result leaves the store untouched, but
            // the entries are the same objects, so setting IsGelesen on one changes the stored
            // entry.
            return _rufliste.ToList(); //kopie
        }

        /// <summary>
        /// Returns null instead of throwing for any index outside 0 to Count - 1.
        /// </summary>
        public RufSpeicherEintragBase<TStoreItem> GetEintrag(int index)
        {
            if (index < 0)
            {
                return null;
            }

            if (index >= _rufliste.Count)
            {
                return null;
            }

            return _rufliste[index];
        }

        public void Clear()
        {
            _rufliste.Clear();
        }

        public void RemoveEintrag(RufSpeicherEintragBase<TStoreItem> eintrag)
        {
            if (eintrag != null)
            {
                // List.Remove uses Equals, which the entry classes here do not override, so only
                // that same entry object is removed; an entry not in the store is ignored.
                _rufliste.Remove(eintrag);
            }
        }
    }



    /// <summary>
    /// Same bounded store as the generic version, written out for RenbelixCall entries so that
    /// calls can be filtered, looked up and checked by their Typ.
    /// </summary>
    [Serializable]
    public class RufSpeicher
    {
        private readonly int _maxEintraege;

        private readonly List<RufSpeicherEintrag> _rufliste = new List<RufSpeicherEintrag>();

        public RufSpeicher(int maxEintraege)
        {
            _maxEintraege = maxEintraege;
        }

        public int MaxEintraege
        {
            get { return _maxEintraege; }
        }

        public int Anzahl
        {
            get { return _rufliste.Count; }
        }

        public bool HatUngelesene
        {
            get
            {
                return _rufliste.Any(eintrag => !eintrag.IsGelesen);
            }
        }

        /// <summary>
        /// Add a "Ruf" (a Item to store).
        /// </summary>
        /// <param name="ruf">the item you want to save</param>
        /// <param name="dateTime">the datetime the item was received.</param>
        /// <returns>The new Speicher-Entry/item</returns>
        public RufSpeicherEintrag AddEintrag(RenbelixCall ruf, DateTime dateTime)
        {
            var rufSpeicherEintrag = new RufSpeicherEintrag(ruf, dateTime);
            _rufliste.Add(rufSpeicherEintrag);

            if (_rufliste.Count > _maxEintraege)
            {
                _rufliste.RemoveAt(0);
            }

            return rufSpeicherEintrag;
        }

        /// <summary>
        /// Behaves like the timed overload: the entry constructor chains to DateTime.Now, and
        /// trimming follows the same rule.
        /// </summary>
        public RufSpeicherEintrag AddEintrag(RenbelixCall ruf)
        {
            var rufSpeicherEintrag = new RufSpeicherEintrag(ruf);
            _rufliste.Add(rufSpeicherEintrag);

            if (_rufliste.Count > _maxEintraege)
            {
                _rufliste.RemoveAt(0);
            }

            return rufSpeicherEintrag;
        }

        public void RemoveEintrag(int nr)
        {
            if (_rufliste.Count > nr)
            {
                _rufliste.RemoveAt(nr);
            }
        }

        public List<RufSpeicherEintrag> GetListe()
        {
            var copyRufliste = new List<RufSpeicherEintrag>();
            foreach (var rufSpeicherEintrag in _rufliste)
            {
                copyRufliste.Add(rufSpeicherEintrag);
            }
            return copyRufliste;
        }

        /// <summary>
        /// Filtered copy in storage order, oldest first, holding the same entry objects as the
        /// store.
        /// </summary>
        public List<RufSpeicherEintrag> GetListe(eRenbelixCallTyp typ)
        {
            var copyRufliste = new List<RufSpeicherEintrag>();
            foreach (var rufSpeicherEintrag in _rufliste)
            {
                if (rufSpeicherEintrag.Ruf.Typ == typ)
                {
                    copyRufliste.Add(rufSpeicherEintrag);
                }
            }
            return copyRufliste;
        }


        public bool IstVorhanden(eRenbelixCallTyp typ)
        {
            foreach (var rufSpeicherEintrag in _rufliste)
            {
                if (rufSpeicherEintrag.Ruf.Typ == typ)
                {
                    return true;
                }
            }
            return false;
        }

        public RufSpeicherEintrag GetEintrag(int index)
        {
            if (index < 0)
            {
                return null;
            }

            if (index >= _rufliste.Count)
            {
                return null;
            }

            return _rufliste[index];
        }

        public void Clear()
        {
            _rufliste.Clear();
        }

        /// <summary>
        /// The index counts only entries of the given type. Example with types A, B, A stored:
        /// index 1 for A skips B and returns the third entry. A negative index never matches and
        /// gives null, as does any index past the matching entries.
        /// </summary>
        public RufSpeicherEintrag GetEintrag(int index, eRenbelixCallTyp typ)
        {
            int myIndex = -1;

            if (index < _rufliste.Count)
            {
                foreach (var rufSpeicherEintrag in _rufliste)
                {
                    if (rufSpeicherEintrag.Ruf.Typ == typ )
                    {
                        myIndex++;

                        if (myIndex == index)
                        {
                            return rufSpeicherEintrag;
                        }                        
                    }
                }
            }

            return null;
        }

        public void RemoveEintrag(RufSpeicherEintrag eintrag)
        {
            if (eintrag != null)
            {
                _rufliste.Remove(eintrag);
            }
        }
    }

    [Serializable]
    public class RufSpeicherEintragBase<TStoreItem>
    {
        private readonly DateTime _deviceDatum;
        /// <summary>
        /// The receive time comes from the caller, local DateTime.Now when none is given, while the
        /// creation time is taken at construction in UTC, so the two can differ in kind as well as
        /// value.
        /// </summary>
        private readonly DateTime _creationDatum;

        public RufSpeicherEintragBase(TStoreItem ruf) 
            : this(ruf, DateTime.Now)
        {
        }

        public RufSpeicherEintragBase(TStoreItem ruf, DateTime dateTime)
        {
            Ruf = ruf;
            // New entries start unread, which keeps HatUngelesene true until a caller sets
            // IsGelesen.
            IsGelesen = false;
            _deviceDatum = dateTime;
            _creationDatum = DateTime.UtcNow;
        }

        public DateTime DeviceDatum
        {
            get { return _deviceDatum; }
        }

        public DateTime CreationDatum
        {
            get { return _creationDatum; }
        }


        public TStoreItem Ruf { get; set; }

        public bool IsGelesen { get; set; }


    }

    [Serializable]
    public class RufSpeicherEintrag : RufSpeicherEintragBase<RenbelixCall>
    {
        public RufSpeicherEintrag(RenbelixCall ruf) : base(ruf)
        {
        }

        public RufSpeicherEintrag(RenbelixCall ruf, DateTime dateTime) : base(ruf, dateTime)
        {
        }
    }
}
