/*
 * Mutable progress report for a running transition, with a current step, a total, a header and a
 * detail text. Factories start at zero or at the undefined marker -1 with total 0. The ++ and --
 * operators, Set, SetDone and Next change the same instance in place and return it for chaining.
 */
using System;

namespace ZenteLor
{
    public class TransitionProgress : ITransitionProgress
    {
        public static readonly int UndefinedValue = -1;
        public const string DefaultHeader = "{{Calculating_3dots}}";

        public TransitionProgress(int progress, int totalProgress, string header, string detail = null)
        {
            Progress = progress;
            // The total is stored as an absolute value, e.g. -50 becomes 50.
            TotalProgress = Math.Abs(totalProgress);
            Header = header;
            Detail = detail;
        }

        public int Progress { get; set; }

        public int TotalProgress { get; set; }

        public string Header { get; set; }

        public string Detail { get; set; }

        public static TransitionProgress CreateNewZero(int totalProgress=100,
            string initialHeader = null, string initialDetail = null)
        {
            return new TransitionProgress(0, totalProgress, initialHeader, initialDetail);
        }

        public static TransitionProgress CreateNewUndefined(
            string initialHeader = DefaultHeader, string initialDetail = null)
        {
            // Undefined progress pairs -1 with total 0, so consumers can tell it from a zero
            // start.
            return new TransitionProgress(UndefinedValue, 0, initialHeader, initialDetail);
        }

        public static TransitionProgress Default()
        {
            return CreateNewUndefined();
        }


        /// <summary>
        /// Mutates and returns the same instance rather than a copy, so both p++ and ++p leave p
        /// advanced.
        /// </summary>
        public static TransitionProgress operator ++(TransitionProgress value)
        {
            value.Progress++;
            return value;
        }

        public static TransitionProgress operator --(TransitionProgress value)
        {
            value.Progress--;
            return value;
        }

        public TransitionProgress Set(int value, string newDetail=null)
        {
            Progress = value;
            // A null detail leaves Detail unchanged, so these setters cannot clear it.
            if (newDetail != null) { Detail = newDetail; }
            return this;
        }

        public TransitionProgress SetDone(string newHeader = null, string newDetail = null)
        {
            // On an undefined progress, whose total is 0, this sets Progress to 0.
            Progress = TotalProgress;
            if (newHeader != null) { Header = newHeader; }
            if (newDetail != null) { Detail = newDetail; }
            return this;
        }

        public TransitionProgress Next(string newDetail = null)
        {
            Progress++;
            if (newDetail != null) { Detail = newDetail; }
            return this;
        }

    }
}
