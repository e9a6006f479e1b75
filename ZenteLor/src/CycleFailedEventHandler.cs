/*
 * Delegate type for handlers that receive a failed-cycle notification.
 */
namespace ZenteLor;

public delegate void CycleFailedEventHandler(object sender, CycleFailedEventArgs e);
