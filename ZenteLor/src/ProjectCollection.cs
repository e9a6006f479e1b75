/*
 * Keeps the list of open projects and raises CollectionChanged through a WeakEvent after each Add
 * or Remove. Before creating or removing a project, it asks the controller of each listed project,
 * where there is one, to assert that no worker is running.
 */
namespace ZenteLor {
    #region

    using System;
    using System.Collections;
    using System.Collections.Generic;

    using WeakEvent;

    #endregion

    public class ProjectCollection : IEnumerable<Project> {
        private readonly List<Project> _project = new List<Project>();

        private WeakEvent<EventHandler> _collectionChanged = WeakEvent<EventHandler>.Empty;

        public event EventHandler CollectionChanged {
            add { _collectionChanged += value; }
            remove { _collectionChanged -= value; }
        }

        public Project this[Int32 i] { get { return _project[i]; } }

        public Int32 Count { get { return _project.Count; } }

        /// <summary>
        /// Returns a new Project without listing it; Add is the step that stores it and notifies
        /// subscribers.
        /// </summary>
        public Project AddNew() {
            EnsureNotAnyWorkerThread();
            return new Project();
        }

        public void Add(Project project) {
            _project.Add(project);
            _collectionChanged.Raise(this, EventArgs.Empty);
        }

        public void Remove(Project project) {
            EnsureNotAnyWorkerThread();
            // List.Remove ignores a project that is not in the list, but the event is raised
            // either way.
            _project.Remove(project);
            _collectionChanged.Raise(this, EventArgs.Empty);
        }

        private void EnsureNotAnyWorkerThread(String message = null) {
            foreach (Project project in _project) {
                project.Controller?.AssertNoWorker(message);
            }
        }

        public IEnumerator<Project> GetEnumerator() {
            return _project.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
