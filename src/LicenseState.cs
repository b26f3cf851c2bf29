/*
 * License states: none is -1, and a running demo is zero.
 */
using VideoOS.Platform;
using VideoOS.Platform.Messaging;

internal enum LicenseState
{
    DEMOversionExpired = 1,
    DEMOversionRunning = 0,
    Licensed = 2,
    none = -1
}
