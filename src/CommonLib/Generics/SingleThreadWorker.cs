using System;
using System.Collections.Generic;
using System.Threading;

namespace CommonLib.Generics
{
    /// <summary>
    /// Dient dabei Senke auf einen Thread auszulagern um diesen vom eigentlich Wiederholenden Ablauf zu entlasten. 
    /// </summary>
    public class SingleThreadWorker
    {
        readonly object _lock;
        readonly object _lockRun;
        Thread _thread;
        /// <summary>
        /// CancellationToken is a struct, so this field is a copy taken when assigned.
        /// </summary>
        CancellationToken _cancellationToken;
        /// <summary>
        /// The reference is readonly but the list's contents change, so access to it needs the
        /// lock.
        /// </summary>
        readonly List<PendingAction> _resource;
        SemaphoreSlim _semaphore;
        bool _discardRemaining;

        internal class PendingAction
        {
            int _id;
            Action _work;

            public int Id { get; set; }
            public Action Work { get; set; }
        }
    }
}
