/*
 * Event signature that passes the sender and the license validation arguments.
 */
using System;

namespace ZenteLor.License;
public delegate void LicenseValidationEventHandler(Object sender, LicenseValidationEventArgs args);
