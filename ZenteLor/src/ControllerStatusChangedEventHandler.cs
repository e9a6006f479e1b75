/*
 * Delegate type for handlers that receive a controller status change.
 */
namespace ZenteLor;

public delegate void ControllerStatusChangedEventHandler(object sender, ControllerStatusChangedEventArgs e);
