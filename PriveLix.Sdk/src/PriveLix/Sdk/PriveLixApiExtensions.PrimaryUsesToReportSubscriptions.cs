namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for PriveLixApi.
    /// </summary>
    public static partial class PriveLixApiExtensions
    {
            /// <summary>
            /// Get an existing Primary Use from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<PrimaryUseResponse>> GetPrimaryUsesAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response wrapper is disposed as soon as the using block exits, so only the
                // deserialized Body is handed back to the caller. Nothing that reads the raw HTTP
                // response may be done after this method returns. A null filter is passed through
                // unchanged, and no custom headers are sent.
                using (var _result = await operations.GetPrimaryUsesWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returning from inside the using block still disposes _result afterwards. The
                    // Body reference stays valid because it is an already materialized object, not
                    // a stream tied to the response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a new Primary Use in PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static PrimaryUseResponse CreatePrimaryUse(this IPriveLixApi operations, PrimaryUseCreate body = default(PrimaryUseCreate))
            {
                // This blocks the calling thread until the request finishes.
                // GetAwaiter().GetResult() rethrows the original exception rather than wrapping it
                // in an AggregateException, so callers catch the same types as with the async
                // form. It is safe from a context-capturing thread only because every awaited call
                // below uses ConfigureAwait(false).
                return operations.CreatePrimaryUseAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a new Primary Use in PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PrimaryUseResponse> CreatePrimaryUseAsync(this IPriveLixApi operations, PrimaryUseCreate body = default(PrimaryUseCreate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context. The blocking wrapper depends on this: without it, a UI or classic
                // ASP.NET thread waiting in GetResult() would deadlock. A null body is forwarded
                // as is.
                using (var _result = await operations.CreatePrimaryUseWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the created entity is returned. Status code and headers are dropped
                    // together with the disposed response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete an existing Primary Use from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='primaryUseId'>
            /// The Primary Use ID
            /// </param>
            public static void DeletePrimaryUse(this IPriveLixApi operations, int primaryUseId)
            {
                // This is a blocking wrapper with no cancellation token, so it waits for the
                // delete to complete or fail. Failures surface as the exception thrown by the
                // async call.
                operations.DeletePrimaryUseAsync(primaryUseId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete an existing Primary Use from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='primaryUseId'>
            /// The Primary Use ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeletePrimaryUseAsync(this IPriveLixApi operations, int primaryUseId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeletePrimaryUseWithHttpMessagesAsync(primaryUseId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get an existing Rate from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            public static RateResponse GetRate(this IPriveLixApi operations, int rateId)
            {
                // This is a blocking wrapper. It cannot be cancelled because it always passes the
                // default token.
                return operations.GetRateAsync(rateId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an existing Rate from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<RateResponse> GetRateAsync(this IPriveLixApi operations, int rateId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after Body is read. Callers needing headers or the
                // status code must call GetRateWithHttpMessagesAsync directly and dispose the
                // result themselves.
                using (var _result = await operations.GetRateWithHttpMessagesAsync(rateId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is whatever the operations layer deserialized. It is returned without
                    // any null check or copy.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update an existing Rate in Privelix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static RateResponse EditRate(this IPriveLixApi operations, int rateId, RateEdit body = default(RateEdit))
            {
                // This is a blocking wrapper. A null body is allowed by the default value and is
                // forwarded unchanged.
                return operations.EditRateAsync(rateId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update an existing Rate in Privelix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<RateResponse> EditRateAsync(this IPriveLixApi operations, int rateId, RateEdit body = default(RateEdit), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The rate id and body are passed in that order. Swapping arguments here would
                // edit the wrong resource without any compile error only if types matched, which
                // they do not, so the order is enforced.
                using (var _result = await operations.EditRateWithHttpMessagesAsync(rateId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The edited rate as returned by the service is handed back, not the request
                    // object.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes an existing Rate from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            public static void DeleteRate(this IPriveLixApi operations, int rateId)
            {
                // This is a blocking wrapper around the delete. Nothing is returned, because the
                // async form disposes the response without reading it.
                operations.DeleteRateAsync(rateId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes an existing Rate from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteRateAsync(this IPriveLixApi operations, int rateId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteRateWithHttpMessagesAsync(rateId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get a list of Rates
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static IList<RateResponse> GetRates(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // This is a blocking wrapper. A null pageSize and pageNumber are forwarded as
                // null, so paging is left entirely to the operations layer.
                return operations.GetRatesAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a list of Rates
            /// </summary>
            /// <param='operations'>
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
            public static async Task<IList<RateResponse>> GetRatesAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is filter, pageSize, pageNumber, then no custom headers.
                // Reordering the nullable ints would silently swap the page size and the page
                // number, since both are int?.
                using (var _result = await operations.GetRatesWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only one page's list is returned. This method makes a single request and
                    // does not loop over further pages.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a new Rate in PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static RateResponse CreateRate(this IPriveLixApi operations, RateCreate body = default(RateCreate))
            {
                // This is a blocking wrapper for rate creation. A null body is forwarded
                // unchanged.
                return operations.CreateRateAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a new Rate in PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<RateResponse> CreateRateAsync(this IPriveLixApi operations, RateCreate body = default(RateCreate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is required for the blocking wrapper above to avoid a
                // context deadlock.
                using (var _result = await operations.CreateRateWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The created rate is returned after the response wrapper is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get an existing RateVersion from PriveLix with rate components
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='versionId'>
            /// </param>
            public static RateVersionResponse GetRateVersion(this IPriveLixApi operations, int rateId, int versionId)
            {
                // This is a blocking wrapper. Both ids are needed because a version is addressed
                // under its rate.
                return operations.GetRateVersionAsync(rateId, versionId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an existing RateVersion from PriveLix with rate components
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='versionId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<RateVersionResponse> GetRateVersionAsync(this IPriveLixApi operations, int rateId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The order is rateId, then versionId. Both are int, so swapping them compiles and
                // requests a different resource.
                using (var _result = await operations.GetRateVersionWithHttpMessagesAsync(rateId, versionId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The version body is returned and the HTTP response is disposed on exit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit an existing RateVersion in Privelix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='versionId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static RateVersionResponse EditRateVersion(this IPriveLixApi operations, int rateId, int versionId, RateVersionRequest body = default(RateVersionRequest))
            {
                // This is a blocking wrapper. The same RateVersionRequest type serves both edit
                // and create.
                return operations.EditRateVersionAsync(rateId, versionId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit an existing RateVersion in Privelix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='versionId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<RateVersionResponse> EditRateVersionAsync(this IPriveLixApi operations, int rateId, int versionId, RateVersionRequest body = default(RateVersionRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is rateId, versionId, body. The two ints are interchangeable
                // to the compiler, so their order must be kept by hand.
                using (var _result = await operations.EditRateVersionWithHttpMessagesAsync(rateId, versionId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The edited version is returned as deserialized by the operations layer.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes an existing RateVersion from PriveLix with rate components
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='versionId'>
            /// </param>
            public static void DeleteRateVersion(this IPriveLixApi operations, int rateId, int versionId)
            {
                // This is a blocking wrapper for deleting a single version. The order of rateId
                // and versionId matters because both are int.
                operations.DeleteRateVersionAsync(rateId, versionId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes an existing RateVersion from PriveLix with rate components
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='versionId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteRateVersionAsync(this IPriveLixApi operations, int rateId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteRateVersionWithHttpMessagesAsync(rateId, versionId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get a list of RateVersions from PriveLix with rate components
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            public static IList<RateVersionResponse> GetRateVersions(this IPriveLixApi operations, int rateId)
            {
                // This is a blocking wrapper returning every version of one rate in a single call.
                // No paging parameters exist here.
                return operations.GetRateVersionsAsync(rateId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a list of RateVersions from PriveLix with rate components
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<RateVersionResponse>> GetRateVersionsAsync(this IPriveLixApi operations, int rateId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only rateId scopes the request. No filter or paging is passed.
                using (var _result = await operations.GetRateVersionsWithHttpMessagesAsync(rateId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned as deserialized. The response is disposed after it is
                    // read.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates a new RateVersion in Privelix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static RateVersionResponse CreateRateVersion(this IPriveLixApi operations, int rateId, RateVersionRequest body = default(RateVersionRequest))
            {
                // This is a blocking wrapper. The new version is created under the given rateId.
                return operations.CreateRateVersionAsync(rateId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a new RateVersion in Privelix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<RateVersionResponse> CreateRateVersionAsync(this IPriveLixApi operations, int rateId, RateVersionRequest body = default(RateVersionRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking wrapper from deadlocking on a captured
                // context.
                using (var _result = await operations.CreateRateVersionWithHttpMessagesAsync(rateId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The created version is returned. Its id comes from the service, not from the
                    // request.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get an existing Unit from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            public static UnitResponse GetRateUnit(this IPriveLixApi operations, int rateId)
            {
                // This is a blocking wrapper. The unit is looked up by rate id, not by a unit id.
                return operations.GetRateUnitAsync(rateId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an existing Unit from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UnitResponse> GetRateUnitAsync(this IPriveLixApi operations, int rateId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after Body is read.
                using (var _result = await operations.GetRateUnitWithHttpMessagesAsync(rateId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The unit body is returned unchanged.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Download an existing Rate Custom Field File from Privelix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='versionId'>
            /// </param>
            /// <param name='udfId'>
            /// </param>
            public static void DownloadRateCustomFieldFile(this IPriveLixApi operations, int rateId, int versionId, int udfId)
            {
                // This is a blocking wrapper, and it returns nothing. The async form disposes the
                // response without reading any content, so the file bytes are not handed to the
                // caller through this method.
                operations.DownloadRateCustomFieldFileAsync(rateId, versionId, udfId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Download an existing Rate Custom Field File from Privelix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='versionId'>
            /// </param>
            /// <param name='udfId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DownloadRateCustomFieldFileAsync(this IPriveLixApi operations, int rateId, int versionId, int udfId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DownloadRateCustomFieldFileWithHttpMessagesAsync(rateId, versionId, udfId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get an existing Rate Digest Actual Yearly Data from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='numberOfYears'>
            /// </param>
            public static RateDigestActualYearlyResponse GetRateActualYearly(this IPriveLixApi operations, int rateId, int? numberOfYears = 4)
            {
                // This is a blocking wrapper. numberOfYears defaults to 4 when omitted. An
                // explicit null is forwarded as null and is not replaced by 4.
                return operations.GetRateActualYearlyAsync(rateId, numberOfYears).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an existing Rate Digest Actual Yearly Data from PriveLix
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='rateId'>
            /// </param>
            /// <param name='numberOfYears'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<RateDigestActualYearlyResponse> GetRateActualYearlyAsync(this IPriveLixApi operations, int rateId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
            {
                // numberOfYears is passed through as given. The default of 4 applies only when the
                // caller leaves the argument out.
                using (var _result = await operations.GetRateActualYearlyWithHttpMessagesAsync(rateId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
                {
                    // The yearly figures body is returned after the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a Report Group
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ReportGroupResponse CreateReportGroup(this IPriveLixApi operations, ReportGroupRequest body = default(ReportGroupRequest))
            {
                // This is a blocking wrapper. A null body is forwarded unchanged.
                return operations.CreateReportGroupAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a Report Group
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ReportGroupResponse> CreateReportGroupAsync(this IPriveLixApi operations, ReportGroupRequest body = default(ReportGroupRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is needed by the blocking wrapper above.
                using (var _result = await operations.CreateReportGroupWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The created group is returned as sent back by the service.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a list of Report Groups
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<ReportGroupResponse> GetReportGroups(this IPriveLixApi operations)
            {
                // This is a blocking wrapper that takes no parameters and no cancellation.
                return operations.GetReportGroupsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a list of Report Groups
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ReportGroupResponse>> GetReportGroupsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The first argument is the custom headers, here null. It is not a filter.
                using (var _result = await operations.GetReportGroupsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The full list is returned from a single request.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete an existing Report Group
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportGroupId'>
            /// </param>
            public static void DeleteReportGroup(this IPriveLixApi operations, int reportGroupId)
            {
                // This is a blocking wrapper for deleting a group.
                operations.DeleteReportGroupAsync(reportGroupId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete an existing Report Group
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportGroupId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteReportGroupAsync(this IPriveLixApi operations, int reportGroupId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteReportGroupWithHttpMessagesAsync(reportGroupId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Edit a Report Group
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportGroupId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ReportGroupResponse EditReportGroup(this IPriveLixApi operations, int reportGroupId, ReportGroupRequest body = default(ReportGroupRequest))
            {
                // This is a blocking wrapper. Edit reuses ReportGroupRequest, the same request
                // type as create.
                return operations.EditReportGroupAsync(reportGroupId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit a Report Group
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportGroupId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ReportGroupResponse> EditReportGroupAsync(this IPriveLixApi operations, int reportGroupId, ReportGroupRequest body = default(ReportGroupRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is reportGroupId, then body.
                using (var _result = await operations.EditReportGroupWithHttpMessagesAsync(reportGroupId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The updated group is returned.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a Report Group
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportGroupId'>
            /// </param>
            public static ReportGroupResponse GetReportGroup(this IPriveLixApi operations, int reportGroupId)
            {
                // This is a blocking wrapper for reading one group.
                return operations.GetReportGroupAsync(reportGroupId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a Report Group
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportGroupId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ReportGroupResponse> GetReportGroupAsync(this IPriveLixApi operations, int reportGroupId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed once Body is read.
                using (var _result = await operations.GetReportGroupWithHttpMessagesAsync(reportGroupId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The group body is returned unchanged.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a list of Specific Reports
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static IList<SpecificReportResponse> GetSpecificReports(this IPriveLixApi operations, string filter = default(string))
            {
                // This is a blocking wrapper. A null filter is forwarded unchanged.
                return operations.GetSpecificReportsAsync(filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a list of Specific Reports
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<SpecificReportResponse>> GetSpecificReportsAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // This makes one request with no paging.
                using (var _result = await operations.GetSpecificReportsWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned as deserialized.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get an existing Specific Reports
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            public static SpecificReportResponse GetSpecificReport(this IPriveLixApi operations, int specificReportId)
            {
                // This is a blocking wrapper for reading one saved report.
                return operations.GetSpecificReportAsync(specificReportId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an existing Specific Reports
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SpecificReportResponse> GetSpecificReportAsync(this IPriveLixApi operations, int specificReportId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after reading.
                using (var _result = await operations.GetSpecificReportWithHttpMessagesAsync(specificReportId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The report body is returned unchanged.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit an existing Specific Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static SpecificReportResponse EditSpecificReport(this IPriveLixApi operations, int specificReportId, ReportEdit body = default(ReportEdit))
            {
                // This is a blocking wrapper. The body type is ReportEdit, which is distinct from
                // ReportCreate used by create.
                return operations.EditSpecificReportAsync(specificReportId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit an existing Specific Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SpecificReportResponse> EditSpecificReportAsync(this IPriveLixApi operations, int specificReportId, ReportEdit body = default(ReportEdit), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is specificReportId, then body.
                using (var _result = await operations.EditSpecificReportWithHttpMessagesAsync(specificReportId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The edited report is returned.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete an existing Specific Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            public static void DeleteSpecificReport(this IPriveLixApi operations, int specificReportId)
            {
                // This is a blocking wrapper for deleting a saved report.
                operations.DeleteSpecificReportAsync(specificReportId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete an existing Specific Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteSpecificReportAsync(this IPriveLixApi operations, int specificReportId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteSpecificReportWithHttpMessagesAsync(specificReportId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Install Reports
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static object InstallReports(this IPriveLixApi operations)
            {
                // This is a blocking wrapper. The result is typed as object, so callers must
                // inspect or cast it themselves.
                return operations.InstallReportsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Install Reports
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<object> InstallReportsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No parameters besides the custom headers, here null, and the token are sent.
                using (var _result = await operations.InstallReportsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned as an untyped object.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a list of Filters for a saved Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            public static IList<FilterResponse> GetReportFilters(this IPriveLixApi operations, int specificReportId)
            {
                // This is a blocking wrapper listing the filters of one saved report.
                return operations.GetReportFiltersAsync(specificReportId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a list of Filters for a saved Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<FilterResponse>> GetReportFiltersAsync(this IPriveLixApi operations, int specificReportId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after Body is read.
                using (var _result = await operations.GetReportFiltersWithHttpMessagesAsync(specificReportId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The filter list is returned unchanged.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit the Filters for a saved Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static IList<FilterResponse> EditReportFilters(this IPriveLixApi operations, int specificReportId, IList<FilterEdit> body = default(IList<FilterEdit>))
            {
                // This is a blocking wrapper. The body is a whole list of filter edits sent in one
                // request. A null list is forwarded unchanged.
                return operations.EditReportFiltersAsync(specificReportId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit the Filters for a saved Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<FilterResponse>> EditReportFiltersAsync(this IPriveLixApi operations, int specificReportId, IList<FilterEdit> body = default(IList<FilterEdit>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The list is forwarded as the same reference. The extension neither copies nor
                // validates it.
                using (var _result = await operations.EditReportFiltersWithHttpMessagesAsync(specificReportId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The resulting filters are returned as the service reports them.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Run an Existing Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='format'>
            /// </param>
            public static void RunReport(this IPriveLixApi operations, int specificReportId, string format = default(string))
            {
                // This is a blocking wrapper, and it returns nothing. Any report output in the
                // response is discarded when the async form disposes it. A null format is
                // forwarded unchanged.
                operations.RunReportAsync(specificReportId, format).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Run an Existing Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='format'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task RunReportAsync(this IPriveLixApi operations, int specificReportId, string format = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.RunReportWithHttpMessagesAsync(specificReportId, format, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Distribute a report to the desired distribute list
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static void DistributeReport(this IPriveLixApi operations, int specificReportId, DistributedReportsConfiguration body = default(DistributedReportsConfiguration))
            {
                // This is a blocking wrapper. Distribution happens on the service side, and the
                // response is disposed unread.
                operations.DistributeReportAsync(specificReportId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Distribute a report to the desired distribute list
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DistributeReportAsync(this IPriveLixApi operations, int specificReportId, DistributedReportsConfiguration body = default(DistributedReportsConfiguration), CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DistributeReportWithHttpMessagesAsync(specificReportId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Interval Task to email Report Subscriptions
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static void ProcessReportSubscriptions(this IPriveLixApi operations)
            {
                // This is a blocking wrapper that triggers subscription processing. It takes no
                // arguments and cannot be cancelled.
                operations.ProcessReportSubscriptionsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Interval Task to email Report Subscriptions
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task ProcessReportSubscriptionsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.ProcessReportSubscriptionsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Creates a new Specific Report (Report Parameter Settings) for
            /// existing Generic Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static SpecificReportResponse CreateSpecificReport(this IPriveLixApi operations, int specificReportId, ReportCreate body = default(ReportCreate))
            {
                // This is a blocking wrapper. The id argument is specificReportId, and the body is
                // ReportCreate.
                return operations.CreateSpecificReportAsync(specificReportId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a new Specific Report (Report Parameter Settings) for
            /// existing Generic Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SpecificReportResponse> CreateSpecificReportAsync(this IPriveLixApi operations, int specificReportId, ReportCreate body = default(ReportCreate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is specificReportId, then body.
                using (var _result = await operations.CreateSpecificReportWithHttpMessagesAsync(specificReportId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The created report is returned.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Run a Report Directly by Adjusting Report Settings, Immediately Runs
            /// the Report and Returns the Configuration of the Report that was Ran
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static void RunQuickReport(this IPriveLixApi operations, QuickReport body = default(QuickReport))
            {
                // This is a blocking wrapper, and it returns nothing. Whatever the service sends
                // back is disposed unread by the async form.
                operations.RunQuickReportAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Run a Report Directly by Adjusting Report Settings, Immediately Runs
            /// the Report and Returns the Configuration of the Report that was Ran
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task RunQuickReportAsync(this IPriveLixApi operations, QuickReport body = default(QuickReport), CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.RunQuickReportWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get a list of Sharing Configuration/Permission data for a saved
            /// Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            public static ShareResponse GetReportSharingDetails(this IPriveLixApi operations, int specificReportId)
            {
                // This is a blocking wrapper for reading sharing details.
                return operations.GetReportSharingDetailsAsync(specificReportId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a list of Sharing Configuration/Permission data for a saved
            /// Report
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ShareResponse> GetReportSharingDetailsAsync(this IPriveLixApi operations, int specificReportId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after reading.
                using (var _result = await operations.GetReportSharingDetailsWithHttpMessagesAsync(specificReportId, null, cancellationToken).ConfigureAwait(false))
                {
                    // A single ShareResponse is returned, not a list.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Share a saved Report with another PriveLix user
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ShareResponse ShareSavedReport(this IPriveLixApi operations, int specificReportId, ShareRequest body = default(ShareRequest))
            {
                // This is a blocking wrapper. A null body is forwarded unchanged.
                return operations.ShareSavedReportAsync(specificReportId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Share a saved Report with another PriveLix user
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ShareResponse> ShareSavedReportAsync(this IPriveLixApi operations, int specificReportId, ShareRequest body = default(ShareRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is specificReportId, then body.
                using (var _result = await operations.ShareSavedReportWithHttpMessagesAsync(specificReportId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The sharing state after the change is returned.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Hide/Show a Shared Saved Report from the feed of shared reports
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static SpecificReportResponse ToggleSharedReportVisibility(this IPriveLixApi operations, int specificReportId, ToggleVisible body = default(ToggleVisible))
            {
                // This is a blocking wrapper. The ToggleVisible body determines the resulting
                // state; the call does not flip the current value on its own.
                return operations.ToggleSharedReportVisibilityAsync(specificReportId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Hide/Show a Shared Saved Report from the feed of shared reports
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SpecificReportResponse> ToggleSharedReportVisibilityAsync(this IPriveLixApi operations, int specificReportId, ToggleVisible body = default(ToggleVisible), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is specificReportId, then body.
                using (var _result = await operations.ToggleSharedReportVisibilityWithHttpMessagesAsync(specificReportId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The report is returned, not a sharing object.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a Report Subscription
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static SpecificReportResponse CreateReportSubscription(this IPriveLixApi operations, int specificReportId, ReportSubscriptionRequest body = default(ReportSubscriptionRequest))
            {
                // This is a blocking wrapper. It returns the parent report, not the subscription
                // itself.
                return operations.CreateReportSubscriptionAsync(specificReportId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a Report Subscription
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SpecificReportResponse> CreateReportSubscriptionAsync(this IPriveLixApi operations, int specificReportId, ReportSubscriptionRequest body = default(ReportSubscriptionRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is specificReportId, then body.
                using (var _result = await operations.CreateReportSubscriptionWithHttpMessagesAsync(specificReportId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The report body is returned after the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit a Report Subscription
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='reportSubscriptionId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static SpecificReportResponse EditReportSubscription(this IPriveLixApi operations, int specificReportId, int reportSubscriptionId, ReportSubscriptionRequest body = default(ReportSubscriptionRequest))
            {
                // This is a blocking wrapper. Both ids are int, so their order must be kept by
                // hand.
                return operations.EditReportSubscriptionAsync(specificReportId, reportSubscriptionId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit a Report Subscription
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='reportSubscriptionId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SpecificReportResponse> EditReportSubscriptionAsync(this IPriveLixApi operations, int specificReportId, int reportSubscriptionId, ReportSubscriptionRequest body = default(ReportSubscriptionRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The argument order is specificReportId, reportSubscriptionId, body. Swapping the
                // two ints compiles but targets the wrong subscription.
                using (var _result = await operations.EditReportSubscriptionWithHttpMessagesAsync(specificReportId, reportSubscriptionId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The parent report is returned.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete a Report Subscription
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='reportSubscriptionId'>
            /// </param>
            public static void DeleteReportSubscription(this IPriveLixApi operations, int specificReportId, int reportSubscriptionId)
            {
                // This is a blocking wrapper. The order of the two int ids matters.
                operations.DeleteReportSubscriptionAsync(specificReportId, reportSubscriptionId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete a Report Subscription
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificReportId'>
            /// </param>
            /// <param name='reportSubscriptionId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteReportSubscriptionAsync(this IPriveLixApi operations, int specificReportId, int reportSubscriptionId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteReportSubscriptionWithHttpMessagesAsync(specificReportId, reportSubscriptionId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get the Report Subscription Schedule Types
            /// </summary>
            /// <param='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<ReportSubscriptionScheduleTypeResponse> GetReportSubscriptionScheduleTypes(this IPriveLixApi operations)
            {
                // This is a blocking wrapper with no cancellation. GetResult() rethrows the
                // original exception unwrapped.
                return operations.GetReportSubscriptionScheduleTypesAsync().GetAwaiter().GetResult();
            }
    }
}
