/*
 * Extension that picks an unused path in the application's temp folder from the first 8 hex digits
 * of a new GUID, retrying while that name exists; it does not create the file.
 */
namespace ZenteLor {
    #region

    using System;
    using System.IO;

    using ZenteLor.IO;

    #endregion

    public static class ApplicationUtil {
        public static string GetNewTempFileName(this IApplication app, string fileExt = "tmp") {
            string filePath;
            do {
                filePath = Path.Combine(app.Environment.TempDirectory, Guid.NewGuid().ToString("N").Substring(0, 8) + "." + fileExt);
            }
            while (File.Exists(filePath));
            return filePath;
        }
    }
}
