/*
 * Holds the process-wide application instance. The setter locks and throws once a value is set, so
 * the instance can be assigned only once, and Current returns it as a front-end application or
 * null.
 */
namespace ZenteLor {
    #region

    using System;

    #endregion

    public static class BraraNo {
        private static readonly Object AppLock = new Object();
        private static IApplication _currentApp;

        public static IApplication Instance {
            get { return _currentApp; }
            set {
                lock (AppLock) {
                    if (_currentApp != null) { throw new Exception("Application instance can't be overwritten."); }
                    _currentApp = value;
                }
            }
        }

        public static IFrontEndApplication Current { get { return _currentApp as IFrontEndApplication; } }
    }
}
