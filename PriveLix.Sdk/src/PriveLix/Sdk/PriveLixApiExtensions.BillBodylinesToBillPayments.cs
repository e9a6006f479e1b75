namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Models;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// Extension methods for PriveLixApi.
    /// </summary>
    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        public static IList<BodylineResponse> GetBillBodylines(this IPriveLixApi operations, int billId, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // This blocks the calling thread until the request finishes. GetAwaiter().GetResult()
            // rethrows the original exception, such as HttpOperationException or a validation
            // error, rather than wrapping it in AggregateException. Avoid calling it from code
            // that is already asynchronous.
            return operations.GetBillBodylinesAsync(billId, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BodylineResponse>> GetBillBodylinesAsync(this IPriveLixApi operations, int billId, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) lets the rest of this method run on a thread-pool thread
            // instead of the caller's captured context. The synchronous wrappers depend on this:
            // they block on the returned task, and under a single-threaded context that block
            // would deadlock if the continuation had to come back to the blocked thread. Keep
            // ConfigureAwait(false) on every await in this class.
            using (var _result = await operations.GetBillBodylinesWithHttpMessagesAsync(billId, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                // Body is read before the using block ends and disposes the HTTP response wrapper.
                // The returned list is an already-deserialized object, so callers can keep using
                // it after disposal. It can be null if the service sends no content.
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        public static IList<BodylineResponse> GetAllBillsBodylines(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // filter, pageSize and pageNumber are all optional and forwarded unchanged. No paging
            // is applied on the client side, so one call returns only what the service sends for
            // one request.
            return operations.GetAllBillsBodylinesAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BodylineResponse>> GetAllBillsBodylinesAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // One page per call. To read every record, the caller must keep increasing pageNumber
            // until a page comes back short or empty.
            using (var _result = await operations.GetAllBillsBodylinesWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Void multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static UpdateResult BillActionVoidMethod(this IPriveLixApi operations, BillActionVoid body = default(BillActionVoid))
        {
            // The body may be left as default, which is null. It is passed straight through to the
            // HTTP call, and no check is made here.
            return operations.BillActionVoidMethodAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Void multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<UpdateResult> BillActionVoidMethodAsync(this IPriveLixApi operations, BillActionVoid body = default(BillActionVoid), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The UpdateResult is read before the response is disposed. Whatever counts or
            // messages it holds stay valid after this method returns.
            using (var _result = await operations.BillActionVoidMethodWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Update bill headers with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static UpdateResult BillActionUpdateHeaders(this IPriveLixApi operations, BillActionHeaderUpdate body = default(BillActionHeaderUpdate))
        {
            // This is a blocking wrapper over the header update. Exceptions come out unwrapped,
            // the same as every other sync method in this class.
            return operations.BillActionUpdateHeadersAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Update bill headers with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<UpdateResult> BillActionUpdateHeadersAsync(this IPriveLixApi operations, BillActionHeaderUpdate body = default(BillActionHeaderUpdate), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response wrapper is disposed here once the body has been read. Only the
            // deserialized result leaves this method.
            using (var _result = await operations.BillActionUpdateHeadersWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Approve multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static UpdateResult BillActionApproveMethod(this IPriveLixApi operations, BillActionApprove body = default(BillActionApprove))
        {
            // This blocks until the approval request completes. It shares its body-handling rule
            // with the other bulk actions: null is forwarded as null.
            return operations.BillActionApproveMethodAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Approve multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<UpdateResult> BillActionApproveMethodAsync(this IPriveLixApi operations, BillActionApprove body = default(BillActionApprove), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The approval result is read before the using block disposes the HTTP response.
            using (var _result = await operations.BillActionApproveMethodWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Set export on hold to provided value for multiple bills with the provided
        /// attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static UpdateResult BillActionExportHoldMethod(this IPriveLixApi operations, BillActionExportHold body = default(BillActionExportHold))
        {
            // This blocks on the async export-hold call. The hold value itself travels in the body
            // object, not in an argument of this method.
            return operations.BillActionExportHoldMethodAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Set export on hold to provided value for multiple bills with the provided
        /// attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<UpdateResult> BillActionExportHoldMethodAsync(this IPriveLixApi operations, BillActionExportHold body = default(BillActionExportHold), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is extracted before disposal, so the returned UpdateResult does not
            // depend on the HTTP response staying open.
            using (var _result = await operations.BillActionExportHoldMethodWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Delete multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static BillDeleteActionResult BillActionDeleteMethod(this IPriveLixApi operations, BillActionDelete body = default(BillActionDelete))
        {
            // Delete returns its own result type, BillDeleteActionResult, not UpdateResult. Code
            // that handles the other bulk actions the same way must treat this one separately.
            return operations.BillActionDeleteMethodAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Delete multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<BillDeleteActionResult> BillActionDeleteMethodAsync(this IPriveLixApi operations, BillActionDelete body = default(BillActionDelete), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The delete result is read from Body before the response is disposed.
            using (var _result = await operations.BillActionDeleteMethodWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Get possible destination accounts for moving bills
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static MoveBillsDestination GetPossibleDestinationAccounts(this IPriveLixApi operations, ListIds body = default(ListIds))
        {
            // This takes a list of ids and only queries possible destinations. It can serve as a
            // lookup before calling MoveBillsToAccount.
            return operations.GetPossibleDestinationAccountsAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Get possible destination accounts for moving bills
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<MoveBillsDestination> GetPossibleDestinationAccountsAsync(this IPriveLixApi operations, ListIds body = default(ListIds), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The destinations object is read before the response wrapper is disposed.
            using (var _result = await operations.GetPossibleDestinationAccountsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Move multiple bills to a new account with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static void MoveBillsToAccount(this IPriveLixApi operations, BillActionMove body = default(BillActionMove))
        {
            // This method returns nothing, but errors still surface. The async version awaits the
            // HTTP call and only then disposes the response, so a failed status code throws here
            // instead of being lost.
            operations.MoveBillsToAccountAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Move multiple bills to a new account with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task MoveBillsToAccountAsync(this IPriveLixApi operations, BillActionMove body = default(BillActionMove), CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.MoveBillsToAccountWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        public static IList<BillAccountMeterResponse> GetBillAccountMetersActual(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // The actual, calendarized and normalized meter queries share one response type and
            // one signature, so passing the wrong method compiles without complaint. Check that
            // the method name matches the data wanted.
            return operations.GetBillAccountMetersActualAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillAccountMeterResponse>> GetBillAccountMetersActualAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // One page is returned per call. filter is sent as given, and null leaves it out of
            // the query.
            using (var _result = await operations.GetBillAccountMetersActualWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        public static IList<BillAccountMeterResponse> GetBillAccountMeterActualByBillId(this IPriveLixApi operations, int billId)
        {
            // This is a per-bill variant with no paging arguments. All rows come back in one list.
            return operations.GetBillAccountMeterActualByBillIdAsync(billId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillAccountMeterResponse>> GetBillAccountMeterActualByBillIdAsync(this IPriveLixApi operations, int billId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result list is read before the HTTP response is disposed.
            using (var _result = await operations.GetBillAccountMeterActualByBillIdWithHttpMessagesAsync(billId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        public static IList<BillAccountMeterResponse> GetBillAccountMetersCalendarized(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // This has the same shape as the actual-meter query but a different endpoint. Keep the
            // two separate when editing.
            return operations.GetBillAccountMetersCalendarizedAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillAccountMeterResponse>> GetBillAccountMetersCalendarizedAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The page of calendarized rows is read from Body before disposal.
            using (var _result = await operations.GetBillAccountMetersCalendarizedWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        public static IList<BillAccountMeterResponse> GetBillAccountMeterCalendarizedByBillId(this IPriveLixApi operations, int billId)
        {
            // A per-bill calendarized query, with no paging.
            return operations.GetBillAccountMeterCalendarizedByBillIdAsync(billId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillAccountMeterResponse>> GetBillAccountMeterCalendarizedByBillIdAsync(this IPriveLixApi operations, int billId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is taken from Body inside the using block.
            using (var _result = await operations.GetBillAccountMeterCalendarizedByBillIdWithHttpMessagesAsync(billId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        public static IList<BillAccountMeterResponse> GetBillAccountMetersNormalized(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // Normalized meter query with the same arguments as the actual and calendarized
            // variants.
            return operations.GetBillAccountMetersNormalizedAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillAccountMeterResponse>> GetBillAccountMetersNormalizedAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The page is read before the response wrapper is disposed.
            using (var _result = await operations.GetBillAccountMetersNormalizedWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        public static IList<BillAccountMeterResponse> GetBillAccountMeterNormalizedByBillId(this IPriveLixApi operations, int billId)
        {
            // A per-bill normalized query, with no paging.
            return operations.GetBillAccountMeterNormalizedByBillIdAsync(billId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillAccountMeterResponse>> GetBillAccountMeterNormalizedByBillIdAsync(this IPriveLixApi operations, int billId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The list is extracted before disposal.
            using (var _result = await operations.GetBillAccountMeterNormalizedByBillIdWithHttpMessagesAsync(billId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        public static IList<BillAccountMeterStatisticsResponse> GetBillAccountMetersStatistics(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // Statistics use their own response type, unlike the three other meter queries.
            return operations.GetBillAccountMetersStatisticsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='filter'>
        /// </param>
        /// <param='pageSize'>
        /// </param>
        /// <param='pageNumber'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillAccountMeterStatisticsResponse>> GetBillAccountMetersStatisticsAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The statistics page is read before disposal.
            using (var _result = await operations.GetBillAccountMetersStatisticsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        public static IList<BillAccountMeterStatisticsResponse> GetBillAccountMeterStatisticsByBillId(this IPriveLixApi operations, int billId)
        {
            // Per-bill statistics, with no paging arguments.
            return operations.GetBillAccountMeterStatisticsByBillIdAsync(billId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillAccountMeterStatisticsResponse>> GetBillAccountMeterStatisticsByBillIdAsync(this IPriveLixApi operations, int billId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is read from Body inside the using block.
            using (var _result = await operations.GetBillAccountMeterStatisticsByBillIdWithHttpMessagesAsync(billId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Return a data package needed when entering bills for an account.&nbsp
        /// It examines the account's bill headers to base the default bill data returned
        /// off recent bill history.
        /// </summary>
        /// <remarks>
        /// This method returns both the client-side preferences (i.e. Meter specific
        /// columns from /api/Bills/Meters/Actual) and the server-side preferences (Bodylines
        /// defined by the Property Manager) to create bills. LastBillHeader – the last
        /// bill header recorded for this account. YearAgoBillHeader – the bill header
        /// that is approximately 12 months ago for this account. OtherUserPreferences- List
        /// of named name-value pair preferences:&nbsp
        /// • ClerkDefaultSeparateSTLine - &quot;Y&quot; if a separate bill line should
        /// be entered for sales tax charges. &nbsp
        /// • ClerkPerDiemDemandResultIsLine - &quot;Y&quot; if prorated demand cost
        /// should be calculated (the Cost per&nbsp
        /// &nbsp
        /// day * percent overlapping) instead of using the actual demand cost. "N" if
        /// the actual demand cost should be used. Defaults to "N" if not present.
        /// </remarks>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='accountId'>
        /// The accountID for which to retrieve bill entry data
        /// </param>
        /// <param='beginDate'>
        /// The date to include records for. For example, if the beginDate
        /// is set to January 1st, 2014, all records on or after January 1st, 2014 will
        /// be included.
        /// </param>
        public static BillEntryResponse GetBillEntryData(this IPriveLixApi operations, int accountId, System.DateTime? beginDate = default(System.DateTime?))
        {
            // beginDate is optional. When it is left null, no start date is passed, and the
            // records returned depend on how the service handles that.
            return operations.GetBillEntryDataAsync(accountId, beginDate).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Return a data package needed when entering bills for an account.&nbsp
        /// It examines the account's bill headers to base the default bill data returned
        /// off recent bill history.
        /// </summary>
        /// <remarks>
        /// This method returns both the client-side preferences (i.e. Meter specific
        /// columns from /api/Bills/Meters/Actual) and the server-side preferences (Bodylines
        /// defined by the Property Manager) to create bills. LastBillHeader – the last
        /// bill header recorded for this account. YearAgoBillHeader – the bill header
        /// that is approximately 12 months ago for this account. OtherUserPreferences- List
        /// of named name-value pair preferences:&nbsp
        /// • ClerkDefaultSeparateSTLine - &quot;Y&quot; if a separate bill line should
        /// be entered for sales tax charges. &nbsp
        /// • ClerkPerDiemDemandResultIsLine - &quot;Y&quot; if prorated demand cost
        /// should be calculated (the Cost per&nbsp
        /// &nbsp
        /// day * percent overlapping) instead of using the actual demand cost. "N" if
        /// the actual demand cost should be used. Defaults to "N" if not present.
        /// </remarks>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='accountId'>
        /// The accountID for which to retrieve bill entry data
        /// </param>
        /// <param='beginDate'>
        /// The date to include records for. For example, if the beginDate
        /// is set to January 1st, 2014, all records on or after January 1st, 2014 will
        /// be included.
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<BillEntryResponse> GetBillEntryDataAsync(this IPriveLixApi operations, int accountId, System.DateTime? beginDate = default(System.DateTime?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The account entry data and the bill-id entry data both come back as the same
            // response type. Callers can handle both the same way, but they must check which
            // source filled it.
            using (var _result = await operations.GetBillEntryDataWithHttpMessagesAsync(accountId, beginDate, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='accountId'>
        /// </param>
        /// <param='billingPeriod'>
        /// </param>
        /// <param='numberOfYears'>
        /// </param>
        /// <param='includeVoid'>
        /// </param>
        /// <param='includeAccrual'>
        /// </param>
        public static IList<BillHistoryResponse> GetAccountBillHistory(this IPriveLixApi operations, int accountId, int? billingPeriod = default(int?), int? numberOfYears = 5, bool? includeVoid = false, bool? includeAccrual = false)
        {
            // The defaults are five years, no void bills and no accrual bills. billingPeriod stays
            // null unless given. These defaults must match the async overload, because the sync
            // call forwards every argument explicitly.
            return operations.GetAccountBillHistoryAsync(accountId, billingPeriod, numberOfYears, includeVoid, includeAccrual).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='accountId'>
        /// </param>
        /// <param='billingPeriod'>
        /// </param>
        /// <param='numberOfYears'>
        /// </param>
        /// <param='includeVoid'>
        /// </param>
        /// <param='includeAccrual'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillHistoryResponse>> GetAccountBillHistoryAsync(this IPriveLixApi operations, int accountId, int? billingPeriod = default(int?), int? numberOfYears = 5, bool? includeVoid = false, bool? includeAccrual = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The null argument means no custom request headers. Every call in this class passes
            // null there, so headers cannot be added through these extension methods.
            using (var _result = await operations.GetAccountBillHistoryWithHttpMessagesAsync(accountId, billingPeriod, numberOfYears, includeVoid, includeAccrual, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Gets existing bill data package.&nbsp This endpoint is similar to the
        /// /api/Bills/Accounts/{accountId}/Entry endpoint, except that it returns the
        /// details for an existing bill.&nbsp
        /// </summary>
        /// <remarks>
        /// The user preferences are the same as described in the /api/Bills/Accounts/{accountId}/Entry
        /// endpoint.
        /// </remarks>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// The billID for the bill for which to retrieve bill data
        /// </param>
        public static BillEntryResponse GetBillEntryDataByBillId(this IPriveLixApi operations, int billId)
        {
            // This returns the same entry package as the account-level call, but for an existing
            // bill.
            return operations.GetBillEntryDataByBillIdAsync(billId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Gets existing bill data package.&nbsp This endpoint is similar to the
        /// /api/Bills/Accounts/{accountId}/Entry endpoint, except that it returns the
        /// details for an existing bill.&nbsp
        /// </summary>
        /// <remarks>
        /// The user preferences are the same as described in the /api/Bills/Accounts/{accountId}/Entry
        /// endpoint.
        /// </remarks>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// The billID for the bill for which to retrieve bill data
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<BillEntryResponse> GetBillEntryDataByBillIdAsync(this IPriveLixApi operations, int billId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The entry package is read before the response is disposed.
            using (var _result = await operations.GetBillEntryDataByBillIdWithHttpMessagesAsync(billId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='numberOfYears'>
        /// </param>
        /// <param='includeVoid'>
        /// </param>
        /// <param='includeAccrual'>
        /// </param>
        public static IList<BillHistoryResponse> GetBillHistory(this IPriveLixApi operations, int billId, int? numberOfYears = 5, bool? includeVoid = false, bool? includeAccrual = false)
        {
            // This uses the same history defaults as the account-level call: five years, excluding
            // void and accrual bills. Passing null instead of omitting an argument sends null, not
            // the default.
            return operations.GetBillHistoryAsync(billId, numberOfYears, includeVoid, includeAccrual).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Returns records from this resource
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='numberOfYears'>
        /// </param>
        /// <param='includeVoid'>
        /// </param>
        /// <param='includeAccrual'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<IList<BillHistoryResponse>> GetBillHistoryAsync(this IPriveLixApi operations, int billId, int? numberOfYears = 5, bool? includeVoid = false, bool? includeAccrual = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            // All four history arguments are forwarded as given. A caller who passes null
            // explicitly overrides the default, so the request goes out with no value for that
            // argument.
            using (var _result = await operations.GetBillHistoryWithHttpMessagesAsync(billId, numberOfYears, includeVoid, includeAccrual, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Export multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// Bill Export Mode.
        /// </param>
        public static void ExportBillsMethod(this IPriveLixApi operations, BillExport body = default(BillExport))
        {
            // As with the move call, the response body is thrown away. Any failure the HTTP layer
            // raises still propagates through the blocking wait, so callers see an exception
            // rather than silent success.
            operations.ExportBillsMethodAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Export multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// Bill Export Mode.
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task ExportBillsMethodAsync(this IPriveLixApi operations, BillExport body = default(BillExport), CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.ExportBillsMethodWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// <br></br>Unexport multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static UpdateResult UnexportBills(this IPriveLixApi operations, BillUnexport body = default(BillUnexport))
        {
            // This is a bulk unexport driven by the body. The guid variant below targets a single
            // export instead.
            return operations.UnexportBillsAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Unexport multiple bills with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<UpdateResult> UnexportBillsAsync(this IPriveLixApi operations, BillUnexport body = default(BillUnexport), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is read before disposal.
            using (var _result = await operations.UnexportBillsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Unexport a single bill with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billExportGuid'>
        /// </param>
        public static UpdateResult UnexportBillsByGuid(this IPriveLixApi operations, string billExportGuid)
        {
            // billExportGuid is passed as a plain string, and no format check is made here.
            return operations.UnexportBillsByGuidAsync(billExportGuid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Unexport a single bill with the provided attributes
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billExportGuid'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<UpdateResult> UnexportBillsByGuidAsync(this IPriveLixApi operations, string billExportGuid, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The UpdateResult is read from Body before the using block ends.
            using (var _result = await operations.UnexportBillsByGuidWithHttpMessagesAsync(billExportGuid, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Export bills present in the Bill Profile.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='exportMode'>
        /// Bill Export Mode.
        /// </param>
        public static void ExportBillProfile(this IPriveLixApi operations, string exportMode = "ap")
        {
            // The export mode defaults to "ap" in both this method and its async twin. If you
            // change one default, change the other, or the sync and async calls will export
            // differently.
            operations.ExportBillProfileAsync(exportMode).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Export bills present in the Bill Profile.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='exportMode'>
        /// Bill Export Mode.
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task ExportBillProfileAsync(this IPriveLixApi operations, string exportMode = "ap", CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.ExportBillProfileWithHttpMessagesAsync(exportMode, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// <br></br>Create a chargeback job for multiple bills using information in end-points
        /// populated from GET api/Bills/Split/Fields.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static ChargebackTaskResponse BillActionSplitMethod(this IPriveLixApi operations, BillActionSplit body = default(BillActionSplit))
        {
            // This returns a chargeback task response rather than an UpdateResult, because the
            // split creates a job.
            return operations.BillActionSplitMethodAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Create a chargeback job for multiple bills using information in end-points
        /// populated from GET api/Bills/Split/Fields.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<ChargebackTaskResponse> BillActionSplitMethodAsync(this IPriveLixApi operations, BillActionSplit body = default(BillActionSplit), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.BillActionSplitMethodWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                // The task response is read before the HTTP response is disposed.
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Seek out all bills in the Bill Profile in Dirty status and clean them
        /// up.&nbsp
        /// </summary>
        /// <remarks>
        /// Cleaning up a bill performs the most common practices to put bills into
        /// a clean status. For example, it untallies and retallies bills, recalculates
        /// tax, adjusts meter reads, applies section and class mapping rules, applies
        /// bill rules, maps cost centers and changes the s-series of a profile split
        /// bill to n-series.
        /// </remarks>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        public static void CleanDirtyBills(this IPriveLixApi operations)
        {
            // There are no parameters, so this cleans every bill the service finds in Dirty
            // status. Nothing is returned, so callers cannot see which bills changed.
            operations.CleanDirtyBillsAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Seek out all bills in the Bill Profile in Dirty status and clean them
        /// up.&nbsp
        /// </summary>
        /// <remarks>
        /// Cleaning up a bill performs the most common practices to put bills into
        /// a clean status. For example, it untallies and retallies bills, recalculates
        /// tax, adjusts meter reads, applies section and class mapping rules, applies
        /// bill rules, maps cost centers and changes the s-series of a profile split
        /// bill to n-series.
        /// </remarks>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task CleanDirtyBillsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.CleanDirtyBillsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// <br></br>Seek out a specified bill in the Bill Profile in Dirty status and clean
        /// it up.&nbsp
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        public static void CleanABill(this IPriveLixApi operations, int billId)
        {
            // This targets a single bill by id. Like the bulk clean, it returns nothing and
            // reports failure only through the exception the HTTP layer throws.
            operations.CleanABillAsync(billId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Seek out a specified bill in the Bill Profile in Dirty status and clean
        /// it up.&nbsp
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='billId'>
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task CleanABillAsync(this IPriveLixApi operations, int billId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.CleanABillWithHttpMessagesAsync(billId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// <br></br>Process bills through configured C# web hook
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static WebhookLogDetailsResponse ProcessBillCustomAction(this IPriveLixApi operations, BillActionCustom body = default(BillActionCustom))
        {
            // This returns webhook log details for the custom action. Null is forwarded unchanged
            // if no body is given.
            return operations.ProcessBillCustomActionAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Process bills through configured C# web hook
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<WebhookLogDetailsResponse> ProcessBillCustomActionAsync(this IPriveLixApi operations, BillActionCustom body = default(BillActionCustom), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.ProcessBillCustomActionWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                // The log details are read before disposal.
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Creates a new bill based upon an existing bill and then sets the Existing
        /// Bill Status to 'Reversed'.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object.
        /// </param>
        public static UpdateResult ReverseBills(this IPriveLixApi operations, BillReversalRequest body = default(BillReversalRequest))
        {
            // This is a blocking wrapper for reversal. Exceptions reach the caller unwrapped.
            return operations.ReverseBillsAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Creates a new bill based upon an existing bill and then sets the Existing
        /// Bill Status to 'Reversed'.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object.
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<UpdateResult> ReverseBillsAsync(this IPriveLixApi operations, BillReversalRequest body = default(BillReversalRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.ReverseBillsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                // The result is read before the response wrapper is disposed.
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Set the accrual exclusion flag on multiple bills with the provided bill
        /// ids and True or False
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static UpdateResult SetBillAccrualExclusion(this IPriveLixApi operations, BillAccrualExclusionRequest body = default(BillAccrualExclusionRequest))
        {
            // The flag value and bill ids both travel in the body, so this method adds nothing
            // beyond blocking.
            return operations.SetBillAccrualExclusionAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Set the accrual exclusion flag on multiple bills with the provided bill
        /// ids and True or False
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<UpdateResult> SetBillAccrualExclusionAsync(this IPriveLixApi operations, BillAccrualExclusionRequest body = default(BillAccrualExclusionRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.SetBillAccrualExclusionWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                // The result is read from Body before disposal.
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Accept bill payment details and return sales and paid charge totals for
        /// all bills provided in the request.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static BillPaymentDetailsResponse BillPaymentDetails(this IPriveLixApi operations, IList<BillPaymentDetailsItem> body = default(IList<BillPaymentDetailsItem>))
        {
            // The body is a list of payment items. An empty list or a null list is sent as given.
            return operations.BillPaymentDetailsAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Accept bill payment details and return sales and paid charge totals for
        /// all bills provided in the request.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<BillPaymentDetailsResponse> BillPaymentDetailsAsync(this IPriveLixApi operations, IList<BillPaymentDetailsItem> body = default(IList<BillPaymentDetailsItem>), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.BillPaymentDetailsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                // The totals response is read before disposal.
                return _result.Body;
            }
        }

        /// <summary>
        /// <br></br>Accept a base64 string content of csv/xlsx and return sales and paid
        /// charge totals for all bills provided in the file.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        public static BillPaymentDetailsFileResponse BillPaymentDetailsFile(this IPriveLixApi operations, string body = default(string))
        {
            // body is expected to be base64 text of a csv or xlsx file. It is forwarded as a plain
            // string with no encoding check here.
            return operations.BillPaymentDetailsFileAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// <br></br>Accept a base64 string content of csv/xlsx and return sales and paid
        /// charge totals for all bills provided in the file.
        /// </summary>
        /// <param='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param='body'>
        /// The request body object
        /// </param>
        /// <param='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<BillPaymentDetailsFileResponse> BillPaymentDetailsFileAsync(this IPriveLixApi operations, string body = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.BillPaymentDetailsFileWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                // The file totals response is read before the using block disposes the HTTP
                // response.
                return _result.Body;
            }
        }

    }
}
