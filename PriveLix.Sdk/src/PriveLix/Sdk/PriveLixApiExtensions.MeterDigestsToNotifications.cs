namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// Get yearly savings summary
        /// </summary>
        /// <remarks>
        /// Gets the yearly savings report for all meters.
        /// </remarks>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2)
        /// </param>
        /// <param name='pageSize'>
        /// The page size.
        /// </param>
        /// <param name='pageNumber'>
        /// The page number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<MeterDigestSavingsYearlyResponse>> GetMeterSavingsYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Null is passed for the custom headers argument, so no extra headers are added to the
            // request. The using block disposes the HTTP response wrapper once Body has been read.
            // Body is already the deserialized list at this point, so returning it from inside the
            // block does not depend on the response staying alive. ConfigureAwait(false) keeps the
            // continuation off the caller's synchronization context. That is what allows the
            // blocking wrappers in this class to wait on these tasks without deadlocking a
            // single-threaded context.
            using (var _result = await operations.GetMeterSavingsYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get yearly savings summary
        /// </summary>
        /// <remarks>
        /// Get the yearly savings report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2)
        /// </param>
        public static MeterDigestSavingsYearlyResponse GetMeterSavingsYearly(this IPriveLixApi operations, int meterId, int? numberOfYears = 4)
        {
            // This synchronous wrapper blocks the calling thread until the request finishes.
            // GetAwaiter().GetResult() rethrows the first exception unwrapped, so callers catch
            // the same exception types as with the Async version. No cancellation token can be
            // supplied, so the call cannot be cancelled once started. numberOfYears defaults to 4
            // here, matching the Async overload, while the monthly reports default to 2.
            return operations.GetMeterSavingsYearlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get yearly savings summary
        /// </summary>
        /// <remarks>
        /// Get the yearly savings report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2)
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterDigestSavingsYearlyResponse> GetMeterSavingsYearlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The default of 4 years must be kept in step with the synchronous overload. The sync
            // overload passes its own numberOfYears explicitly, so changing only one default would
            // make the two entry points request different ranges.
            using (var _result = await operations.GetMeterSavingsYearlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get yearly emissions summary
        /// </summary>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2)
        /// </param>
        public static System.Collections.Generic.IList<MeterDigestGHGYearlyResponse> GetMeterGHGYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // The list variant forwards pageSize and pageNumber unchanged. When they are left as
            // null, paging is left to the service, and this wrapper does not loop over pages. A
            // caller that wants every meter must request successive page numbers until a short or
            // empty page comes back.
            return operations.GetMeterGHGYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get yearly emissions summary
        /// </summary>
        /// <remarks>
        /// Gets the yearly emissions report for all meters.
        /// </remarks>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='pageSize'>
        /// The page size.
        /// </param>
        /// <param name='pageNumber'>
        /// The page number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<MeterDigestGHGYearlyResponse>> GetMeterGHGYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The using block releases the underlying HTTP response as soon as the deserialized
            // body has been taken. ConfigureAwait(false) is required because GetMeterGHGYearlyList
            // blocks on this task.
            using (var _result = await operations.GetMeterGHGYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get yearly emissions summary
        /// </summary>
        /// <remarks>
        /// Get the yearly emissions report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static MeterDigestGHGYearlyResponse GetMeterGHGYearly(this IPriveLixApi operations, int meterId, int? numberOfYears = 4)
        {
            // The wrapper blocks on the async call, so calling it from a UI thread freezes that
            // thread for the whole round trip. The yearly emission reports default to 4 years,
            // which is twice the documented minimum of 2.
            return operations.GetMeterGHGYearlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get yearly emissions summary
        /// </summary>
        /// <remarks>
        /// Get the yearly emissions report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterDigestGHGYearlyResponse> GetMeterGHGYearlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Null is passed for the custom headers, so only the default request headers are sent.
            // The response wrapper is disposed after Body is returned.
            using (var _result = await operations.GetMeterGHGYearlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly actual and calendarized values
        /// </summary>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static System.Collections.Generic.IList<MeterDigestActualAndCalendarizedMonthlyResponse> GetMeterActualMonthlyList(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // Monthly reports default to 2 years, which is exactly the documented minimum.
            // Lowering this default would go below that stated floor.
            return operations.GetMeterActualMonthlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly actual and calendarized values
        /// </summary>
        /// <remarks>
        /// Gets the monthly calendarized value and actual value report for all meters.
        /// </remarks>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='pageSize'>
        /// The page size.
        /// </param>
        /// <param name='pageNumber'>
        /// The page number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<MeterDigestActualAndCalendarizedMonthlyResponse>> GetMeterActualMonthlyListAsync(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The body is read before the response wrapper is disposed at the end of the using
            // block. ConfigureAwait(false) lets GetMeterActualMonthlyList block on this task
            // without deadlocking.
            using (var _result = await operations.GetMeterActualMonthlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly actual and calendarized values
        /// </summary>
        /// <remarks>
        /// Get the monthly calendarized value and actual value report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static MeterDigestActualAndCalendarizedMonthlyResponse GetMeterActualMonthly(this IPriveLixApi operations, int meterId, int? numberOfYears = 2)
        {
            // This wrapper blocks the calling thread and rethrows the request's exception
            // unwrapped. No cancellation token is available through this overload.
            return operations.GetMeterActualMonthlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly actual and calendarized values
        /// </summary>
        /// <remarks>
        /// Get the monthly calendarized value and actual value report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterDigestActualAndCalendarizedMonthlyResponse> GetMeterActualMonthlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response wrapper is disposed after Body is taken, and only the deserialized
            // report outlives this block.
            using (var _result = await operations.GetMeterActualMonthlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly actual and calendarized values
        /// </summary>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static System.Collections.Generic.IList<MeterDigestActualAndCalendarizedMonthlyResponse> GetMeterCalendarizedMonthlyList(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // The calendarized list shares its response type with the actual monthly list. It
            // reaches a different operation, so the two must not be merged into one call.
            return operations.GetMeterCalendarizedMonthlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly actual and calendarized values
        /// </summary>
        /// <remarks>
        /// Gets the monthly calendarized value and actual value report for all meters.
        /// </remarks>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='pageSize'>
        /// The page size.
        /// </param>
        /// <param name='pageNumber'>
        /// The page number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<MeterDigestActualAndCalendarizedMonthlyResponse>> GetMeterCalendarizedMonthlyListAsync(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // This uses the same paging and disposal rules as the other list calls: pageSize and
            // pageNumber go through untouched, and one call returns one page.
            using (var _result = await operations.GetMeterCalendarizedMonthlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly actual and calendarized values
        /// </summary>
        /// <remarks>
        /// Get the monthly calendarized value and actual value report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static MeterDigestActualAndCalendarizedMonthlyResponse GetMeterCalendarizedMonthly(this IPriveLixApi operations, int meterId, int? numberOfYears = 2)
        {
            // The wrapper blocks until the calendarized report for the meter arrives. An exception
            // from the request surfaces directly, without AggregateException wrapping.
            return operations.GetMeterCalendarizedMonthlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly actual and calendarized values
        /// </summary>
        /// <remarks>
        /// Get the monthly calendarized value and actual value report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterDigestActualAndCalendarizedMonthlyResponse> GetMeterCalendarizedMonthlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response wrapper is disposed after its deserialized body is returned.
            using (var _result = await operations.GetMeterCalendarizedMonthlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly and yearly calendarized savings trend
        /// </summary>
        /// <remarks>
        /// Get the monthly and yearly calendarized savings trend report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static MeterDigestCalendarizedTrendResponse GetMeterCalendarizedTrend(this IPriveLixApi operations, int meterId, int? numberOfYears = 2)
        {
            // The trend report defaults to 2 years like the other monthly reports. The synchronous
            // overload cannot be cancelled.
            return operations.GetMeterCalendarizedTrendAsync(meterId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly and yearly calendarized savings trend
        /// </summary>
        /// <remarks>
        /// Get the monthly and yearly calendarized savings trend report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterDigestCalendarizedTrendResponse> GetMeterCalendarizedTrendAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) is needed because GetMeterCalendarizedTrend blocks on this
            // task. The using block disposes the response after reading Body.
            using (var _result = await operations.GetMeterCalendarizedTrendWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly normalization values
        /// </summary>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static System.Collections.Generic.IList<MeterDigestNormalizedMonthlyResponse> GetMeterNormalizedMonthlyList(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // The wrapper blocks for one page of normalized values. Leaving pageSize and
            // pageNumber null sends no explicit paging choice.
            return operations.GetMeterNormalizedMonthlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly normalization values
        /// </summary>
        /// <remarks>
        /// Gets the monthly normalization values report for all meters.
        /// </remarks>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='pageSize'>
        /// The page size.
        /// </param>
        /// <param name='pageNumber'>
        /// The page number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<MeterDigestNormalizedMonthlyResponse>> GetMeterNormalizedMonthlyListAsync(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only the deserialized list is returned, and the HTTP response wrapper is disposed on
            // exit from the using block.
            using (var _result = await operations.GetMeterNormalizedMonthlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly normalization values
        /// </summary>
        /// <remarks>
        /// Get the monthly normalization values report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static MeterDigestNormalizedMonthlyResponse GetMeterNormalizedMonthly(this IPriveLixApi operations, int meterId, int? numberOfYears = 2)
        {
            // The synchronous call blocks the thread and has no cancellation path.
            return operations.GetMeterNormalizedMonthlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly normalization values
        /// </summary>
        /// <remarks>
        /// Get the monthly normalization values report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterDigestNormalizedMonthlyResponse> GetMeterNormalizedMonthlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is disposed after the body is read, and the continuation does not
            // capture the caller's context.
            using (var _result = await operations.GetMeterNormalizedMonthlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly savings summary
        /// </summary>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static System.Collections.Generic.IList<MeterDigestSavingsMonthlyResponse> GetMeterSavingsMonthlyList(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // The monthly savings list defaults to 2 years, while the yearly savings list defaults
            // to 4.
            return operations.GetMeterSavingsMonthlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly savings summary
        /// </summary>
        /// <remarks>
        /// Gets the monthly savings report for all meters.
        /// </remarks>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='pageSize'>
        /// The page size.
        /// </param>
        /// <param name='pageNumber'>
        /// The page number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<MeterDigestSavingsMonthlyResponse>> GetMeterSavingsMonthlyListAsync(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // This returns one page of the monthly savings report. The response wrapper is
            // disposed once Body has been returned.
            using (var _result = await operations.GetMeterSavingsMonthlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get monthly savings summary
        /// </summary>
        /// <remarks>
        /// Get the monthly savings report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        public static MeterDigestSavingsMonthlyResponse GetMeterSavingsMonthly(this IPriveLixApi operations, int meterId, int? numberOfYears = 2)
        {
            // The wrapper blocks on the per-meter monthly savings request and rethrows its
            // exception unwrapped.
            return operations.GetMeterSavingsMonthlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get monthly savings summary
        /// </summary>
        /// <remarks>
        /// Get the monthly savings report for the specified meter
        /// </remarks>
        /// <param name='meterId'>
        /// The meter id.
        /// </param>
        /// <param name="numberOfYears">
        /// Number of years to get (minimum of 2).
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterDigestSavingsMonthlyResponse> GetMeterSavingsMonthlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is disposed after reading Body, and ConfigureAwait(false) allows the
            // blocking wrapper above to wait on this task.
            using (var _result = await operations.GetMeterSavingsMonthlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get meter groups
        /// </summary>
        /// <remarks>
        /// Gets the meter groups list from specified filter.
        /// </remarks>
        /// <param name='filter'>
        /// The meter group filter.
        /// </param>
        public static System.Collections.Generic.IList<GroupMeterGroupResponse> GetAllMeterGroups(this IPriveLixApi operations, string filter = default(string))
        {
            // A null filter is forwarded as is, so how an absent filter is interpreted is left to
            // the operation being called.
            return operations.GetAllMeterGroupsAsync(filter).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get meter groups
        /// </summary>
        /// <remarks>
        /// Gets the meter groups list from specified filter.
        /// </remarks>
        /// <param name='filter'>
        /// The meter group filter.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<GroupMeterGroupResponse>> GetAllMeterGroupsAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The filter string is passed through without any validation or escaping here. The
            // returned list is the deserialized body of the disposed response.
            using (var _result = await operations.GetAllMeterGroupsWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Create meter group
        /// </summary>
        /// <param name='body'>
        /// </param>
        public static GroupMeterGroupResponse CreateMeterGroup(this IPriveLixApi operations, MeterGroupRequest body = default(MeterGroupRequest))
        {
            // The body defaults to null and is forwarded unchanged. This wrapper does not check
            // that a request object was supplied.
            return operations.CreateMeterGroupAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Create meter group
        /// </summary>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GroupMeterGroupResponse> CreateMeterGroupAsync(this IPriveLixApi operations, MeterGroupRequest body = default(MeterGroupRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The created group comes back as the response body, which is read before the response
            // wrapper is disposed.
            using (var _result = await operations.CreateMeterGroupWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get meter group
        /// </summary>
        /// <remarks>
        /// Get the meter group information from specified id.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The meter group id.
        /// </param>
        public static GroupMeterGroupResponse GetMeterGroup(this IPriveLixApi operations, int meterGroupId)
        {
            // The wrapper blocks until the single group is fetched and rethrows any request
            // failure directly.
            return operations.GetMeterGroupAsync(meterGroupId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get meter group
        /// </summary>
        /// <remarks>
        /// Get the meter group information from specified id.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The meter group id.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GroupMeterGroupResponse> GetMeterGroupAsync(this IPriveLixApi operations, int meterGroupId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response wrapper is disposed after Body has been taken.
            using (var _result = await operations.GetMeterGroupWithHttpMessagesAsync(meterGroupId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Delete meter group
        /// </summary>
        /// <remarks>
        /// Delete the meter group with specified id.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The meter group id.
        /// </param>
        public static void DeleteMeterGroup(this IPriveLixApi operations, int meterGroupId)
        {
            // Deletion returns nothing. A failure surfaces only as an exception from the blocking
            // wait.
            operations.DeleteMeterGroupAsync(meterGroupId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Delete meter group
        /// </summary>
        /// <remarks>
        /// Delete the meter group with specified id.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The meter group id.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DeleteMeterGroupAsync(this IPriveLixApi operations, int meterGroupId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteMeterGroupWithHttpMessagesAsync(meterGroupId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Edit meter group
        /// </summary>
        /// <remarks>
        /// Edit the meter group.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The meter group id.
        /// </param>
        /// <param name='body'>
        /// </param>
        public static GroupMeterGroupResponse EditMeterGroup(this IPriveLixApi operations, int meterGroupId, MeterGroupRequest body = default(MeterGroupRequest))
        {
            // Both the group id and the possibly null body are forwarded unchanged, and the edited
            // group is returned.
            return operations.EditMeterGroupAsync(meterGroupId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edit meter group
        /// </summary>
        /// <remarks>
        /// Edit the meter group.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The meter group id.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GroupMeterGroupResponse> EditMeterGroupAsync(this IPriveLixApi operations, int meterGroupId, MeterGroupRequest body = default(MeterGroupRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is disposed once the edited group's body has been read.
            using (var _result = await operations.EditMeterGroupWithHttpMessagesAsync(meterGroupId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get meter categories
        /// </summary>
        /// <remarks>
        /// Gets the list of multi-level meter group categories.
        /// </remarks>
        public static System.Collections.Generic.IList<MeterCategoryResponse> GetMeterCategories(this IPriveLixApi operations)
        {
            // The category list needs no arguments, and this wrapper blocks until it arrives.
            return operations.GetMeterCategoriesAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get meter categories
        /// </summary>
        /// <remarks>
        /// Gets the list of multi-level meter group categories.
        /// </remarks>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<MeterCategoryResponse>> GetMeterCategoriesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Null custom headers are passed, and the response wrapper is released after Body is
            // returned.
            using (var _result = await operations.GetMeterCategoriesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Create meter category
        /// </summary>
        /// <param name='body'>
        /// </param>
        public static MeterCategoryResponse CreateMeterCategory(this IPriveLixApi operations, MeterCategoryRequest body = default(MeterCategoryRequest))
        {
            // The category body may be null and is forwarded without checks.
            return operations.CreateMeterCategoryAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Create meter category
        /// </summary>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterCategoryResponse> CreateMeterCategoryAsync(this IPriveLixApi operations, MeterCategoryRequest body = default(MeterCategoryRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The created category is read from the body before the response wrapper is disposed.
            using (var _result = await operations.CreateMeterCategoryWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get meter category
        /// </summary>
        /// <remarks>
        /// Get a specific meter category.
        /// </remarks>
        /// <param name='categoryId'>
        /// The Category id.
        /// </param>
        public static MeterCategoryResponse GetMeterCategory(this IPriveLixApi operations, int categoryId)
        {
            // This blocking wrapper fetches a single category by id.
            return operations.GetMeterCategoryAsync(categoryId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get meter category
        /// </summary>
        /// <remarks>
        /// Get a specific meter category.
        /// </remarks>
        /// <param name='categoryId'>
        /// The Category id.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterCategoryResponse> GetMeterCategoryAsync(this IPriveLixApi operations, int categoryId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is disposed after its body is returned.
            using (var _result = await operations.GetMeterCategoryWithHttpMessagesAsync(categoryId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Edit meter category
        /// </summary>
        /// <remarks>
        /// Edit a specific meter category.
        /// </remarks>
        /// <param name='categoryId'>
        /// The Category id.
        /// </param>
        /// <param name='body'>
        /// </param>
        public static MeterCategoryResponse EditMeterCategory(this IPriveLixApi operations, int categoryId, MeterCategoryRequest body = default(MeterCategoryRequest))
        {
            // The category id and the optional body go through unchanged, and the edited category
            // is returned.
            return operations.EditMeterCategoryAsync(categoryId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edit meter category
        /// </summary>
        /// <remarks>
        /// Edit a specific meter category.
        /// </remarks>
        /// <param name='categoryId'>
        /// The Category id.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterCategoryResponse> EditMeterCategoryAsync(this IPriveLixApi operations, int categoryId, MeterCategoryRequest body = default(MeterCategoryRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The body is read before disposal at the end of the using block.
            using (var _result = await operations.EditMeterCategoryWithHttpMessagesAsync(categoryId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Delete meter category
        /// </summary>
        /// <remarks>
        /// Delete a specific meter category.
        /// </remarks>
        /// <param name='categoryId'>
        /// The Category id.
        /// </param>
        public static void DeleteMeterCategory(this IPriveLixApi operations, int categoryId)
        {
            // Category deletion returns nothing, so errors appear only as thrown exceptions.
            operations.DeleteMeterCategoryAsync(categoryId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Delete meter category
        /// </summary>
        /// <remarks>
        /// Delete a specific meter category.
        /// </remarks>
        /// <param name='categoryId'>
        /// The Category id.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DeleteMeterCategoryAsync(this IPriveLixApi operations, int categoryId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteMeterCategoryWithHttpMessagesAsync(categoryId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Get meter group members
        /// </summary>
        /// <remarks>
        /// Gets the list of members of a specific meter group.
        /// </remarks>
        /// <param name='groupId'>
        /// The group Id.
        /// </param>
        /// <param name='alwaysLimitByTopmost'>
        /// Limit by site or customer.
        /// </param>
        public static System.Collections.Generic.IList<MeterGroupMemberChild> GetMeterGroupMembers(this IPriveLixApi operations, int groupId, bool? alwaysLimitByTopmost = false)
        {
            // alwaysLimitByTopmost defaults to false rather than null, so the flag is always sent
            // with an explicit value unless the caller passes null.
            return operations.GetMeterGroupMembersAsync(groupId, alwaysLimitByTopmost).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get meter group members
        /// </summary>
        /// <remarks>
        /// Gets the list of members of a specific meter group.
        /// </remarks>
        /// <param name='groupId'>
        /// The group Id.
        /// </param>
        /// <param name='alwaysLimitByTopmost'>
        /// Limit by site or customer.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<MeterGroupMemberChild>> GetMeterGroupMembersAsync(this IPriveLixApi operations, int groupId, bool? alwaysLimitByTopmost = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The flag is forwarded as given, and the members list is read before the response
            // wrapper is disposed.
            using (var _result = await operations.GetMeterGroupMembersWithHttpMessagesAsync(groupId, alwaysLimitByTopmost, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Update a meter group member
        /// </summary>
        /// <remarks>
        /// manually manage a user-defined meter group
        /// </remarks>
        /// <param name='meterGroupId'>
        /// </param>
        /// <param name='meterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static MeterGroupMemberChild UpdateMeterGroupMember(this IPriveLixApi operations, int meterGroupId, int meterId, GroupMemberRequest body = default(GroupMemberRequest))
        {
            // The group id and meter id are positional ints of the same type. Swapping them still
            // compiles but targets a different member.
            return operations.UpdateMeterGroupMemberAsync(meterGroupId, meterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Update a meter group member
        /// </summary>
        /// <remarks>
        /// manually manage a user-defined meter group
        /// </remarks>
        /// <param name='meterGroupId'>
        /// </param>
        /// <param name='meterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<MeterGroupMemberChild> UpdateMeterGroupMemberAsync(this IPriveLixApi operations, int meterGroupId, int meterId, GroupMemberRequest body = default(GroupMemberRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The updated member is returned from the body of the disposed response.
            using (var _result = await operations.UpdateMeterGroupMemberWithHttpMessagesAsync(meterGroupId, meterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Include all members in charts for a meter group
        /// </summary>
        /// <remarks>
        /// Includes all the members in charts for a specific meter group.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The group Id.
        /// </param>
        public static void IncludeAllMeterGroupMemberInCharts(this IPriveLixApi operations, int meterGroupId)
        {
            // This blocking call returns nothing, so success is signalled only by the absence of
            // an exception.
            operations.IncludeAllMeterGroupMemberInChartsAsync(meterGroupId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Include all members in charts for a meter group
        /// </summary>
        /// <remarks>
        /// Includes all the members in charts for a specific meter group.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The group Id.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task IncludeAllMeterGroupMemberInChartsAsync(this IPriveLixApi operations, int meterGroupId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.IncludeAllMeterGroupMemberInChartsWithHttpMessagesAsync(meterGroupId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Get User-defined auto meter group filters
        /// </summary>
        /// <remarks>
        /// Gets the list of meter group filters.
        /// </remarks>
        public static System.Collections.Generic.IList<FilterResponse> GetUserDefinedAutoMeterGroupFilters(this IPriveLixApi operations)
        {
            // The filter list takes no arguments and blocks until it is returned.
            return operations.GetUserDefinedAutoMeterGroupFiltersAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get User-defined auto meter group filters
        /// </summary>
        /// <remarks>
        /// Gets the list of meter group filters.
        /// </remarks>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<System.Collections.Generic.IList<FilterResponse>> GetUserDefinedAutoMeterGroupFiltersAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response wrapper is disposed after its body is returned.
            using (var _result = await operations.GetUserDefinedAutoMeterGroupFiltersWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Recalculate an user meter group memebership
        /// </summary>
        /// <remarks>
        /// Manually recalculates and updates membership for the specified user defined (auto) meter group.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The meter group id.
        /// </param>
        public static GroupMeterGroupResponse RecalculateUserMeterAutoGroupMemebership(this IPriveLixApi operations, int meterGroupId)
        {
            // The wrapper blocks while the membership of one group is recalculated, then returns
            // the group.
            return operations.RecalculateUserMeterAutoGroupMemebershipAsync(meterGroupId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Recalculate an user meter group memebership
        /// </summary>
        /// <remarks>
        /// Manually recalculates and updates membership for the specified user defined (auto) meter group.
        /// </remarks>
        /// <param name='meterGroupId'>
        /// The meter group id.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GroupMeterGroupResponse> RecalculateUserMeterAutoGroupMemebershipAsync(this IPriveLixApi operations, int meterGroupId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The recalculated group is read from the body before the response wrapper is
            // disposed.
            using (var _result = await operations.RecalculateUserMeterAutoGroupMemebershipWithHttpMessagesAsync(meterGroupId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Recalculate an user meter groups memebership
        /// </summary>
        /// <remarks>
        /// Manually recalculates and updates membership for the specified user defined (auto) meter groups.
        /// </remarks>
        public static void RecalculateAllUserMeterAutoGroupsMembership(this IPriveLixApi operations)
        {
            // This recalculates every auto group and returns nothing. The call cannot be cancelled
            // through this overload.
            operations.RecalculateAllUserMeterAutoGroupsMembershipAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Recalculate an user meter groups memebership
        /// </summary>
        /// <remarks>
        /// Manually recalculates and updates membership for the specified user defined (auto) meter groups.
        /// </remarks>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task RecalculateAllUserMeterAutoGroupsMembershipAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.RecalculateAllUserMeterAutoGroupsMembershipWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Get ranking report for cities in a group
        /// </summary>
        /// <remarks>
        /// Gets the in a rank fashion report for cities in a group
        /// </remarks>
        /// <param name='groupId'>
        /// The group Id.
        /// </param>
        /// <param name='dataView'>
        /// The data view - \"Usage\" or \"Normalization\".
        /// </param>
        /// <param name='chart'>
        /// The chart type.
        /// </param>
        /// <param name='billingPeriodOption'>
        /// Relative Billing Period Option- \"Current\" or \"Last\".
        /// </param>
        /// <param name='startPeriod'>
        /// Start Period - Year: 2017(YYYY).
        /// </param>
        /// <param name='endPeriod'>
        /// End Period - Year: 2015(YYYY).
        /// </param>
        /// <param name='commodityId'>
        /// CommodityID.
        /// </param>
        /// <param name='highToLowRanking'>
        /// Whether highToLowRanking or not.
        /// </param>
        /// <param name='showExcludedMembers'>
        /// Whether to show Excluded Members.
        /// </param>
        /// <param name='showZeroAverages'>
        /// Whether to show Zero Averages.
        /// </param>
        public static object GetMeterGroupRanking(this IPriveLixApi operations, int groupId, string dataView, string chart, string billingPeriodOption = default(string), int? startPeriod = default(int?), int? endPeriod = default(int?), int? commodityId = default(int?), bool? highToLowRanking = default(bool?), bool? showExcludedMembers = default(bool?), bool? showZeroAverages = default(bool?))
        {
            // The ten arguments are passed by position, so this list must match the Async
            // signature exactly. startPeriod, endPeriod and commodityId are all int?, and
            // highToLowRanking, showExcludedMembers and showZeroAverages are all bool?, so a
            // swapped pair still compiles. Blocking on GetResult rethrows the original exception
            // rather than wrapping it in an AggregateException.
            return operations.GetMeterGroupRankingAsync(groupId, dataView, chart, billingPeriodOption, startPeriod, endPeriod, commodityId, highToLowRanking, showExcludedMembers, showZeroAverages).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get ranking report for cities in a group
        /// </summary>
        /// <remarks>
        /// Gets the in a rank fashion report for cities in a group
        /// </remarks>
        /// <param name='groupId'>
        /// The group Id.
        /// </param>
        /// <param name='dataView'>
        /// The data view - \"Usage\" or \"Normalization\".
        /// </param>
        /// <param name='chart'>
        /// The chart type.
        /// </param>
        /// <param name='billingPeriodOption'>
        /// Relative Billing Period Option- \"Current\" or \"Last\".
        /// </param>
        /// <param name='startPeriod'>
        /// Start Period - Year: 2017(YYYY).
        /// </param>
        /// <param name='endPeriod'>
        /// End Period - Year: 2015(YYYY).
        /// </param>
        /// <param name='commodityId'>
        /// CommodityID.
        /// </param>
        /// <param name='highToLowRanking'>
        /// Whether highToLowRanking or not.
        /// </param>
        /// <param name='showExcludedMembers'>
        /// Whether to show Excluded Members.
        /// </param>
        /// <param name='showZeroAverages'>
        /// Whether to show Zero Averages.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<object> GetMeterGroupRankingAsync(this IPriveLixApi operations, int groupId, string dataView, string chart, string billingPeriodOption = default(string), int? startPeriod = default(int?), int? endPeriod = default(int?), int? commodityId = default(int?), bool? highToLowRanking = default(bool?), bool? showExcludedMembers = default(bool?), bool? showZeroAverages = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is typed as object, so callers must inspect or convert the returned body
            // themselves. Every filter argument after chart is optional and is forwarded in the
            // same order the parameters are declared. Reordering them here would silently swap
            // values of the same type, such as startPeriod and endPeriod or the three bool? flags,
            // because the compiler cannot tell them apart.
            using (var _result = await operations.GetMeterGroupRankingWithHttpMessagesAsync(groupId, dataView, chart, billingPeriodOption, startPeriod, endPeriod, commodityId, highToLowRanking, showExcludedMembers, showZeroAverages, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get Notifications
        /// </summary>
        /// <param name='filter'>
        /// The dynamic filter. For more information please reference between parameters section in README.rm.
        /// </param>
        /// <param name='pageSize'>
        /// The page size.
        /// </param>
        /// <param name='pageNumber'>
        /// The page number.
        /// </param>
        public static System.Collections.Generic.IList<NotificationResponse> GetNotifications(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // The filter, pageSize and pageNumber are forwarded unchanged, and one call yields one
            // page of notifications. The wait blocks the calling thread.
            return operations.GetNotificationsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        public static async Task<System.Collections.Generic.IList<NotificationResponse>> GetNotificationsAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var _result = await operations.GetNotificationsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}
