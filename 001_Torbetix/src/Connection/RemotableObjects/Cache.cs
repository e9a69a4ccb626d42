/*
 * Keeps a lock-guarded list of observers and passes each text it is given to every observer
 * attached at that moment, in the order they were attached.
 */
using System.Collections.Generic;

namespace RemotableObjects
{
    /// <summary>
    /// Hands each text that reaches MyRemotableObject to every attached observer.
    /// </summary>
    public static class Cache
    {
        private static readonly List<IObserver> _observers = new List<IObserver>();

        public static void Attach(IObserver observer)
        {
            lock (_observers)
                _observers.Add(observer);
        }

        public static void SetMessage(string text)
        {
            IObserver[] observers;
            // The list is copied under the lock so that Notify runs outside it, and an Attach made
            // meanwhile cannot disturb the loop.
            lock (_observers)
                observers = _observers.ToArray();
            foreach (var observer in observers)
                observer.Notify(text);
        }
    }
}
