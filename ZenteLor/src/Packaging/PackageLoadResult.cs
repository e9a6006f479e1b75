/*
 * Immutable outcome of loading a package: the project, an optional revision name and content
 * version, a success flag, a user message, an exception, a user report and supplements.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Packaging
{
    public class PackageLoadResult
    {
        /// <summary>
        /// Every argument except project is optional, and IsSuccess defaults to true, so a failure
        /// must pass isSuccess false explicitly. Supplements can take
        /// DeserializationOutcome.Supplements directly, because tuple element names do not change
        /// the type.
        /// </summary>
        public PackageLoadResult(Project project, string revisionName = null, bool isSuccess = true, string userErrorMessage = null, Exception error = null, 
            IReadOnlyList<(string name, string mimeType, byte[] value)> supplements = null, UserReport.Report userReport = default,
            Version packageContentVersion = default)
        {
            Project = project;
            RevisionName = revisionName;
            IsSuccess = isSuccess;
            UserErrorMessage = userErrorMessage;
            Error = error;
            Supplements = supplements;
            UserReport = userReport;
            PackageContentVersion = packageContentVersion;
        }

        public Version PackageContentVersion { get; }
        public Project Project { get; }

        public string RevisionName { get; }
        
        public bool IsSuccess { get; }
        public string UserErrorMessage { get; }

        public Exception Error { get; }

        public UserReport.Report UserReport { get; }

        public IReadOnlyList<(string name, string mimeType, byte[] value)> Supplements { get; }
    }
}
