/*
 * Collects what reading a project yields: its version, revision name, a read-only flag, a user
 * report and named binary supplements. Instances come only from CreateNew; properties are set and
 * supplements appended while reading, and the results are read back afterwards.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Packaging
{
    public sealed class DeserializationOutcome : IDeserializationOutcome
    {
        public Version ProjectVersion { get; set; }
        public string RevisionName { get; set; }
        public bool ForcedReadonly { get; set; }

        public static DeserializationOutcome CreateNew()
        {
            return new DeserializationOutcome();
        }

        private DeserializationOutcome()
        {
            _supplements = new List<(string name, string mimeType, byte[] value)>();
            UserReport = new UserReport.Report();
        }

        public UserReport.Report UserReport { get; }
        /// <summary>
        /// Returns the live list, so supplements added later show up here. The tuple names differ
        /// from the field's, but the element types match.
        /// </summary>
        public IReadOnlyList<(string name, string contentType, byte[] rawContent)> Supplements
        {
            get { return _supplements; }
        }

        public void AddSupplement(string name, string mimeType, byte[] value)
        {
            _supplements.Add((name, mimeType, value));
        }

        private readonly List<(string name, string mimeType, byte[] value)> _supplements;
    }
}
