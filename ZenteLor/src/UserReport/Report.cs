using System.Collections.Generic;

namespace ZenteLor.UserReport
{
    /// <summary>
    /// Messages for the user gathered while a project is loaded (for example by the file-format
    /// upgrades), each with its severity.
    /// </summary>
    public class Report : List<(MessageSeverity Severity, string Message)>
    {
        /// <summary>
        /// A new empty report on each access, so filling one never changes another.
        /// </summary>
        public static Report Empty => new Report();
    }
}
