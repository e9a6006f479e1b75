/*
 * Wraps a FileSystemWatcher and debounces its notifications. Each hit stores the latest event args
 * and restarts a one-shot timer, so Changed subscribers get a single call, carrying only the last
 * event, once no new hit has arrived for the delay. The single-file constructor listens only to
 * content writes, while the directory constructor also reacts to created, deleted and renamed
 * entries, with a filter and optional subdirectories. A shared lock keeps the watcher handlers and
 * the timer callback from interleaving, and subscribers are held through a weak event.
 */
using System;
using System.IO;
using System.Threading;
using ZenteLor.WeakEvent;

namespace ZenteLor.IO
{
    public sealed class AdvanceFileSystemWatcher
    {
        private readonly string _path;
        private readonly Timer _timer;
        private readonly FileSystemWatcher _watcher;
        private FileSystemEventArgs _lastEventArgs;
        public event FileSystemEventHandler Changed
        {
            add => _changed += value;
            remove => _changed -= value;
        }
        private WeakEvent<FileSystemEventHandler> _changed = WeakEvent<FileSystemEventHandler>.Empty;

        private readonly object _lock = new object();
        private int _delay = 1000;

        public AdvanceFileSystemWatcher(string filePath, TimeSpan delay)
        {
            // The delay is truncated to whole milliseconds, so 1.5 ms becomes 1.
            _delay = (int)Math.Floor(delay.TotalMilliseconds);
            _path = filePath;
            _watcher = new FileSystemWatcher(System.IO.Path.GetDirectoryName(filePath), System.IO.Path.GetFileName(filePath));
            _watcher.Changed += Watcher_Changed;
            _watcher.NotifyFilter = NotifyFilters.LastWrite;
            _watcher.EnableRaisingEvents = true;
            // Created disarmed, with an infinite due time and period; WatcherHit is what arms it.
            _timer = new Timer(Timer_Callback, null, Timeout.Infinite, Timeout.Infinite);
        }

        public AdvanceFileSystemWatcher(string directory, bool includeSubDirectory, TimeSpan delay, string fileFilter = "*.*")
        {
            _delay = (int)Math.Floor(delay.TotalMilliseconds);
            _path = directory;

            _watcher = new FileSystemWatcher(directory, fileFilter);
            _watcher.IncludeSubdirectories = includeSubDirectory;
            _watcher.Changed += Watcher_Changed;
            _watcher.Deleted += Watcher_Deleted;
            _watcher.Created += Watcher_Created;
            _watcher.Renamed += Watcher_Rename;
            _watcher.EnableRaisingEvents = true;
            _timer = new Timer(Timer_Callback, null, Timeout.Infinite, Timeout.Infinite);
        }

        public string Path => _path;



        private void Watcher_Rename(object sender, FileSystemEventArgs e)
        {
            WatcherHit(e);
        }

        private void Watcher_Deleted(object sender, FileSystemEventArgs e)
        {
            WatcherHit(e);
        }

        private void Watcher_Created(object sender, FileSystemEventArgs e)
        {
            WatcherHit(e);
        }


        private void Watcher_Changed(object sender, FileSystemEventArgs e)
        {
            WatcherHit(e);
        }

        private void WatcherHit(FileSystemEventArgs e)
        {
            lock (_lock)
            {
                _lastEventArgs = e;
                // Each hit pushes the due time back to the full delay with no period. With a 1000
                // ms delay and writes 200 ms apart, it fires once, 1000 ms after the last write.
                _timer.Change(_delay, -1);
            }
        }

        private void Timer_Callback(object state)
        {
            lock (_lock)
            {
                // Cleared after raising, so a tick with no newer hit raises nothing. Handlers run
                // while the lock is held, so hits arriving meanwhile wait for them to return.
                if (_lastEventArgs != null)
                {
                    _changed.Raise(this, _lastEventArgs);
                    _lastEventArgs = null;
                }
            }
        }


    }
}
