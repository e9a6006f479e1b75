/*
 * Writes a Project into a SQLite file and reads one back. SaveCopy and Save both serialize into a
 * fresh temp file through ProjectSerializerMetadata, run an integrity check, then copy the result
 * to its destination, and a finally block deletes the temp file. Only Save rebinds
 * project.AttachFile, stores a checksum and clears IsModified. ExecuteLoadFile runs LoadFile as a
 * lengthy transition on the project's Controller and blocks until it returns; LoadFile
 * deserializes from a path and, unless the package is a template, attaches a read-only or
 * read-write FileHandle. IO and access failures come back as result objects carrying the exception
 * rather than being thrown.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.HashFunction;
using System.Diagnostics;
using System.IO;
using log4net;
using ZenteLor.IO;
using ZenteLor.Mathematics;
using ZenteLor.Store;
using ZenteLor.Store.Sqlite;

#endregion

namespace ZenteLor.Packaging
{
    public static class SaveAndLoadUtilities
    {
        static readonly ILog Log = LogManager.GetLogger("ZenteLor.Packaging");

        /// <summary>
        /// Save a copy of the current project to a custom location without modifying the instance attachment
        /// or reassigning model or file handle
        /// </summary>
        public static SerializationResult SaveCopy(this Project project, string path, IReadOnlyList<(string name, string contentType, byte[] content)> supplements = null, bool asTemplate = false)
        {
            Log.Info($"Begin {nameof(SaveCopy)} Path={path} asTemplate={asTemplate}");
            var stopwatch = Stopwatch.StartNew();
            // Declared outside the try so the finally block can reach it whether or not
            // serialization got that far.
            string tmpLocation = null;
            try
            {
                if (path is null)
                {
                    throw new ArgumentNullException(nameof(path));
                }
                // A copy must never overwrite the file the project is attached to; that case is
                // Save's job.
                if (path.PathEquals(project.AttachFile?.Location))
                {
                    throw new ArgumentException("SaveCopy can't SaveCopy at the project location.");
                }

                // The database is built in a temp file and copied only after it passes the
                // integrity check, so a failed serialization never touches the target path.
                tmpLocation = ApplicationUtil.GetNewTempFileName(BraraNo.Current, "tmp");
                SqLiteFile sqlite = SqLiteFile.Open(tmpLocation, FileOpenMode.OpenOrCreate, JournalMode.Delete);
                MasterTable.Init(sqlite);

                // A new Guid is passed as the project id, so the copy gets its own identity; Save
                // passes project.Uid instead. MaxHistorySize stays at its default of 1.
                ProjectSerializerMetadata.Instance.Serialize(project,
                    new SerializationParameter(sqlite, path, supplements, Guid.NewGuid(), asTemplate));

                // A failed check throws a plain Exception, which reaches the Config.NotDebug catch
                // and becomes an UnknowException result.
                if (!sqlite.RunIntegrityCheck(false))
                {
                    throw new Exception("Save corruption");
                }

                sqlite.Close();
                // Copied only after Close, so the file holds the finished database; any existing
                // file at path is overwritten.
                File.Copy(tmpLocation, path, true);
            }
            catch (IOException ioException)
            {
                // IOException and UnauthorizedAccessException both map to the IOException outcome.
                Log.Error(ioException.DebugInfo());
                return new SerializationResult(SerializationResultOutcome.IOException, ioException);
            }
            catch (UnauthorizedAccessException uex)
            {
                Log.Error(uex.DebugInfo());
                return new SerializationResult(SerializationResultOutcome.IOException, uex);
            }
            catch (Exception ex) when (Config.NotDebug)
            {
                Log.Error(ex.DebugInfo());
                return new SerializationResult(SerializationResultOutcome.UnknowException, ex);
            }
            finally
            {
                tmpLocation.TryDelete();
            }

            Log.Info($"{nameof(SaveCopy)} ended with success in {stopwatch.ElapsedMilliseconds} ms");
            return SerializationResult.Success;
        }

        /// <summary>
        /// Write and attach the project model to a zentelor file
        /// </summary>
        /// <param name="newLocation">Location where the model should attach to (filepath)</param>
        /// <param name="supplements">Other files to save with the model</param>
        public static SerializationResult Save(this Project project,
            string newLocation = null,
            bool keepHistory = false,
            int? historyMaxSize = null,
            IReadOnlyList<(string name, string contentType, byte[] content)> supplements = null)
        {
            Log.Info($"Begin {nameof(Save)} project={project} newLocation={newLocation}");
            var stopwatch = Stopwatch.StartNew();
            // A null project or a project without a model gives a failure result, not an
            // exception.
            if (project?.Model is null)
            {
                return new SerializationResult(SerializationResultOutcome.UnknowException, new Exception("model is null"));
            }

            // History depth: with history supported and keepHistory true, a null historyMaxSize
            // gives 10 and a value such as 5 gives 5, checked by AssertInRange against 1..10;
            // otherwise 1.
            int maxHistorySize = project.Model.IsSaveHistorySupported && keepHistory
                ? (historyMaxSize ?? 10).AssertInRange(1, 10)
                : 1;
            // Saving to the path already attached is treated as an in-place save: history drops to
            // 1 and newLocation is cleared, so the write below goes through the existing handle.
            if (project.AttachFile != null && newLocation != null && newLocation.PathEquals(project.AttachFile.Location))
            {
                maxHistorySize = 1;
                newLocation = null;
            }

            // Example: no newLocation and no attached file leaves nowhere to write, so a failure
            // result is returned before any temp file exists.
            string finalLocation = newLocation ?? project.AttachFile?.Location;
            if (finalLocation is null)
            {
                return new SerializationResult(SerializationResultOutcome.UnknowException, new Exception("New save location is missing"));
            }

            string tmpLocation = null;
            try
            {
                tmpLocation = ApplicationUtil.GetNewTempFileName(BraraNo.Current, "tmp");
                SqLiteFile sqlite = null;
                // A fresh database is created when there is no attached file, no history is kept,
                // or the attached content is not SQLite. Otherwise the temp database starts as a
                // copy of the current file, so its existing content, including earlier history, is
                // present when serializing.
                if (project.AttachFile == null || maxHistorySize == 1 ||
                    project.AttachFile != null && !SqLiteFile.IsSQLiteFile(project.AttachFile.Content))
                {
                    sqlite = SqLiteFile.Open(tmpLocation, FileOpenMode.Create, JournalMode.OFF);
                    MasterTable.Init(sqlite);
                }
                else
                {
                    File.Copy(project.AttachFile.Location, tmpLocation, true);
                    sqlite = SqLiteFile.Open(tmpLocation, FileOpenMode.OpenOrCreate, JournalMode.OFF);
                }

                // Keeps project.Uid and never saves as a template; maxHistorySize carries the
                // depth worked out above.
                ProjectSerializerMetadata.Instance.Serialize(project,
                    new SerializationParameter(sqlite, finalLocation, supplements, project.Uid, false, maxHistorySize));

                if (!sqlite.RunIntegrityCheck(false))
                {
                    throw new Exception("Save corruption");
                }

                sqlite.Close();
                // Saving to a new location creates any missing directory, copies the file there,
                // opens a read-write handle, and only then disposes the old handle, so a failed
                // open leaves the previous attachment in place.
                if (newLocation != null)
                {
                    var dir = Path.GetDirectoryName(newLocation);
                    if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    File.Copy(tmpLocation, newLocation, true);
                    var fs = FileHandle.OpenReadWrite(newLocation);
                    project.AttachFile?.Dispose();
                    project.AttachFile = fs;
                }
                else
                {
                    // In-place save rewrites the attached stream. SetLength truncates first: for
                    // example, old content of 5 MB and a new database of 3 MB leave exactly 3 MB
                    // with no stale trailing bytes.
                    using (var temp = File.OpenRead(tmpLocation))
                    {
                        var fs = project.AttachFile.Content;
                        fs.SetLength(temp.Length);
                        fs.Position = 0;
                        temp.CopyTo(fs);
                    }
                }

                // Hashes the temp file, whose bytes match what was just written. This must run
                // before the finally block deletes it.
                project.AttachFile.Checksum = tmpLocation.ComputeFileXXHash64().ToBase64String();
                // Cleared only after the write and checksum succeed, so any failure leaves the
                // model marked as modified.
                project.Model.IsModified = false;

                Log.Info($"{nameof(Save)} ended with success in {stopwatch.ElapsedMilliseconds} ms");
                return SerializationResult.Success;
            }
            catch (IOException ioException)
            {
                Log.Error(ioException.DebugInfo());
                return new SerializationResult(SerializationResultOutcome.IOException, ioException);
            }
            catch (UnauthorizedAccessException uex)
            {
                Log.Error(uex.DebugInfo());
                return new SerializationResult(SerializationResultOutcome.IOException, uex);
            }
            catch (Exception ex) when (Config.NotDebug)
            {
                Log.Error(ex.DebugInfo());
                return new SerializationResult(SerializationResultOutcome.UnknowException, ex);
            }
            finally
            {
                tmpLocation.TryDelete();
            }
        }

        /// <summary>
        /// Builds the parameter with a default project id and revision -1. The transition's result
        /// is cast with "as", so a result of any other type comes back as null.
        /// </summary>
        public static PackageLoadResult ExecuteLoadFile(this Project project, string path, bool readOnly = false)
        {
            if (project is null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            var transition = Transition.NewLengthyExecution(
                () => project.LoadFile(new DeserializationParameter(path, default, -1, readOnly)));
            project.Controller.Execute(transition);
            return transition.WaitUntilCompleted() as PackageLoadResult;
        }

        /// <summary>
        /// Load a project from a zentelor packaged file
        /// </summary>
        /// <param name="project">Project instance where to load the file</param>
        /// <param name="parameter">Location where the file can be loaded (unique identifier)</param>
        public static PackageLoadResult LoadFile(this Project project, DeserializationParameter parameter)
        {
            Log.Info($"Begin {nameof(LoadFile)} parameter={parameter}");
            var chrono = Stopwatch.StartNew();
            if (project is null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            if (parameter is null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            string userErrorMessage = null;
            try
            {
                // A missing file throws before the inner try, so userErrorMessage is still null
                // and the outer catch reports the generic opening error.
                if (!File.Exists(parameter.Location))
                {
                    throw new Exception($"File is missing '{parameter.Location}'");
                }

                IDeserializationOutcome outcome = null;
                try
                {
                    // Rebuilt without the ReadOnly flag; that flag is used only when choosing the
                    // file handle below.
                    var param = new DeserializationParameter(parameter.Location, parameter.ProjectId, parameter.RevisionId);
                    outcome = ProjectSerializerMetadata.Instance.Deserialize(project, param);
                    Log.Info($"{nameof(LoadFile)} : Package version={outcome.ProjectVersion}");

                    // A null StoreContent after deserialization is reported as
                    // OutOfMemoryException. The outer catch for that type has no filter, so it
                    // becomes a NotEnoughMemory result whatever Config.NotDebug says.
                    if (project.StoreContent is null)
                    {
                        throw new OutOfMemoryException();
                    }

                    // Template packages are not attached, and AttachFile keeps its previous value.
                    // A later Save with no location then has only that value to fall back on.
                    if (!project.StoreContent.PackagePart.IsTemplate)
                    {
                        // Read-only if the package forced it or the caller asked for it.
                        project.AttachFile = outcome.ForcedReadonly || parameter.ReadOnly
                            ? FileHandle.OpenReadOnly(parameter.Location)
                            : FileHandle.OpenReadWrite(parameter.Location);
                    }
                }
                catch (Exception ex) when (Config.NotDebug)
                {
                    // Only chooses the user-facing message key from the exception type, then
                    // rethrows so the outer catches build the result.
                    if (ex is OutOfMemoryException)
                    {
                        userErrorMessage = "{{NotEnoughMemory}}";
                    }
                    else if (ex is IOException)
                    {
                        userErrorMessage = "{{FileOpenError}}";
                    }
                    else if (ex is UnauthorizedAccessException)
                    {
                        userErrorMessage = "{{YouDontHaveWriteAccessToTheFile}}";
                    }
                    else
                    {
                        // For any other error, if an application instance exists and UpdateManager
                        // reports it is not up to date, the message points to the latest
                        // installer; otherwise the file is reported as invalid or corrupted.
                        IFrontEndApplication app = BraraNo.Current;
                        userErrorMessage = app is null || UpdateManager.IsUpToDate(app) 
                            ? "{{TheFileIsNotValidOrIsCorrupted}}" 
                            : "{{DownloadTheLatestInstaller}}";
                    }

                    Log.Info($"{nameof(LoadFile)} : error={ex.DebugInfo()}");
                    Log.Info($"{nameof(LoadFile)} : userErrorMessage={userErrorMessage}");
                    throw;
                }

                return new PackageLoadResult(project,
                    outcome.RevisionName,
                    true,
                    supplements: outcome.Supplements,
                    userReport: outcome.UserReport,
                    packageContentVersion: outcome.ProjectVersion);
            }
            catch (OutOfMemoryException ex)
            {
                return new PackageLoadResult(project, null, false, userErrorMessage: "{{NotEnoughMemory}}", error: ex);
            }
            catch (Exception ex) when (Config.NotDebug)
            {
                // Uses the message chosen in the inner catch, or a generic opening error when the
                // failure happened outside it.
                Log.Error(ex.DebugInfo());
                return new PackageLoadResult(project, null, false,
                    userErrorMessage: userErrorMessage ?? "{{ErrorOpeningFile}}",
                    error: ex);
            }
            finally
            {
                // Runs on every exit, including when an exception propagates.
                Log.Info($"Loading project completed in {chrono.ElapsedMilliseconds}ms");
            }
        }
    }
}
