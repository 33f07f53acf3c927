/*
 * Polls for remote change timestamps once per second and calls registered handlers when a key's
 * timestamp moves or its change has not yet been acknowledged. Callers register handlers per key
 * with Add, drop them with Remove, and acknowledge a shown change with View. All three share the
 * allNotifications map under syncRoot and by default pause the timer while they edit it. Each
 * tick, Update picks the eligible keys, asks Updater.Check for their timestamps, updates each
 * Notification's state and then runs the queued handlers outside the lock. Per-key Showtime, Show
 * and View state is mirrored into a static history, so it survives a key being removed and added
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class OnlineUpdateManager
    {
        /// <summary>
        /// Private, so the only instance is Current; the timer's due time of 0 makes the first
        /// Update run at once, after which Start and Stop control it.
        /// </summary>
        private OnlineUpdateManager()
        {
            Timer = new Timer(Update, null, 0, 1 * 1000);
        }
        private Timer Timer;
        /// <summary>
        /// Live registrations by key; an entry exists only while it has at least one handler, since
        /// Remove drops it when the delegate list becomes null.
        /// </summary>
        private Dictionary<string, Notification> allNotifications = new Dictionary<string, Notification>();
        private readonly object syncRoot = new object();

        public delegate void OnlineUpdateHandler();

        /// <summary>
        /// Per-key state; every setter writes through to the matching history entry when one
        /// exists, so history holds the latest Showtime, Show and View.
        /// </summary>
        private class Notification
        {
            private string Key;
            public OnlineUpdateHandler Delegates;

            /// <summary>
            /// Время показа
            /// </summary>
            private DateTime showtime;
            public DateTime Showtime 
            { 
                get { return showtime; }
                set 
                { 
                    showtime = value;
                    HistoryNotification hn;
                    if (history.TryGetValue(Key, out hn))
                    {
                        hn.Showtime = showtime;
                    }
                }
            }
            /// <summary>
            /// Set by Update once the key has been checked; while Show is true and View is false,
            /// Update leaves the key out of polling.
            /// </summary>
            private bool show;
            public bool Show 
            { 
                get { return show; } 
                set 
                { 
                    show = value;
                    HistoryNotification hn;
                    if (history.TryGetValue(Key, out hn))
                    {
                        hn.Show = show;
                    }
                } 
            }
            /// <summary>
            /// Здесь мы показывали всплывающее окно
            /// </summary>
            private bool view;
            public bool View 
            { 
                get { return view; } 
                set 
                { 
                    view = value;
                    HistoryNotification hn;
                    if (history.TryGetValue(Key, out hn))
                    {
                        hn.View = view;
                    }
                } 
            }

            /// <summary>
            /// Static, so it is shared by all notifications and is never cleared; entries outlive
            /// the Notification objects that created them.
            /// </summary>
            private static Dictionary<string, HistoryNotification> history = new Dictionary<string, HistoryNotification>();

            public Notification(string key, OnlineUpdateHandler delegates, DateTime showtime)
            {
                // Key is assigned first because the Showtime setter on the next line looks up
                // history by it.
                Key = key;
                Showtime = showtime;
                Delegates = delegates;
                HistoryNotification historyIn;
                // A re-added key takes its Show and View from history; a new key records its
                // defaults (both false) with the given showtime.
                if (history.TryGetValue(Key, out historyIn))
                {
                    Show = historyIn.Show;
                    View = historyIn.View;
                }else
                {
                    history.Add(Key, new HistoryNotification(Show, View, showtime));
                }
            }

            /// <summary>
            /// Returns null for a key that has never been registered.
            /// </summary>
            public static HistoryNotification GetHistory(string key)
            {
                HistoryNotification hn;
                if (history.TryGetValue(key, out hn)){
                    return hn;
                }else
                {
                    return null;
                }
            }
            public class HistoryNotification
            {
                public DateTime Showtime;
                public bool Show;
                public bool View;

                public HistoryNotification(bool show, bool view, DateTime showtime)
                {
                    this.Show = show;
                    this.View = view;
                    this.Showtime = showtime;
                }
            }
        }

        private void Update(object myObject)
        {
            // The timer is stopped for the whole tick so a slow Check cannot overlap the next
            // callback; each path that reaches the end restarts it.
            Stop();
            List<string> keys = new List<string>();
            lock (syncRoot)
            {
            // With nothing registered the method returns without calling Start, so polling stays
            // paused until Start runs again, as Add does with its default needStop.
            if (allNotifications.Count == 0)
                return;

            foreach(KeyValuePair<string, Notification> kvp in allNotifications)
            {
                if (kvp.Value.Delegates == null)
                    continue;
                // A change that was reported (Show) but not yet acknowledged through View is not
                // polled again.
                if (kvp.Value.Show && !kvp.Value.View)
                    continue;
                keys.Add(kvp.Key);
            }
            }
            if (keys.Count != 0)
            {
                // Results are matched to keys by position: verChanges[i] belongs to keys[i], and a
                // null entry is skipped.
                DateTime?[] verChanges = Updater.Check(keys.ToArray());
                // A failed check returns null; the timer is restarted so the next tick tries again.
                if (verChanges == null) { Start(); return; }

                List<OnlineUpdateHandler> toRun = new List<OnlineUpdateHandler>();
                lock (syncRoot)
                {
                for (int i = 0; i < verChanges.Length; i++)
                {
                    if (verChanges[i] == null)
                        continue;
                   
                    Notification not;
                    // The lookup is repeated because Add or Remove may have changed the map
                    // between the two locked sections.
                    if (allNotifications.TryGetValue(keys[i], out not) && not.Delegates != null)
                    {
                        // Example: a fresh key has View false, so its first non-null result fires
                        // the handler even if it equals the stored Showtime; after View(key) sets
                        // View true, the handler fires only when the returned time differs from
                        // Showtime.
                        if ((not.Showtime != verChanges[i]) || !not.View)
                        {
                            // Resetting View means the key is skipped on later ticks until View is
                            // called again.
                            not.View = false;
                            not.Showtime = verChanges[i].Value;
                            toRun.Add(not.Delegates);
                        }
                        not.Show = true;
                    }
                }
                }
                // Handlers run after the lock is released, so handler code does not run while
                // syncRoot is held.
                foreach (OnlineUpdateHandler handler in toRun)
                    handler();
            }
            Start();
        }

        /// <summary>
        /// Добавить контрол (форму, компонент и т.д.), который отслеживается обновлением
        /// </summary>
        /// <param name="key">Ключ</param>
        /// <param name="handler">Обработчик вызываемый при обновлении</param>
        /// <param name="needStop">Останавливать ли таймер на время изменения. По умолчанию true.</param>
        public void Add(string key, OnlineUpdateHandler handler, bool needStop = true)
        { 
            if (key == null)
            {
                throw new NullReferenceException("Параметр \"key\" не может быть NULL");
            }
            // With needStop false the timer keeps running and is not restarted here.
            if (needStop)
                Stop();
            Notification not;
           
            lock (syncRoot)
            {
            if (allNotifications.TryGetValue(key, out not))
            {
                // A further handler for an existing key is combined into the multicast delegate
                // and shares that key's state.
                not.Delegates += handler;
            }else
            {
                Notification newNotification = null;
                Notification.HistoryNotification historyNotification = null;
                // When history exists, the notification starts from the last known Showtime with
                // Show cleared, so the key is polled again even if it was waiting for View;
                // otherwise it starts from LocalConfiguration.GetDateTime().
                Notification.HistoryNotification historyNotificationIn = Notification.GetHistory(key);
                if (historyNotificationIn != null)
                {
                    historyNotification = historyNotificationIn;
                }
                if (historyNotification != null)
                {
                    newNotification = new Notification(key, handler, historyNotification.Showtime); 
                    newNotification.Show = false;
                }else
                {
                    newNotification = new Notification(key, handler, LocalConfiguration.GetDateTime()); 
                }
                allNotifications.Add(key, newNotification);
            }
            }
            if (needStop)
            Start();
        }

        /// <summary>
        /// Удалить контрол (форму, компонент и т.д.), который отслеживается обновлением
        /// </summary>
        /// <param name="key">Ключ</param>
        /// <param name="handler">Обработчик вызываемый при обновлении</param>
        /// <param name="needStop">Останавливать ли таймер на время изменения. По умолчанию true.</param>
        public void Remove(string key, OnlineUpdateHandler handler, bool needStop = true)
        {
            if (key == null)
            {
                throw new NullReferenceException("Параметр \"key\" не может быть NULL");
            }
            if (needStop)
                Stop();
            Notification not;
            lock (syncRoot)
            {
            if (allNotifications.TryGetValue(key, out not))
            {
                // Subtracting the last handler leaves null, which removes the key from the map;
                // its history entry stays, so a later Add resumes from it.
                not.Delegates -= handler;
                if (not.Delegates == null) allNotifications.Remove(key);
            }
            // Unlike Add, the timer is restarted only if something is still registered.
            if (needStop)
                if (allNotifications.Count != 0)
                    Start();
            }
        }

        public void View(string key, bool needStop = true)
        {
            if (key == null)
            {
                throw new NullReferenceException("Параметр \"key\" не может быть NULL");
            }
            if (needStop)
                Stop();
            Notification not;
            lock (syncRoot)
            {
            if (allNotifications.TryGetValue(key, out not))
            {
                // Marks the latest change as acknowledged, which puts the key back into polling;
                // an unknown key is ignored.
                not.View = true;
            }
            }
            if(needStop)
            Start();
        }
        public void Start()
        {
            // Waits a full second before the next tick, then repeats every second.
            Timer.Change(1 * 1000, 1 * 1000);
        }

        

        public void Stop()
        {
            // -1 is Timeout.Infinite for both due time and period, which disables the timer.
            Timer.Change(-1, -1);
        }
        /// <summary>
        /// The single instance; constructing it starts the timer.
        /// </summary>
        public static readonly OnlineUpdateManager Current = new OnlineUpdateManager();
       
    }
}
