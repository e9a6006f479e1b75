/*
 * Delegate type for handlers that receive an executed-cycle notification.
 */
namespace ZenteLor;

public delegate void CycleExecutedEventHandler(object sender, CycleExecutedEventArgs e);
