/*
 * Event data that carries one ILicense, set in the constructor and exposed through a get-only
 * property.
 */
using System;

namespace ZenteLor.License
{
    public class LicenseValidationEventArgs : EventArgs
    {
        #region Constructor

        public LicenseValidationEventArgs(ILicense license)
        {
            License = license;
        }

        #endregion

        #region Properties

        public ILicense License { get; }

        #endregion
    }
}
