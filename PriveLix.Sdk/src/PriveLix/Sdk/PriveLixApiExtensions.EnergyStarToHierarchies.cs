#pragma warning disable 1591

namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Microsoft.Rest.Serialization;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for PriveLixApi.
    /// </summary>
    public static partial class PriveLixApiExtensions
    {
            /// <summary>
            /// Create a New EnergyStar Submission
            /// </summary>
            /// <remarks>
            /// Creates an AutoSubmissionTask and queues the task to run.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.EnergyStarTaskResponse> CreateEnergyStarSubmissionAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.EnergyStarSubmissionRequest body = default(PriveLix.Sdk.Models.EnergyStarSubmissionRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The using block disposes the HttpOperationResponse, which releases the
                // underlying request and response messages. Body is read inside the block and
                // returned as an already deserialized object, so it stays usable after disposal.
                // The null argument means no custom headers are sent. ConfigureAwait(false) keeps
                // the continuation off any captured synchronization context, which the blocking
                // wrappers in this class rely on to avoid deadlocking.
                using (var _result = await operations.CreateEnergyStarSubmissionWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update a Single Place's EnergyStar Data
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static PriveLix.Sdk.Models.EnergyStarTaskResponse UpdateEnergyStarMetrics(this IPriveLixApi operations, PriveLix.Sdk.Models.EnergyStarPlaceMetricsRequest body = default(PriveLix.Sdk.Models.EnergyStarPlaceMetricsRequest))
            {
                // GetAwaiter().GetResult() blocks the calling thread until the request finishes
                // and rethrows the original exception rather than wrapping it in an
                // AggregateException. The async path uses ConfigureAwait(false), so this does not
                // need the caller's synchronization context to complete. The default
                // CancellationToken is used, so this call cannot be cancelled.
                return operations.UpdateEnergyStarMetricsAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update a Single Place's EnergyStar Data
            /// </summary>
            /// <remarks>
            /// Updates a Places Automatically Defined Metrics and updates/creates its
            /// relationship with a BuildingID
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.EnergyStarTaskResponse> UpdateEnergyStarMetricsAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.EnergyStarPlaceMetricsRequest body = default(PriveLix.Sdk.Models.EnergyStarPlaceMetricsRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Per the remarks, this updates the place's metrics and creates or updates its
                // link to a BuildingID.
                using (var _result = await operations.UpdateEnergyStarMetricsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Unlinks your Owner Account from the Portfolio Manager account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteData'>
            /// </param>
            public static void UnlinkOwnerFromPortfolioManager(this IPriveLixApi operations, bool? deleteData = false)
            {
                // deleteData defaults to false, and null is passed through as-is rather than being
                // coerced. Per the remarks, passing true asks the service to delete all asset data
                // synced by this customer, so callers should never pass it casually. Blocking on
                // the task keeps the behaviour of the async version but ties up the calling
                // thread.
                operations.UnlinkOwnerFromPortfolioManagerAsync(deleteData).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Unlinks your Owner Account from the Portfolio Manager account
            /// </summary>
            /// <remarks>
            /// (Caution!!! Setting deleteData true will delete all asset data synced by
            /// this customer!!!)
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteData'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task UnlinkOwnerFromPortfolioManagerAsync(this IPriveLixApi operations, bool? deleteData = false, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.UnlinkOwnerFromPortfolioManagerWithHttpMessagesAsync(deleteData, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Gets your Owner Account's EnergyStar Settings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static PriveLix.Sdk.Models.EnergyStarSettingsResponse GetEnergyStarSettings(this IPriveLixApi operations)
            {
                return operations.GetEnergyStarSettingsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets your Owner Account's EnergyStar Settings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.EnergyStarSettingsResponse> GetEnergyStarSettingsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No arguments beyond cancellation are sent. The settings belong to the caller's
                // owner account.
                using (var _result = await operations.GetEnergyStarSettingsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits your Owner Account's EnergyStar Settings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static PriveLix.Sdk.Models.EnergyStarSettingsResponse EditEnergyStarSettings(this IPriveLixApi operations, PriveLix.Sdk.Models.EnergyStarSettingsRequest body = default(PriveLix.Sdk.Models.EnergyStarSettingsRequest))
            {
                return operations.EditEnergyStarSettingsAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits your Owner Account's EnergyStar Settings
            /// </summary>
            /// <remarks>
            /// Pass an object with only the fields that need to be altered. Null fields do
            /// not overwrite existing values. To erase, first, perform an (invalid) edit to
            /// make the value an empty string, and then perform a subsequent edit that is
            /// valid to change the value, thus erasing it first.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.EnergyStarSettingsResponse> EditEnergyStarSettingsAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.EnergyStarSettingsRequest body = default(PriveLix.Sdk.Models.EnergyStarSettingsRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Per the remarks, null fields in body leave existing settings unchanged, so a
                // null property here does not erase anything. Erasing a value takes two edits: one
                // that sets it to an empty string, then a second, valid edit. The returned
                // settings reflect the service state after the edit.
                using (var _result = await operations.EditEnergyStarSettingsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Queues your Owner Account's linked Places for EnergyStar Submission Tasks
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static PriveLix.Sdk.Models.EnergyStarTaskResponse AutoSubmitToEnergyStar(this IPriveLixApi operations)
            {
                return operations.AutoSubmitToEnergyStarAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Queues your Owner Account's linked Places for EnergyStar Submission Tasks
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.EnergyStarTaskResponse> AutoSubmitToEnergyStarAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Queues submission tasks for all linked places in one call. The response
                // describes the queued task, not a finished submission.
                using (var _result = await operations.AutoSubmitToEnergyStarWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Auto-Accepts all incoming Account connection request(s)
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static PriveLix.Sdk.Models.EnergyStarSettingsResponse AcceptPropertyAndMeterSharingRequests(this IPriveLixApi operations)
            {
                return operations.AcceptPropertyAndMeterSharingRequestsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Auto-Accepts all incoming Account connection request(s)
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.EnergyStarSettingsResponse> AcceptPropertyAndMeterSharingRequestsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Accepts every incoming connection request at once, with no per-request choice.
                // The settings returned reflect the state afterwards.
                using (var _result = await operations.AcceptPropertyAndMeterSharingRequestsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the Portfolio Manager connection status data
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='pmUserName'>
            /// </param>
            public static PriveLix.Sdk.Models.AccountConnectionStatusResponse GetPMConnectionStatus(this IPriveLixApi operations, string pmUserName = default(string))
            {
                return operations.GetPMConnectionStatusAsync(pmUserName).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the Portfolio Manager connection status data
            /// </summary>
            /// <remarks>
            /// This method gets:
            /// - All details about the PM account connection status
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='pmUserName'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.AccountConnectionStatusResponse> GetPMConnectionStatusAsync(this IPriveLixApi operations, string pmUserName = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null pmUserName is passed through unchanged. The wrapper does no validation of
                // the name.
                using (var _result = await operations.GetPMConnectionStatusWithHttpMessagesAsync(pmUserName, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get Commoditiy to MeterType Mappings that you may edit
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static System.Collections.Generic.IList<PriveLix.Sdk.Models.EnergyStarCommodityMeterTypeMapping> GetEnergyStarCommodityMappings(this IPriveLixApi operations)
            {
                return operations.GetEnergyStarCommodityMappingsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get Commoditiy to MeterType Mappings that you may edit
            /// </summary>
            /// <remarks>
            /// This method gets:
            /// - A list of commoditiy to metertype mappings
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.EnergyStarCommodityMeterTypeMapping>> GetEnergyStarCommodityMappingsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Returns the commodity-to-meter-type mappings the caller is allowed to edit.
                using (var _result = await operations.GetEnergyStarCommodityMappingsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets an empty (not found) response
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static void Empty(this IPriveLixApi operations)
            {
                // The response carries no body. The awaited result is only disposed, so success
                // just means no exception was thrown.
                operations.EmptyAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets an empty (not found) response
            /// </summary>
            /// <remarks>
            /// This method gets an empty (not found) response.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task EmptyAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.EmptyWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Returns the name of the environment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static PriveLix.Sdk.Models.Environment EnvironmentMethod(this IPriveLixApi operations)
            {
                return operations.EnvironmentMethodAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns the name of the environment
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.Environment> EnvironmentMethodAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The Environment model comes straight from the response body.
                using (var _result = await operations.EnvironmentMethodWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This histotical bill report will export all bills (regardless of current bill
            /// status). For each meter, the export will contain at most, the 36 most recent
            /// billing periods for that meter.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='exportFileName'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static string ExportHistoricalBills(this IPriveLixApi operations, string exportFileName = default(string), PriveLix.Sdk.Models.BillActionHistoricalExport body = default(PriveLix.Sdk.Models.BillActionHistoricalExport))
            {
                return operations.ExportHistoricalBillsAsync(exportFileName, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This histotical bill report will export all bills (regardless of current bill
            /// status). For each meter, the export will contain at most, the 36 most recent
            /// billing periods for that meter.
            /// </summary>
            /// <remarks>
            /// You must download the exported file by going to the Export History page in
            /// the General Reporting User Interface. For file with the same Meter Number and
            /// Bill To date, only the most recent bill will be exported. All other rules of
            /// the default bill table export will be followed unless otherwise specified
            /// through a BillActionHistoricalExport object.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='exportFileName'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> ExportHistoricalBillsAsync(this IPriveLixApi operations, string exportFileName = default(string), PriveLix.Sdk.Models.BillActionHistoricalExport body = default(PriveLix.Sdk.Models.BillActionHistoricalExport), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The export is produced on the service side, so the returned string is not the
                // file contents. Per the remarks, the file is downloaded from the Export History
                // page. A null body means the default bill table export rules apply.
                using (var _result = await operations.ExportHistoricalBillsWithHttpMessagesAsync(exportFileName, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This action method allows for the upload of any file type to PriveLix.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='fileDataTypeId'>
            /// </param>
            /// <param name='fileName'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static string UploadFile(this IPriveLixApi operations, int fileDataTypeId, string fileName = default(string), string body = default(string))
            {
                return operations.UploadFileAsync(fileDataTypeId, fileName, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This action method allows for the upload of any file type to PriveLix.
            /// </summary>
            /// <remarks>
            /// Use the GET FileDataType method to obtain a list of data types. Use the value
            /// for the description of the filetype that best describes the file you will
            /// upload. The Text field expects a Base64 encoded string.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='fileDataTypeId'>
            /// </param>
            /// <param name='fileName'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> UploadFileAsync(this IPriveLixApi operations, int fileDataTypeId, string fileName = default(string), string body = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // fileDataTypeId is required and must be one of the ids returned by
                // GetFileDataTypes. body is expected to be Base64 text, and this wrapper passes it
                // through without encoding or checking it. The string returned is whatever the
                // service sends back in the body.
                using (var _result = await operations.UploadFileWithHttpMessagesAsync(fileDataTypeId, fileName, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get list of FileDataTypes
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static System.Collections.Generic.IList<PriveLix.Sdk.Models.FileDataTypeResponse> GetFileDataTypes(this IPriveLixApi operations)
            {
                return operations.GetFileDataTypesAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get list of FileDataTypes
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.FileDataTypeResponse>> GetFileDataTypesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The ids in this list are the valid values for fileDataTypeId in UploadFile.
                using (var _result = await operations.GetFileDataTypesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get list of custom filter values for a grid
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='dataFieldId'>
            /// </param>
            /// <param name='search'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static System.Collections.Generic.IList<PriveLix.Sdk.Models.FilterDataResponse> GetFilterData(this IPriveLixApi operations, int dataFieldId, string search = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // dataFieldId is required; search, pageSize and pageNumber may be null. Per the
                // remarks, the values returned are control ids, such as placeId for places, and
                // are not translated.
                return operations.GetFilterDataAsync(dataFieldId, search, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get list of custom filter values for a grid
            /// </summary>
            /// <remarks>
            /// The dataFieldId field may be discovered through the Table Setup and DataField
            /// endpoints. No translation should occur. This API returns the control ID which
            /// is equal to the placeId for places and accountId or an external account ID
            /// for accounts. Response Header: Pagination: pageSize={{}}&amp;pageCount={{}}
            /// Headers: control array with item object. Item object {"selectedValues" :[ {
            /// "text":"", "value":"" },{ "text":"", "value":"" }
            /// ],"dataFieldId":INT,"filterComparisonOperatorTypeId":INT } Look for pagination
            /// header for pageSize, pageCount
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='dataFieldId'>
            /// </param>
            /// <param name='search'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.FilterDataResponse>> GetFilterDataAsync(this IPriveLixApi operations, int dataFieldId, string search = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only the body is returned, so the Pagination response header (pageSize,
                // pageCount) is dropped when the response is disposed. A caller that needs to know
                // how many pages exist must call GetFilterDataWithHttpMessagesAsync directly and
                // read the headers before disposing the response.
                using (var _result = await operations.GetFilterDataWithHttpMessagesAsync(dataFieldId, search, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get Flag information by various entity types.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='entityType'>
            /// </param>
            /// <param name='entityId'>
            /// </param>
            public static PriveLix.Sdk.Models.FlagResponse GetFlag(this IPriveLixApi operations, string entityType, int entityId)
            {
                return operations.GetFlagAsync(entityType, entityId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get Flag information by various entity types. The fields be selected from are
            /// Account, CostCenter, Invoice, Meter, Place, Rate, RateClass, RateClassGroup,
            /// and Utility. Please contact support to request new entity
            /// types to be added.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='entityType'>
            /// </param>
            /// <param name='entityId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.FlagResponse> GetFlagAsync(this IPriveLixApi operations, string entityType, int entityId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // entityType is a free string checked only by the service. The remarks list
                // Account, CostCenter, Invoice, Meter, Place, Rate, RateClass, RateClassGroup and
                // Utility.
                using (var _result = await operations.GetFlagWithHttpMessagesAsync(entityType, entityId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Either update or delete Flags from an entity
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='entityType'>
            /// </param>
            /// <param name='entityId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static PriveLix.Sdk.Models.FlagResponse EditFlag(this IPriveLixApi operations, string entityType, int entityId, PriveLix.Sdk.Models.FlagEdit body = default(PriveLix.Sdk.Models.FlagEdit))
            {
                return operations.EditFlagAsync(entityType, entityId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Either update or delete Flags from an entity
            /// </summary>
            /// <remarks>
            /// Ensure that you know the flag type's code before assigning it to an entity.  If
            /// providing a flag type that the user has a not allowExpedientAdd tag set to
            /// true, ANY user will be able able to assign this flag type to an entity.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='entityType'>
            /// </param>
            /// <param name='entityId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.FlagResponse> EditFlagAsync(this IPriveLixApi operations, string entityType, int entityId, PriveLix.Sdk.Models.FlagEdit body = default(PriveLix.Sdk.Models.FlagEdit), CancellationToken cancellationToken = default(CancellationToken))
            {
                // entityType must be one of the entity names the service accepts, such as Account,
                // Meter or Place. A null body is still sent. Per the remarks, the flag type's code
                // has to be known before it can be assigned.
                using (var _result = await operations.EditFlagWithHttpMessagesAsync(entityType, entityId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get all FlagTypes by the customerid.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static System.Collections.Generic.IList<PriveLix.Sdk.Models.FlagTypeChild> GetFlagTypes(this IPriveLixApi operations)
            {
                return operations.GetFlagTypesAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get all FlagTypes by the customerid.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.FlagTypeChild>> GetFlagTypesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Returns the flag types scoped to the caller's customer.
                using (var _result = await operations.GetFlagTypesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a new flag type for use in PriveLix
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static PriveLix.Sdk.Models.FlagTypeChild CreateFlagType(this IPriveLixApi operations, PriveLix.Sdk.Models.FlagTypeCreate body = default(PriveLix.Sdk.Models.FlagTypeCreate))
            {
                return operations.CreateFlagTypeAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a new flag type for use in PriveLix
            /// </summary>
            /// <remarks>
            /// The code field can be a maximum of 10 characters and must be unique among all
            /// other flag types for the customer. The tooltip field can be a maximum of 100
            /// characters.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.FlagTypeChild> CreateFlagTypeAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.FlagTypeCreate body = default(PriveLix.Sdk.Models.FlagTypeCreate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Per the remarks, the code may be at most 10 characters and must be unique among
                // this customer's flag types. The tooltip may be at most 100 characters. These
                // rules are enforced by the service, not here.
                using (var _result = await operations.CreateFlagTypeWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete FlagType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='flagTypeId'>
            /// </param>
            public static void DeleteFlagType(this IPriveLixApi operations, int flagTypeId)
            {
                // Returns nothing. The response is disposed without being read, so failure shows
                // up only as an exception.
                operations.DeleteFlagTypeAsync(flagTypeId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete FlagType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='flagTypeId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task DeleteFlagTypeAsync(this IPriveLixApi operations, int flagTypeId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteFlagTypeWithHttpMessagesAsync(flagTypeId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Batch Assign Flags to Multiple Entities or Clear Flags from Multiple Entities.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='entityType'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static PriveLix.Sdk.Models.UpdateResult FlagAction(this IPriveLixApi operations, string entityType, PriveLix.Sdk.Models.FlagListAction body = default(PriveLix.Sdk.Models.FlagListAction))
            {
                return operations.FlagActionAsync(entityType, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Batch Assign Flags to Multiple Entities or Clear Flags from Multiple Entities.
            /// </summary>
            /// <remarks>
            /// Assigning or clearing flags will depend on the value of the Action field in
            /// the request body:
            /// * Assign
            /// * Clear
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='entityType'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> FlagActionAsync(this IPriveLixApi operations, string entityType, PriveLix.Sdk.Models.FlagListAction body = default(PriveLix.Sdk.Models.FlagListAction), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Whether flags are assigned or cleared is decided by the Action field in body,
                // not by this method. One call can affect many entities of the given entityType,
                // and the UpdateResult reports the outcome.
                using (var _result = await operations.FlagActionWithHttpMessagesAsync(entityType, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// End point to return if a place for given place ID is in hierarchy.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='placeId'>
            /// </param>
            public static PriveLix.Sdk.Models.SingleBoolean FlagInPlaceHierarchy(this IPriveLixApi operations, int placeId)
            {
                // The SingleBoolean reports whether placeId is in the flag type hierarchy, which
                // the service computes per call.
                return operations.FlagInPlaceHierarchyAsync(placeId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// End point to return if a place for given place ID is in hierarchy.
            /// </summary>
            /// <remarks>
            /// The Flags API will calculate the entire hierarchy for the flag type as place
            /// Id's for the specified place id are retrieved.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='placeId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.SingleBoolean> FlagInPlaceHierarchyAsync(this IPriveLixApi operations, int placeId, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.FlagInPlaceHierarchyWithHttpMessagesAsync(placeId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// End point to return if a cost center for given cost center ID is in
            /// hierarchy.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='costCenterId'>
            /// </param>
            public static PriveLix.Sdk.Models.SingleBoolean FlagInCostCenterHierarchy(this IPriveLixApi operations, int costCenterId)
            {
                // Same pattern as the place check, applied to cost center ids.
                return operations.FlagInCostCenterHierarchyAsync(costCenterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// End point to return if a cost center for given cost center ID is in
            /// hierarchy.
            /// </summary>
            /// <remarks>
            /// The Flags API will calculate the entire hierarchy for the flag type as cost
            /// center Id's for the specified cost center id are retrieved.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='costCenterId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.SingleBoolean> FlagInCostCenterHierarchyAsync(this IPriveLixApi operations, int costCenterId, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.FlagInCostCenterHierarchyWithHttpMessagesAsync(costCenterId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// End point to return if a meter for given meter ID is in hierarchy.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// </param>
            public static PriveLix.Sdk.Models.SingleBoolean FlagInMeterHierarchy(this IPriveLixApi operations, int meterId)
            {
                // Same pattern as the place check, applied to meter ids.
                return operations.FlagInMeterHierarchyAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// End point to return if a meter for given meter ID is in hierarchy.
            /// </summary>
            /// <remarks>
            /// The Flags API will calculate the entire hierarchy for the flag type as meter
            /// Id's for the specified meter id are retrieved.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.SingleBoolean> FlagInMeterHierarchyAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.FlagInMeterHierarchyWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// End point to return if a account for given account ID is in hierarchy.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountId'>
            /// </param>
            public static PriveLix.Sdk.Models.SingleBoolean FlagInAccountHierarchy(this IPriveLixApi operations, int accountId)
            {
                // Same pattern as the place check, applied to account ids.
                return operations.FlagInAccountHierarchyAsync(accountId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// End point to return if a account for given account ID is in hierarchy.
            /// </summary>
            /// <remarks>
            /// The Flags API will calculate the entire hierarchy for the flag type as account
            /// Id's for the specified account id are retrieved.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.SingleBoolean> FlagInAccountHierarchyAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.FlagInAccountHierarchyWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the complete Flag Widget for Account (accounts to be billed?).
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='costCenterId'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static PriveLix.Sdk.Models.FlagWidget BillFlagSummaryByAccount(this IPriveLixApi operations, int costCenterId, int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                return operations.BillFlagSummaryByAccountAsync(costCenterId, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the complete Flag Widget for Account (accounts to be billed?).
            /// </summary>
            /// <remarks>
            /// The default is to make use of pagination. Please download l the pages to
            /// obtain the complete list. Contact support with a request to not use
            /// pagination.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='costCenterId'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.FlagWidget> BillFlagSummaryByAccountAsync(this IPriveLixApi operations, int costCenterId, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The remarks say results are paginated by default, but this wrapper returns only
                // the body. Any paging information carried in response headers is lost here, so
                // the caller cannot tell from this return value whether more pages remain.
                using (var _result = await operations.BillFlagSummaryByAccountWithHttpMessagesAsync(costCenterId, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the complete Flag Widget for Meter (meters to be billed?).
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='placeId'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static PriveLix.Sdk.Models.FlagWidget BillFlagSummaryByMeter(this IPriveLixApi operations, int placeId, int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                return operations.BillFlagSummaryByMeterAsync(placeId, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the complete Flag Widget for Meter (meters to be billed?).
            /// </summary>
            /// <remarks>
            /// The default is to make use of pagination. Please download l the pages to
            /// obtain the complete list. Contact support with a request to not use
            /// pagination.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='placeId'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.FlagWidget> BillFlagSummaryByMeterAsync(this IPriveLixApi operations, int placeId, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Like the account summary, this wrapper keeps only the deserialized FlagWidget.
                // Page metadata in headers is not exposed, so callers must request successive
                // pageNumber values themselves or use the WithHttpMessages call.
                using (var _result = await operations.BillFlagSummaryByMeterWithHttpMessagesAsync(placeId, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get all GL subcodes
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static System.Collections.Generic.IList<PriveLix.Sdk.Models.GLSubcodeResponse> GetGLSubCodes(this IPriveLixApi operations)
            {
                return operations.GetGLSubCodesAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get all GL subcodes
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.GLSubcodeResponse>> GetGLSubCodesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Returns all subcodes in a single response, with no paging parameters.
                using (var _result = await operations.GetGLSubCodesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit GL subcodes
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static System.Collections.Generic.IList<PriveLix.Sdk.Models.GLSubcodeResponse> EditGLSubCodes(this IPriveLixApi operations, System.Collections.Generic.IList<PriveLix.Sdk.Models.GLSubcodeRequest> body = default(System.Collections.Generic.IList<PriveLix.Sdk.Models.GLSubcodeRequest>))
            {
                return operations.EditGLSubCodesAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit GL subcodes
            /// </summary>
            /// <remarks>
            /// You can update the following fields of the GL subcode on only one table:
            /// GL_SubCode (name), GL_SubCodeValue (value,name, default)
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.GLSubcodeResponse>> EditGLSubCodesAsync(this IPriveLixApi operations, System.Collections.Generic.IList<PriveLix.Sdk.Models.GLSubcodeRequest> body = default(System.Collections.Generic.IList<PriveLix.Sdk.Models.GLSubcodeRequest>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The whole list is sent in one request. Per the remarks, only the subcode name
                // and the value, name and default fields can be changed.
                using (var _result = await operations.EditGLSubCodesWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a particular GL subcode
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='subCodeIndex'>
            /// </param>
            public static PriveLix.Sdk.Models.GLSubcodeResponse GetGLSubCode(this IPriveLixApi operations, int subCodeIndex)
            {
                return operations.GetGLSubCodeAsync(subCodeIndex).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a particular GL subcode
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='subCodeIndex'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.GLSubcodeResponse> GetGLSubCodeAsync(this IPriveLixApi operations, int subCodeIndex, CancellationToken cancellationToken = default(CancellationToken))
            {
                // subCodeIndex picks a single subcode and is sent to the service as given.
                using (var _result = await operations.GetGLSubCodeWithHttpMessagesAsync(subCodeIndex, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the possible values for a particular GL subcode
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='subCodeIndex'>
            /// </param>
            public static System.Collections.Generic.IList<string> GetGLSubCodeValues(this IPriveLixApi operations, int subCodeIndex)
            {
                return operations.GetGLSubCodeValuesAsync(subCodeIndex).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the possible values for a particular GL subcode
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='subCodeIndex'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<string>> GetGLSubCodeValuesAsync(this IPriveLixApi operations, int subCodeIndex, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Returns the allowed values for the subcode as plain strings.
                using (var _result = await operations.GetGLSubCodeValuesWithHttpMessagesAsync(subCodeIndex, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get General Ledgers
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static System.Collections.Generic.IList<PriveLix.Sdk.Models.GeneralLedgerResponse> GetGeneralLedgers(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                return operations.GetGeneralLedgersAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get General Ledgers
            /// </summary>
            /// <remarks>
            /// Look for Pagination header for pageSize, pageCount {{pageSize}}, {{pageCount}}
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.GeneralLedgerResponse>> GetGeneralLedgersAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // As with the filter data call, only the deserialized list is returned and the
                // Pagination header is discarded. Callers paging through general ledgers must use
                // GetGeneralLedgersWithHttpMessagesAsync to see pageCount; null pageSize and
                // pageNumber are passed through unchanged.
                using (var _result = await operations.GetGeneralLedgersWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create General Ledger
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static PriveLix.Sdk.Models.GeneralLedgerResponse CreateGeneralLedger(this IPriveLixApi operations, PriveLix.Sdk.Models.GeneralLedgerRequest body = default(PriveLix.Sdk.Models.GeneralLedgerRequest))
            {
                return operations.CreateGeneralLedgerAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create General Ledger
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.GeneralLedgerResponse> CreateGeneralLedgerAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.GeneralLedgerRequest body = default(PriveLix.Sdk.Models.GeneralLedgerRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null body is still sent. Validation is done by the service.
                using (var _result = await operations.CreateGeneralLedgerWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the General Ledger
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='generalLedgerId'>
            /// </param>
            public static PriveLix.Sdk.Models.GeneralLedgerResponse GetGeneralLedger(this IPriveLixApi operations, int generalLedgerId)
            {
                return operations.GetGeneralLedgerAsync(generalLedgerId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the General Ledger
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='generalLedgerId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.GeneralLedgerResponse> GetGeneralLedgerAsync(this IPriveLixApi operations, int generalLedgerId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // generalLedgerId selects the ledger through the URI.
                using (var _result = await operations.GetGeneralLedgerWithHttpMessagesAsync(generalLedgerId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit General Ledger
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='generalLedgerId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static PriveLix.Sdk.Models.GeneralLedgerResponse EditGeneralLedger(this IPriveLixApi operations, int generalLedgerId, PriveLix.Sdk.Models.GeneralLedgerRequest body = default(PriveLix.Sdk.Models.GeneralLedgerRequest))
            {
                return operations.EditGeneralLedgerAsync(generalLedgerId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit General Ledger
            /// </summary>
            /// <remarks>
            /// The General Ledger ID is specified through the URI and cannot be altered in the
            /// request body. The multi attribute is currently not supported.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='generalLedgerId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.GeneralLedgerResponse> EditGeneralLedgerAsync(this IPriveLixApi operations, int generalLedgerId, PriveLix.Sdk.Models.GeneralLedgerRequest body = default(PriveLix.Sdk.Models.GeneralLedgerRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The ledger id is taken from generalLedgerId in the URI. Per the remarks, an id
                // inside body cannot change which ledger is edited.
                using (var _result = await operations.EditGeneralLedgerWithHttpMessagesAsync(generalLedgerId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Re-establish Factor Usage links with meters.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static void MakeFactorLinks(this IPriveLixApi operations)
            {
                // Returns nothing, so the TaskId the service sends back is not available to the
                // caller. Per the remarks, that TaskId is 0 when no Factor Usage Meters are
                // defined; use the WithHttpMessages call if it is needed.
                operations.MakeFactorLinksAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Re-establish Factor Usage links with meters.
            /// </summary>
            /// <remarks>
            /// Uses data associated with the Factor Usage Meter Definition to associate
            /// factors to existing meters. This is primarily used after uploading new factors
            /// or editing or deleting old factors. The re-establishment occurs immediately
            /// after this call. A TaskId is sent back if successful. If no Factor Usage
            /// Meters are defined, the TaskId will be 0.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task MakeFactorLinksAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.MakeFactorLinksWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// get a hierarchical ancestry of places
            /// </summary>
            /// <remarks>
            /// Retrieves all places that are ancestors of the provided place.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='placeId'>
            /// </param>
            public static PriveLix.Sdk.Models.HierarchicalPlaces HierarchicalAncestryPlaces(this IPriveLixApi operations, int placeId)
            {
                // This blocks the calling thread on the async ancestry lookup and returns every
                // ancestor of placeId.
                return operations.HierarchicalAncestryPlacesAsync(placeId).GetAwaiter().GetResult();
            }
    }
}
