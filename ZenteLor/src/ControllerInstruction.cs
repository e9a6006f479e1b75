/*
 * Settings for one controller transition: whether it is cancelable, its estimated delay, whether
 * it is read-only, and the name and detail text shown for it. Each factory presets a delay or
 * read-only mix and replaces ActionName only when a message is given.
 */
namespace ZenteLor
{
    public class ControllerInstruction
    {
        public ControllerInstruction()
        {
            // Every instruction starts with the placeholder name, so a null message to any factory
            // keeps it.
            ActionName = "{{Calculating_3dots}}";
        }

        public bool IsCancelable { get; set; }
        public ExecutionDelay EstimatedDelay { get; set; }
        /// <summary>
        /// UpdateModel&lt;T&gt; throws when this flag is set.
        /// </summary>
        public bool IsReadOnly { get; set; }
        public string ActionName { get; set; }
        public string ActionDetail { get; set; }

        /// <summary>
        /// The only factory here that sets IsReadOnly.
        /// </summary>
        public static ControllerInstruction BeLengthyReadOnly(string defaultMessage = null)
        {
            var instruction = new ControllerInstruction
            {
                IsReadOnly = true,
                EstimatedDelay = ExecutionDelay.Lengthy
            };
            if (defaultMessage != null) { instruction.ActionName = defaultMessage; }
            return instruction;
        }

        public static ControllerInstruction BeBrief(string defaultMessage = null)
        {
            var instruction = new ControllerInstruction
            {
                EstimatedDelay = ExecutionDelay.Brief
            };
            if (defaultMessage != null) { instruction.ActionName = defaultMessage; }
            return instruction;
        }

        public static ControllerInstruction BeLengthy(string defaultMessage = null)
        {
            var instruction = new ControllerInstruction
            {
                EstimatedDelay = ExecutionDelay.Lengthy
            };
            if (defaultMessage != null) { instruction.ActionName = defaultMessage; }
            return instruction;
        }

        /// <summary>
        /// EstimatedDelay keeps the enum's default value.
        /// </summary>
        public static ControllerInstruction BeDefault(string defaultMessage = null)
        {
            var instruction = new ControllerInstruction();
            if (defaultMessage != null) { instruction.ActionName = defaultMessage; }
            return instruction;
        }

        public static ControllerInstruction BeImperceptible(string defaultMessage = null)
        {
            var instruction = new ControllerInstruction
            {
                EstimatedDelay = ExecutionDelay.Imperceptible
            };
            if (defaultMessage != null) { instruction.ActionName = defaultMessage; }
            return instruction;
        }
    }
}
