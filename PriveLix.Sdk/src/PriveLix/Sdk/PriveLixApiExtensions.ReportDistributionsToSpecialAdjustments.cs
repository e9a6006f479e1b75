namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Models;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Extension methods for IPriveLixApi.
    /// </summary>
    public static partial class PriveLixApiExtensions
    {
            /// <summary>
            /// Returns all available schedule options. These schedule objects may be used in Create,
            /// Edit, and Validate
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<ReportSubscriptionScheduleTypeResponse>> GetReportSubscriptionScheduleTypesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Passing null for the custom headers means the request carries only the headers the
            // client adds itself. The response wrapper is disposed when the using block ends. Body
            // has already been deserialized by then, so returning it from inside the block still
            // gives the caller a usable object.
            using (var _result = await operations.GetReportSubscriptionScheduleTypesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                // This may be an empty list if the service has no schedule types. Callers that
                // build create, edit or validate requests from these options should handle that
                // case.
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a list of all report distributions.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: List&lt;ReportDistributionDetailsResponse&gt;
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// Optional parameter for filtering the results.
            /// </param>
        public static IList<ReportDistributionDetailsResponse> GetReportDistributions(this IPriveLixApi operations, string filter = default(string))
        {
            // GetAwaiter().GetResult() blocks the calling thread until the request finishes. Any
            // failure is rethrown as the original exception rather than wrapped in an
            // AggregateException. The async overload uses ConfigureAwait(false), which keeps this
            // block from deadlocking on a thread with a single-threaded synchronization context.
            return operations.GetReportDistributionsAsync(filter).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a list of all report distributions.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: List&lt;ReportDistributionDetailsResponse&gt;
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// Optional parameter for filtering the results.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<ReportDistributionDetailsResponse>> GetReportDistributionsAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. The blocking wrapper relies on this, so removing it can hang
            // GetReportDistributions in UI or classic ASP.NET callers.
            using (var _result = await operations.GetReportDistributionsWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Creates a new report distribution.
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// <br />
            /// Return type: ReportDistributionDetailsResponse
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Report distribution create object.
            /// </param>
        public static ReportDistributionDetailsResponse CreateReportDistribution(this IPriveLixApi operations, ReportDistributionCreateRequest body = default(ReportDistributionCreateRequest))
        {
            // A null body is allowed by the signature and is sent as is. Whether the service
            // accepts it is decided server-side, not here.
            return operations.CreateReportDistributionAsync(body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Creates a new report distribution.
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// <br />
            /// Return type: ReportDistributionDetailsResponse
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Report distribution create object.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<ReportDistributionDetailsResponse> CreateReportDistributionAsync(this IPriveLixApi operations, ReportDistributionCreateRequest body = default(ReportDistributionCreateRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is disposed after the created distribution is read from Body. Any
            // headers the caller might need are discarded with it. Use the WithHttpMessages method
            // directly if headers are required.
            using (var _result = await operations.CreateReportDistributionWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a report distribution.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: ReportDistributionDetailsResponse
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Unique identifier for the report distribution.
            /// </param>
        public static ReportDistributionDetailsResponse GetReportDistribution(this IPriveLixApi operations, int reportDistributionId)
        {
            // This blocks until the single distribution is fetched. Errors, including an unknown
            // id, surface as the exception thrown by the underlying call.
            return operations.GetReportDistributionAsync(reportDistributionId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a report distribution.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: ReportDistributionDetailsResponse
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Unique identifier for the report distribution.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<ReportDistributionDetailsResponse> GetReportDistributionAsync(this IPriveLixApi operations, int reportDistributionId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetReportDistributionWithHttpMessagesAsync(reportDistributionId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Updates an existing report distribution.
            /// </summary>
            /// <remarks>
            /// Method: PUT
            /// <br />
            /// Return type: ReportDistributionDetailsResponse
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Unique identifier for the report distribution.
            /// </param>
            /// <param name='body'>
            /// Report distribution edit object.
            /// </param>
        public static ReportDistributionDetailsResponse EditReportDistribution(this IPriveLixApi operations, int reportDistributionId, ReportDistributionEditRequest body = default(ReportDistributionEditRequest))
        {
            // The id in the route and any id inside the body are passed separately. Only
            // reportDistributionId selects which distribution is updated.
            return operations.EditReportDistributionAsync(reportDistributionId, body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Updates an existing report distribution.
            /// </summary>
            /// <remarks>
            /// Method: PUT
            /// <br />
            /// Return type: ReportDistributionDetailsResponse
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Unique identifier for the report distribution.
            /// </param>
            /// <param name='body'>
            /// Report distribution edit object.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<ReportDistributionDetailsResponse> EditReportDistributionAsync(this IPriveLixApi operations, int reportDistributionId, ReportDistributionEditRequest body = default(ReportDistributionEditRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.EditReportDistributionWithHttpMessagesAsync(reportDistributionId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Deletes a report distribution.
            /// </summary>
            /// <remarks>
            /// Method: DELETE
            /// <br />
            /// Returns no data. Only status code.
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Unique identifier for the report distribution.
            /// </param>
        public static void DeleteReportDistribution(this IPriveLixApi operations, int reportDistributionId)
        {
            // This blocks until the delete completes. There is no return value, so success is
            // signalled only by the absence of an exception.
            operations.DeleteReportDistributionAsync(reportDistributionId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Deletes a report distribution.
            /// </summary>
            /// <remarks>
            /// Method: DELETE
            /// <br />
            /// Returns no data. Only status code.
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Unique identifier for the report distribution.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task DeleteReportDistributionAsync(this IPriveLixApi operations, int reportDistributionId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteReportDistributionWithHttpMessagesAsync(reportDistributionId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

            /// <summary>
            /// Executes all active report distributions that are scheduled to run.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return code: 204
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static void RunReportDistributions(this IPriveLixApi operations)
        {
            // This triggers every active distribution that is due, not a single one. Repeated
            // calls may run distributions again if the service considers them still due.
            operations.RunReportDistributionsAsync().GetAwaiter().GetResult();
        }

            /// <summary>
            /// Executes all active report distributions that are scheduled to run.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return code: 204
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task RunReportDistributionsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.RunReportDistributionsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

            /// <summary>
            /// Returns all available filters for report distribution
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Unique identifier for the report distribution.
            /// </param>
        public static IList<FilterResponse> GetReportDistributionFilters(this IPriveLixApi operations, int reportDistributionId)
        {
            // The filters are per distribution, so the id must refer to an existing distribution.
            return operations.GetReportDistributionFiltersAsync(reportDistributionId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns all available filters for report distribution
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Unique identifier for the report distribution.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<FilterResponse>> GetReportDistributionFiltersAsync(this IPriveLixApi operations, int reportDistributionId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetReportDistributionFiltersWithHttpMessagesAsync(reportDistributionId, null, cancellationToken).ConfigureAwait(false))
            {
                // Body may be an empty list when the distribution has no filters.
                return _result.Body;
            }
        }

            /// <summary>
            /// Executes a selected report distribution.
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// <br />
            /// Return type: ReportDistributionLogResponse
            /// <br />
            /// This is an asynchronous call. If you are using a broker distribution the immediate response
            /// will be a result code of 1 with the string 'Sending to broker'. If you are using a recipient
            /// distribution simply wait a couple seconds and then call GET
            /// api/report-distribution-logs?includeInProgress=true to see if the log is still listed as in
            /// progress
            /// <br />
            /// Role/permissions needed: The report distribution may be executed by an Analyst or by Manager
            /// and a user with the Command report distributions permission with the limitation that the
            /// Manager or user with the Command report distributions permission must have write permissions
            /// to all findings, facilities, and invoice sent from me only if that is set in the report
            /// distribution.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Report distribution id.
            /// </param>
            /// <param name='overrideUserIds'>
            /// List of user ids override primary and secondary recipient when creating recipient
            /// distributions. This is ignored during broker distributions.
            /// </param>
        public static ReportDistributionLogResponse ExecuteReportDistribution(this IPriveLixApi operations, int reportDistributionId, IList<int?> overrideUserIds = default(IList<int?>))
        {
            // The returned log reflects the state at the moment the request was accepted, not the
            // final outcome. The work continues after this call returns, so poll
            // GetReportDistributionLogs with includeInProgress set to true to follow it.
            return operations.ExecuteReportDistributionAsync(reportDistributionId, overrideUserIds).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Executes a selected report distribution.
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// <br />
            /// Return type: ReportDistributionLogResponse
            /// <br />
            /// This is an asynchronous call. If you are using a broker distribution the immediate response
            /// will be a result code of 1 with the string 'Sending to broker'. If you are using a recipient
            /// distribution simply wait a couple seconds and then call GET
            /// api/report-distribution-logs?includeInProgress=true to see if the log is still listed as in
            /// progress
            /// <br />
            /// Role/permissions needed: The report distribution may be executed by an Analyst or by Manager
            /// and a user with the Command report distributions permission with the limitation that the
            /// Manager or user with the Command report distributions permission must have write permissions
            /// to all findings, facilities, and invoice sent from me only if that is set in the report
            /// distribution.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionId'>
            /// Report distribution id.
            /// </param>
            /// <param name='overrideUserIds'>
            /// List of user ids override primary and secondary recipient when creating recipient
            /// distributions. This is ignored during broker distributions.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<ReportDistributionLogResponse> ExecuteReportDistributionAsync(this IPriveLixApi operations, int reportDistributionId, IList<int?> overrideUserIds = default(IList<int?>), CancellationToken cancellationToken = default(CancellationToken))
        {
            // overrideUserIds is forwarded unchanged. A null list leaves the distribution's own
            // recipients in effect, and the list is ignored for broker distributions.
            using (var _result = await operations.ExecuteReportDistributionWithHttpMessagesAsync(reportDistributionId, overrideUserIds, null, cancellationToken).ConfigureAwait(false))
            {
                // For broker distributions this log carries the immediate result code of 1. It
                // does not indicate that delivery has finished.
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns all report distribution logs.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='includeInProgress'>
            /// Include logs that have in progress set to true in the results
            /// </param>
        public static IList<ReportDistributionLogResponse> GetReportDistributionLogs(this IPriveLixApi operations, bool? includeInProgress = false)
        {
            // The parameter defaults to false, so logs still in progress are left out unless the
            // caller asks for them. Passing null explicitly hands the choice to the service's own
            // default.
            return operations.GetReportDistributionLogsAsync(includeInProgress).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns all report distribution logs.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='includeInProgress'>
            /// Include logs that have in progress set to true in the results
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<ReportDistributionLogResponse>> GetReportDistributionLogsAsync(this IPriveLixApi operations, bool? includeInProgress = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetReportDistributionLogsWithHttpMessagesAsync(includeInProgress, null, cancellationToken).ConfigureAwait(false))
            {
                // Without includeInProgress, a distribution just started with
                // ExecuteReportDistribution may not appear in this list yet.
                return _result.Body;
            }
        }

            /// <summary>
            /// Deletes all report distribution logs that are older than the selected number of days.
            /// </summary>
            /// <remarks>
            /// Method: DELETE
            /// <br />
            /// Returns No Data
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='olderThanDays'>
            /// All report distribution logs older than this value will be deleted
            /// </param>
        public static void DeleteReportDistributionLogsOlderThan(this IPriveLixApi operations, int? olderThanDays = 3)
        {
            // The default of 3 deletes every log older than three days. This is destructive, and a
            // value of 0 or null is sent to the service unchanged rather than being checked here.
            operations.DeleteReportDistributionLogsOlderThanAsync(olderThanDays).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Deletes all report distribution logs that are older than the selected number of days.
            /// </summary>
            /// <remarks>
            /// Method: DELETE
            /// <br />
            /// Returns No Data
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='olderThanDays'>
            /// All report distribution logs older than this value will be deleted
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task DeleteReportDistributionLogsOlderThanAsync(this IPriveLixApi operations, int? olderThanDays = 3, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteReportDistributionLogsOlderThanWithHttpMessagesAsync(olderThanDays, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

            /// <summary>
            /// Returns specific report distribution log details.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionLogId'>
            /// Report distribution log id
            /// </param>
        public static ReportDistributionLogDetailsResponse GetReportDistributionLogDetails(this IPriveLixApi operations, int reportDistributionLogId)
        {
            // The id here is a log id, not a report distribution id. The two are different
            // identifiers.
            return operations.GetReportDistributionLogDetailsAsync(reportDistributionLogId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns specific report distribution log details.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Role/permissions needed: Analyst
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='reportDistributionLogId'>
            /// Report distribution log id
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<ReportDistributionLogDetailsResponse> GetReportDistributionLogDetailsAsync(this IPriveLixApi operations, int reportDistributionLogId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetReportDistributionLogDetailsWithHttpMessagesAsync(reportDistributionLogId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a list of all routes in the system
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: List&lt;RouteResponse&gt;
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static IList<RouteResponse> GetRoutes(this IPriveLixApi operations)
        {
            // The whole route list is returned in one response; there is no paging or filter
            // parameter.
            return operations.GetRoutesAsync().GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a list of all routes in the system
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: List&lt;RouteResponse&gt;
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<RouteResponse>> GetRoutesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetRoutesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Creates a new route in the system
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// <br />
            /// Return type: RouteResponse
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Route information for creation.
            /// </param>
        public static RouteResponse CreateRoute(this IPriveLixApi operations, RouteRequest body = default(RouteRequest))
        {
            // This creates the route and returns the stored result, which should be used for any
            // ids the service assigns.
            return operations.CreateRouteAsync(body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Creates a new route in the system
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// <br />
            /// Return type: RouteResponse
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Route information for creation.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<RouteResponse> CreateRouteAsync(this IPriveLixApi operations, RouteRequest body = default(RouteRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Create and edit share the same RouteRequest type. The same object shape is valid for
            // both calls.
            using (var _result = await operations.CreateRouteWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a route based on route id
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: RouteResponse
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='id'>
            /// Route id
            /// </param>
        public static RouteResponse GetRoute(this IPriveLixApi operations, int id)
        {
            // The route is selected by its id alone. This returns the route without its meter and
            // channel details; use GetRouteDetails for those.
            return operations.GetRouteAsync(id).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a route based on route id
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: RouteResponse
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='id'>
            /// Route id
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<RouteResponse> GetRouteAsync(this IPriveLixApi operations, int id, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetRouteWithHttpMessagesAsync(id, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Deletes an existing route
            /// </summary>
            /// <remarks>
            /// Method: DELETE
            /// <br />
            /// Returns no data. Only status code.
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='id'>
            /// Route id
            /// </param>
        public static void DeleteRoute(this IPriveLixApi operations, int id)
        {
            // This blocks until the route is deleted. Nothing is returned on success.
            operations.DeleteRouteAsync(id).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Deletes an existing route
            /// </summary>
            /// <remarks>
            /// Method: DELETE
            /// <br />
            /// Returns no data. Only status code.
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='id'>
            /// Route id
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task DeleteRouteAsync(this IPriveLixApi operations, int id, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteRouteWithHttpMessagesAsync(id, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

            /// <summary>
            /// Updates an existing route
            /// </summary>
            /// <remarks>
            /// Method: PUT
            /// <br />
            /// Return type: RouteResponse
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='id'>
            /// Route id
            /// </param>
            /// <param name='body'>
            /// Update route parameters.
            /// </param>
        public static RouteResponse EditRoute(this IPriveLixApi operations, int id, RouteRequest body = default(RouteRequest))
        {
            // A PUT with the given body. Fields left unset in RouteRequest are sent as they are,
            // which may overwrite stored values.
            return operations.EditRouteAsync(id, body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Updates an existing route
            /// </summary>
            /// <remarks>
            /// Method: PUT
            /// <br />
            /// Return type: RouteResponse
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='id'>
            /// Route id
            /// </param>
            /// <param name='body'>
            /// Update route parameters.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<RouteResponse> EditRouteAsync(this IPriveLixApi operations, int id, RouteRequest body = default(RouteRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.EditRouteWithHttpMessagesAsync(id, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Add a meter to a route, may not belong to another route
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// <br />
            /// Return type: RouteResponse
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='routeId'>
            /// Unique identifier for the route.
            /// </param>
            /// <param name='body'>
            /// Meter mapping parameters.
            /// </param>
        public static RouteResponse AddMeter(this IPriveLixApi operations, int routeId, RouteMeter body = default(RouteMeter))
        {
            // A meter may belong to only one route. Adding a meter that is already on another
            // route is expected to be rejected by the service.
            return operations.AddMeterAsync(routeId, body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Add a meter to a route, may not belong to another route
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// <br />
            /// Return type: RouteResponse
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='routeId'>
            /// Unique identifier for the route.
            /// </param>
            /// <param name='body'>
            /// Meter mapping parameters.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<RouteResponse> AddMeterAsync(this IPriveLixApi operations, int routeId, RouteMeter body = default(RouteMeter), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is the updated route, which can be used in place of a second GetRoute
            // call.
            using (var _result = await operations.AddMeterWithHttpMessagesAsync(routeId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Remove a meter from a route
            /// </summary>
            /// <remarks>
            /// Method: No Data
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='routeId'>
            /// Unique identifier for the route.
            /// </param>
            /// <param name='meterId'>
            /// Unique identifier for the meter.
            /// </param>
        public static void RemoveMeter(this IPriveLixApi operations, int routeId, int meterId)
        {
            // Both ids are required. The meter is detached only from the given route.
            operations.RemoveMeterAsync(routeId, meterId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Remove a meter from a route
            /// </summary>
            /// <remarks>
            /// Method: No Data
            /// <br />
            /// Role/permission needed: Manager or better
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='routeId'>
            /// Unique identifier for the route.
            /// </param>
            /// <param name='meterId'>
            /// Unique identifier for the meter.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task RemoveMeterAsync(this IPriveLixApi operations, int routeId, int meterId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.RemoveMeterWithHttpMessagesAsync(routeId, meterId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

            /// <summary>
            /// Returns a route with assigned meters and channel information
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: RouteDetailsResponse
            /// <br />
            /// Role/permission needed: Distribution Specialist
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='id'>
            /// Route id
            /// </param>
        public static RouteDetailsResponse GetRouteDetails(this IPriveLixApi operations, int id)
        {
            // This needs a different role from the plain route calls, so a caller allowed to use
            // GetRoute may still be refused here.
            return operations.GetRouteDetailsAsync(id).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a route with assigned meters and channel information
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: RouteDetailsResponse
            /// <br />
            /// Role/permission needed: Distribution Specialist
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='id'>
            /// Route id
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<RouteDetailsResponse> GetRouteDetailsAsync(this IPriveLixApi operations, int id, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetRouteDetailsWithHttpMessagesAsync(id, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a list of all routes in the system with meters and channels
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: List
            /// &lt;RouteMeterChannelLatestReadingResponse&gt;
            /// <br />
            /// Role/permission needed: Distribution Specialist
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// Optional parameter for filtering the results.
            /// </param>
        public static IList<RouteMeterChannelLatestReadingResponse> GetRoutesWithMetersChannelsLatestReading(this IPriveLixApi operations, string filter = default(string))
        {
            // The filter string is passed through unparsed. Its syntax is defined by the service.
            return operations.GetRoutesWithMetersChannelsLatestReadingAsync(filter).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a list of all routes in the system with meters and channels
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: List
            /// &lt;RouteMeterChannelLatestReadingResponse&gt;
            /// <br />
            /// Role/permission needed: Distribution Specialist
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// Optional parameter for filtering the results.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<RouteMeterChannelLatestReadingResponse>> GetRoutesWithMetersChannelsLatestReadingAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Each element pairs a route, meter and channel with its latest reading. The list may
            // be large without a filter.
            using (var _result = await operations.GetRoutesWithMetersChannelsLatestReadingWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a list of a Meter's Bill
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: SavingsMeterBillResponse[]
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID for which to list bills
            /// </param>
            /// <param name='numberOfYears'>
            /// Limits the bills to the number of years selected until the present year or latest bill (if
            /// the last bill is in the future).Default value is 5.
            /// </param>
        public static IList<SavingsMeterBillResponse> GetSavingsMeterBillList(this IPriveLixApi operations, int meterId, int? numberOfYears = 5)
        {
            // numberOfYears defaults to 5 and counts back from the present year, or from the
            // latest bill if that lies in the future. For example, with 5 and a latest bill in the
            // present year, bills from the four preceding years plus the present one are returned.
            return operations.GetSavingsMeterBillListAsync(meterId, numberOfYears).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a list of a Meter's Bill
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: SavingsMeterBillResponse[]
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID for which to list bills
            /// </param>
            /// <param name='numberOfYears'>
            /// Limits the bills to the number of years selected until the present year or latest bill (if
            /// the last bill is in the future).Default value is 5.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<SavingsMeterBillResponse>> GetSavingsMeterBillListAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 5, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetSavingsMeterBillListWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a Meter's Bill
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: SavingsMeterBillResponse
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='billId'>
            /// Bill ID for the bill to be returned
            /// </param>
        public static SavingsMeterBillResponse GetSavingsMeterBill(this IPriveLixApi operations, int meterId, int billId)
        {
            // The bill must belong to the given meter. Both ids select it.
            return operations.GetSavingsMeterBillAsync(meterId, billId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a Meter's Bill
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: SavingsMeterBillResponse
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='billId'>
            /// Bill ID for the bill to be returned
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<SavingsMeterBillResponse> GetSavingsMeterBillAsync(this IPriveLixApi operations, int meterId, int billId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetSavingsMeterBillWithHttpMessagesAsync(meterId, billId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a Meter's Bill with Daily data
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: SavingsMeterBillDailyResponse
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='billId'>
            /// Bill ID for the bill to be returned
            /// </param>
        public static SavingsMeterBillDailyResponse GetSavingsMeterBillDaily(this IPriveLixApi operations, int meterId, int billId)
        {
            // This is the same bill as GetSavingsMeterBill, but with its daily breakdown added, so
            // the response is larger.
            return operations.GetSavingsMeterBillDailyAsync(meterId, billId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a Meter's Bill with Daily data
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// <br />
            /// Return type: SavingsMeterBillDailyResponse
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='billId'>
            /// Bill ID for the bill to be returned
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<SavingsMeterBillDailyResponse> GetSavingsMeterBillDailyAsync(this IPriveLixApi operations, int meterId, int billId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetSavingsMeterBillDailyWithHttpMessagesAsync(meterId, billId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a list of Special Adjustment Types.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static IList<SpecialAdjustmentType> GetSpecialAdjustmentTypes(this IPriveLixApi operations)
        {
            // This is lookup data for building special adjustment requests.
            return operations.GetSpecialAdjustmentTypesAsync().GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a list of Special Adjustment Types.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<SpecialAdjustmentType>> GetSpecialAdjustmentTypesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetSpecialAdjustmentTypesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a list of Special Adjustment Method.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static IList<SpecialAdjustmentMethod> GetSpecialAdjustmentMethods(this IPriveLixApi operations)
        {
            // This is lookup data for the method field of special adjustment requests.
            return operations.GetSpecialAdjustmentMethodsAsync().GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a list of Special Adjustment Method.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<SpecialAdjustmentMethod>> GetSpecialAdjustmentMethodsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetSpecialAdjustmentMethodsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns a list of Adjusted Cost Types and there Adjustment method used.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static IList<AdjustedCostTypeResponse> GetSavingsAdjustedCostTypeList(this IPriveLixApi operations)
        {
            // Each entry links an adjusted cost type to the adjustment method it uses.
            return operations.GetSavingsAdjustedCostTypeListAsync().GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a list of Adjusted Cost Types and there Adjustment method used.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<AdjustedCostTypeResponse>> GetSavingsAdjustedCostTypeListAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetSavingsAdjustedCostTypeListWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Return a newly generated baseline using given baseline period and weather type.
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// The meter
            /// </param>
            /// <param name='save'>
            /// If true, save the baseline generated to the server, for access by other methods.
            /// </param>
            /// <param name='body'>
            /// </param>
        public static BaselineProcessorResponse GenerateBaseline(this IPriveLixApi operations, int meterId, bool? save = false, BaselineProcessorRequest body = default(BaselineProcessorRequest))
        {
            // When save is false, which is the default, the generated baseline is only returned
            // and not stored. Other methods can use it only if save is true.
            return operations.GenerateBaselineAsync(meterId, save, body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Return a newly generated baseline using given baseline period and weather type.
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// The meter
            /// </param>
            /// <param name='save'>
            /// If true, save the baseline generated to the server, for access by other methods.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<BaselineProcessorResponse> GenerateBaselineAsync(this IPriveLixApi operations, int meterId, bool? save = false, BaselineProcessorRequest body = default(BaselineProcessorRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // save is nullable. Passing null lets the service decide, which need not match the
            // false default here.
            using (var _result = await operations.GenerateBaselineWithHttpMessagesAsync(meterId, save, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Return a newly generated baseline using given baseline period and weather type. Must be run
            /// separately after the calculate savings call has been made. This method is also not run in
            /// the background and instead returns directly from the API. Baselines created through this
            /// method cannot be saved through the API.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// The meter
            /// </param>
        public static BaselineProcessorResponse GenerateBaselineGet(this IPriveLixApi operations, int meterId)
        {
            // This runs synchronously on the server and must follow a calculate savings call. Its
            // result cannot be saved.
            return operations.GenerateBaselineGetAsync(meterId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Return a newly generated baseline using given baseline period and weather type. Must be run
            /// separately after the calculate savings call has been made. This method is also not run in
            /// the background and instead returns directly from the API. Baselines created through this
            /// method cannot be saved through the API.
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// The meter
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<BaselineProcessorResponse> GenerateBaselineGetAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GenerateBaselineGetWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Bulk generates baselines based on a selection of meters and baseline processor response.
            /// Will perform the same action as selecting recalculate baseline and savings in the saving
            /// setup grid
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
        public static CostAvoidanceTask BulkGenerateBaseline(this IPriveLixApi operations, BulkBaselineProcessorRequest body = default(BulkBaselineProcessorRequest))
        {
            // This returns a task descriptor rather than the finished baselines. The work runs in
            // the background and has the same effect as recalculating baseline and savings in the
            // setup grid.
            return operations.BulkGenerateBaselineAsync(body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Bulk generates baselines based on a selection of meters and baseline processor response.
            /// Will perform the same action as selecting recalculate baseline and savings in the saving
            /// setup grid
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<CostAvoidanceTask> BulkGenerateBaselineAsync(this IPriveLixApi operations, BulkBaselineProcessorRequest body = default(BulkBaselineProcessorRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.BulkGenerateBaselineWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Calculates savings based on Baseline and Post regression equations estimations.
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// The body of the request
            /// </param>
        public static CostAvoidanceTask CalculateSavings(this IPriveLixApi operations, CalculateSavingsRequest body = default(CalculateSavingsRequest))
        {
            // This also returns a CostAvoidanceTask, so the savings are not ready when this call
            // returns.
            return operations.CalculateSavingsAsync(body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Calculates savings based on Baseline and Post regression equations estimations.
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// The body of the request
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<CostAvoidanceTask> CalculateSavingsAsync(this IPriveLixApi operations, CalculateSavingsRequest body = default(CalculateSavingsRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.CalculateSavingsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Saves a manually adjusted savings value for that Meter's Bill. The Meter Bill must be in
            /// saving period. Validate that current Process is not running before calling this method.
            /// </summary>
            /// <remarks>
            /// Method: Put
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='billId'>
            /// Bill ID for the bill to be returned
            /// </param>
            /// <param name='body'>
            /// The body containing the manual savings adjustment required
            /// </param>
        public static void ManualAdjustment(this IPriveLixApi operations, int meterId, int billId, ManualAdjustmentRequest body = default(ManualAdjustmentRequest))
        {
            // The bill must be in the saving period, and no savings process should be running.
            // Neither condition is checked here, so a violation surfaces only as a service error.
            operations.ManualAdjustmentAsync(meterId, billId, body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Saves a manually adjusted savings value for that Meter's Bill. The Meter Bill must be in
            /// saving period. Validate that current Process is not running before calling this method.
            /// </summary>
            /// <remarks>
            /// Method: Put
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='billId'>
            /// Bill ID for the bill to be returned
            /// </param>
            /// <param name='body'>
            /// The body containing the manual savings adjustment required
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task ManualAdjustmentAsync(this IPriveLixApi operations, int meterId, int billId, ManualAdjustmentRequest body = default(ManualAdjustmentRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.ManualAdjustmentWithHttpMessagesAsync(meterId, billId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

            /// <summary>
            /// Returns a list of Special Adjustments applied
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
        public static IList<SpecialAdjustmentResponse> GetSpecialAdjustments(this IPriveLixApi operations, int meterId)
        {
            // The list is scoped to a single meter.
            return operations.GetSpecialAdjustmentsAsync(meterId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns a list of Special Adjustments applied
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<IList<SpecialAdjustmentResponse>> GetSpecialAdjustmentsAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetSpecialAdjustmentsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Creates a new special adjustment
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='body'>
            /// </param>
        public static SpecialAdjustmentResponse CreateSpecialAdjustment(this IPriveLixApi operations, int meterId, SpecialAdjustmentCreate body = default(SpecialAdjustmentCreate))
        {
            // The adjustment is created on the given meter. Type and method values come from the
            // lookup calls above.
            return operations.CreateSpecialAdjustmentAsync(meterId, body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Creates a new special adjustment
            /// </summary>
            /// <remarks>
            /// Method: POST
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<SpecialAdjustmentResponse> CreateSpecialAdjustmentAsync(this IPriveLixApi operations, int meterId, SpecialAdjustmentCreate body = default(SpecialAdjustmentCreate), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.CreateSpecialAdjustmentWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Returns specific special adjustment
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='specialAdjustmentId'>
            /// Special adjustment ID
            /// </param>
        public static SpecialAdjustmentResponse GetSpecialAdjustment(this IPriveLixApi operations, int meterId, int specialAdjustmentId)
        {
            // The adjustment id is looked up under the given meter. A mismatched meter id selects
            // nothing.
            return operations.GetSpecialAdjustmentAsync(meterId, specialAdjustmentId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Returns specific special adjustment
            /// </summary>
            /// <remarks>
            /// Method: GET
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='specialAdjustmentId'>
            /// Special adjustment ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<SpecialAdjustmentResponse> GetSpecialAdjustmentAsync(this IPriveLixApi operations, int meterId, int specialAdjustmentId, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetSpecialAdjustmentWithHttpMessagesAsync(meterId, specialAdjustmentId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <summary>
            /// Deletes specific special adjustment
            /// </summary>
            /// <remarks>
            /// Method: DELETE
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='specialAdjustmentId'>
            /// Special adjustment ID
            /// </param>
        public static void DeleteSpecialAdjustmentById(this IPriveLixApi operations, int meterId, int specialAdjustmentId)
        {
            // This blocks until the adjustment is deleted. Nothing is returned on success.
            operations.DeleteSpecialAdjustmentByIdAsync(meterId, specialAdjustmentId).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Deletes specific special adjustment
            /// </summary>
            /// <remarks>
            /// Method: DELETE
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='specialAdjustmentId'>
            /// Special adjustment ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task DeleteSpecialAdjustmentByIdAsync(this IPriveLixApi operations, int meterId, int specialAdjustmentId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteSpecialAdjustmentByIdWithHttpMessagesAsync(meterId, specialAdjustmentId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

            /// <summary>
            /// Saves a manually adjusted savings value for that Meter's Bill. The Meter Bill must be in
            /// saving period. Validate that current Process is not running before calling this method.
            /// </summary>
            /// <remarks>
            /// Method: PUT
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='specialAdjustmentId'>
            /// Special adjustment ID
            /// </param>
            /// <param name='body'>
            /// </param>
        public static SpecialAdjustmentResponse EditSpecialAdjustment(this IPriveLixApi operations, int meterId, int specialAdjustmentId, SpecialAdjustmentEdit body = default(SpecialAdjustmentEdit))
        {
            // The same preconditions as ManualAdjustment apply: the bill must be in the saving
            // period and no savings process should be running.
            return operations.EditSpecialAdjustmentAsync(meterId, specialAdjustmentId, body).GetAwaiter().GetResult();
        }

            /// <summary>
            /// Saves a manually adjusted savings value for that Meter's Bill. The Meter Bill must be in
            /// saving period. Validate that current Process is not running before calling this method.
            /// </summary>
            /// <remarks>
            /// Method: PUT
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Meter ID assigned to the bill
            /// </param>
            /// <param name='specialAdjustmentId'>
            /// Special adjustment ID
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
        public static async Task<SpecialAdjustmentResponse> EditSpecialAdjustmentAsync(this IPriveLixApi operations, int meterId, int specialAdjustmentId, SpecialAdjustmentEdit body = default(SpecialAdjustmentEdit), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The updated adjustment is read from Body before the response is disposed.
            using (var _result = await operations.EditSpecialAdjustmentWithHttpMessagesAsync(meterId, specialAdjustmentId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

    }
}
