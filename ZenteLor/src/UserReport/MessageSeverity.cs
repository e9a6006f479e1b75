/*
 * Severity levels numbered 0 to 3: Undefined, Info, Warning and Error.
 */
namespace ZenteLor.UserReport;
public enum MessageSeverity
{
	Undefined = 0,

	Info = 1,

	Warning = 2,

	Error = 3
}
