namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for PriveLixApi.
    /// </summary>
    public static partial class PriveLixApiExtensions
    {
            /// <summary>
            /// Delete webhook To Delete a webhook you need to first obtain a webhook's Id.
            /// </summary>
            /// <remarks>
            /// Using the Webhook Id assigned by PriveLix, you can delete a webhook
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteWebhookAsync(this IPriveLixApi operations, int webhookId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteWebhookWithHttpMessagesAsync(webhookId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get Webhook Get details of a specific webhook by its Id
            /// </summary>
            /// <remarks>
            /// Using the Webhook Id assigned by PriveLix, you can get details of a specific
            /// webhook
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// </param>
            public static WebhookResponse GetWebhook(this IPriveLixApi operations, int webhookId)
            {
                // Blocks the calling thread until the async call completes; on a thread with a
                // single-threaded synchronization context this can deadlock unless the awaited
                // chain avoids capturing it, which the ConfigureAwait(false) in the async method
                // does for this layer.
                return operations.GetWebhookAsync(webhookId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get Webhook Get details of a specific webhook by its Id
            /// </summary>
            /// <remarks>
            /// Using the Webhook Id assigned by PriveLix, you can get details of a specific
            /// webhook
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebhookResponse> GetWebhookAsync(this IPriveLixApi operations, int webhookId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response wrapper is disposed as soon as the body has been read, so only the
                // deserialized body escapes; headers and the raw HTTP message are not available to
                // callers of this overload.
                using (var _result = await operations.GetWebhookWithHttpMessagesAsync(webhookId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returning inside the using block is safe because the body is already
                    // deserialized; disposing the wrapper afterwards does not invalidate the
                    // returned object.
                    return _result.Body;
                }
            }

            /// <summary>
            /// To look up webhook logs via webhook Id
            /// </summary>
            /// <remarks>
            /// Using Webhook Id assigned by PriveLix, you can execute this Webhook to look
            /// up its logs. Below are the parameters that you can use to retrieve webhook
            /// logs of a specific webhook. EventTypeName, DateSent, IsError, IsResend, ResendId,
            /// Url, HttpStatusCode
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static IList<WebhookLogResponse> GetWebhookLogs(this IPriveLixApi operations, int webhookId, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // Synchronous wrapper over the async call; any exception from the HTTP layer
                // surfaces directly instead of wrapped in an AggregateException, because
                // GetAwaiter().GetResult() unwraps it.
                return operations.GetWebhookLogsAsync(webhookId, filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// To look up webhook logs via webhook Id
            /// </summary>
            /// <remarks>
            /// Using Webhook Id assigned by PriveLix, you can execute this Webhook to look
            /// up its logs. Below are the parameters that you can use to retrieve webhook
            /// logs of a specific webhook. EventTypeName, DateSent, IsError, IsResend, ResendId,
            /// Url, HttpStatusCode
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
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
            public static async Task<IList<WebhookLogResponse>> GetWebhookLogsAsync(this IPriveLixApi operations, int webhookId, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null filter, page size or page number are passed through unchanged, so the
                // choice of defaults for them rests with the layer that builds the request.
                using (var _result = await operations.GetWebhookLogsWithHttpMessagesAsync(webhookId, filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body may be null when the service returns no content, so callers
                    // iterating the list should check for null before use.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get Webhook Log Details of a specific webhook Log by Id
            /// </summary>
            /// <remarks>
            /// Using the WebhookLogs Id assigned by PriveLix, you can view details about
            /// a webhook log
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// </param>
            /// <param name='webhookLogId'>
            /// </param>
            public static WebhookLogDetailsResponse GetWebhookLogDetails(this IPriveLixApi operations, int webhookId, int webhookLogId)
            {
                // Both ids are forwarded in the given order; swapping them addresses a different
                // log or none.
                return operations.GetWebhookLogDetailsAsync(webhookId, webhookLogId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get Webhook Log Details of a specific webhook Log by Id
            /// </summary>
            /// <remarks>
            /// Using the WebhookLogs Id assigned by PriveLix, you can view details about
            /// a webhook log
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// </param>
            /// <param name='webhookLogId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebhookLogDetailsResponse> GetWebhookLogDetailsAsync(this IPriveLixApi operations, int webhookId, int webhookLogId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Disposes the response after reading the body, in the same way as the other
                // wrappers.
                using (var _result = await operations.GetWebhookLogDetailsWithHttpMessagesAsync(webhookId, webhookLogId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// To retrieve a list of valid webhook event types.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve a list of event types.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<WebhookEventTypeChild> GetWebhookEventTypes(this IPriveLixApi operations)
            {
                // Blocking wrapper with no cancellation token, so a stalled request can only end
                // through the client's own timeout.
                return operations.GetWebhookEventTypesAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// To retrieve a list of valid webhook event types.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve a list of event types.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<WebhookEventTypeChild>> GetWebhookEventTypesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent; the null argument leaves the request headers as the
                // client configures them.
                using (var _result = await operations.GetWebhookEventTypesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The list comes straight from the response body and may be null or empty.
                    return _result.Body;
                }
            }

            /// <summary>
            /// To delete Webhook logs by Event Type
            /// </summary>
            /// <remarks>
            /// Using the OlderThanDays assigned by User, you can execute this Webhook to
            /// delete its logs. Below parameter you use to delete webhook logs for a particular
            /// webhook. OlderThanDays - (Default Value = 3 days
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='olderThanDays'>
            /// </param>
            public static void DeleteWebhookLogsOlderThan(this IPriveLixApi operations, int? olderThanDays = 3)
            {
                // The default of 3 applies only when the argument is omitted; passing null
                // explicitly forwards null instead of 3.
                operations.DeleteWebhookLogsOlderThanAsync(olderThanDays).GetAwaiter().GetResult();
            }

            /// <summary>
            /// To delete Webhook logs by Event Type
            /// </summary>
            /// <remarks>
            /// Using the OlderThanDays assigned by User, you can execute this Webhook to
            /// delete its logs. Below parameter you use to delete webhook logs for a particular
            /// webhook. OlderThanDays - (Default Value = 3 days
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='olderThanDays'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteWebhookLogsOlderThanAsync(this IPriveLixApi operations, int? olderThanDays = 3, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteWebhookLogsOlderThanWithHttpMessagesAsync(olderThanDays, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Retrieve an collection list of widgets associated to the authenticating
            /// user id.
            /// </summary>
            /// <remarks>
            /// Using this method, returns to you a list of widget you have configured in
            /// an Energy&amp;lt;span style="letter-spacing: -1px"&amp;gt;C&amp;lt;span style="letter-spacing:
            /// -.5px"&amp;gt;A&amp;lt;/span&amp;gt;P&amp;lt;/span&amp;gt;
            /// account.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<WidgetResponse> GetWidgets(this IPriveLixApi operations)
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetWidgetsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve an collection list of widgets associated to the authenticating
            /// user id.
            /// </summary>
            /// <remarks>
            /// Using this method, returns to you a list of widget you have configured in
            /// an Energy&amp;lt;span style="letter-spacing: -1px"&amp;gt;C&amp;lt;span style="letter-spacing:
            /// -.5px"&amp;gt;A&amp;lt;/span&amp;gt;P&amp;lt;/span&amp;gt;
            /// account.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<WidgetResponse>> GetWidgetsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The widget set returned depends on the credentials the client was built with,
                // since no user id is passed.
                using (var _result = await operations.GetWidgetsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve QSP data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the PlaceDigestEnergyUseIntensity data
            /// of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static IList<PlaceDigestEnergyUseIntensity> GetEuiChartWidgetData(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // The widget id selects the data; passing an id of a different widget kind is not
                // checked here.
                return operations.GetEuiChartWidgetDataAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve QSP data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the PlaceDigestEnergyUseIntensity data
            /// of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<PlaceDigestEnergyUseIntensity>> GetEuiChartWidgetDataAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged; null leaves filtering to the request layer.
                using (var _result = await operations.GetEuiChartWidgetDataWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve QSP data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MissingBill data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static IList<MissingBillWidget> GetMissingBills(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // Paging values are forwarded as given; leaving them null lets the request layer
                // decide whether to send them.
                return operations.GetMissingBillsAsync(specificWidgetId, filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve QSP data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MissingBill data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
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
            public static async Task<IList<MissingBillWidget>> GetMissingBillsAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The list returned holds only one page when paging values are set; callers must
                // request further pages themselves.
                using (var _result = await operations.GetMissingBillsWithHttpMessagesAsync(specificWidgetId, filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the BillsOverdueFromVendor data of the
            /// Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static IList<BillsOverdueFromVendorResponse> GetBillsOverdueFromVendor(this IPriveLixApi operations, int specificWidgetId, int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // This overload takes no filter, unlike most widget data calls.
                return operations.GetBillsOverdueFromVendorAsync(specificWidgetId, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the BillsOverdueFromVendor data of the
            /// Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<BillsOverdueFromVendorResponse>> GetBillsOverdueFromVendorAsync(this IPriveLixApi operations, int specificWidgetId, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Page size and page number are forwarded in that order.
                using (var _result = await operations.GetBillsOverdueFromVendorWithHttpMessagesAsync(specificWidgetId, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the Intervaldata of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            public static IList<Readings> GetIntervalData(this IPriveLixApi operations, int specificWidgetId)
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetIntervalDataAsync(specificWidgetId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the Intervaldata of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<Readings>> GetIntervalDataAsync(this IPriveLixApi operations, int specificWidgetId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only the widget id is sent; no filter or paging applies.
                using (var _result = await operations.GetIntervalDataWithHttpMessagesAsync(specificWidgetId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the data for a MapWidget with SourceType KML
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MapPlace data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            public static IList<MapPlace> GetMapPlaces(this IPriveLixApi operations, int specificWidgetId)
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetMapPlacesAsync(specificWidgetId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the data for a MapWidget with SourceType KML
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MapPlace data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<MapPlace>> GetMapPlacesAsync(this IPriveLixApi operations, int specificWidgetId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body may be null or empty when the widget has no places.
                using (var _result = await operations.GetMapPlacesWithHttpMessagesAsync(specificWidgetId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the EnergyStarMultipleBuildings data
            /// of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='numberOfYears'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static IList<EnergyStarPlaceHierarchyResponse> GetEnergyStarMultipleBuildings(this IPriveLixApi operations, int specificWidgetId, int? numberOfYears = 2, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // numberOfYears defaults to 2 only when omitted; an explicit null is forwarded as
                // null.
                return operations.GetEnergyStarMultipleBuildingsAsync(specificWidgetId, numberOfYears, filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the EnergyStarMultipleBuildings data
            /// of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='numberOfYears'>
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
            public static async Task<IList<EnergyStarPlaceHierarchyResponse>> GetEnergyStarMultipleBuildingsAsync(this IPriveLixApi operations, int specificWidgetId, int? numberOfYears = 2, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Arguments are forwarded in declaration order: widget id, years, filter, page
                // size, page number.
                using (var _result = await operations.GetEnergyStarMultipleBuildingsWithHttpMessagesAsync(specificWidgetId, numberOfYears, filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the EnergyStarSingleBuilding data of
            /// the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='numberOfYears'>
            /// </param>
            public static EnergyStarPlaceHierarchyResponse GetEnergyStarSingleBuilding(this IPriveLixApi operations, int specificWidgetId, int? numberOfYears = 2)
            {
                // Returns a single object rather than a list, unlike the multiple-buildings call.
                return operations.GetEnergyStarSingleBuildingAsync(specificWidgetId, numberOfYears).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the EnergyStarSingleBuilding data of
            /// the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='numberOfYears'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<EnergyStarPlaceHierarchyResponse> GetEnergyStarSingleBuildingAsync(this IPriveLixApi operations, int specificWidgetId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
            {
                // numberOfYears defaults to 2 here as well, the same as in the multiple-buildings
                // call.
                using (var _result = await operations.GetEnergyStarSingleBuildingWithHttpMessagesAsync(specificWidgetId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the ActionableBillCounts data of the
            /// Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static ActionableBillCounts GetActionableBillCounts(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetActionableBillCountsAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the ActionableBillCounts data of the
            /// Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ActionableBillCounts> GetActionableBillCountsAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The result is a single counts object, not a list.
                using (var _result = await operations.GetActionableBillCountsWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MostExpensiveBuildings data of the
            /// Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static IList<PlaceCost> GetMostExpensiveBuildings(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetMostExpensiveBuildingsAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MostExpensiveBuildings data of the
            /// Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<PlaceCost>> GetMostExpensiveBuildingsAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.GetMostExpensiveBuildingsWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MonthlyUse data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static PlaceDigestActualAndCalendarizedMonthlyResponse GetMonthlyUseTrend(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Uses the same response type as the monthly cost and commodity cost calls.
                return operations.GetMonthlyUseTrendAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MonthlyUse data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PlaceDigestActualAndCalendarizedMonthlyResponse> GetMonthlyUseTrendAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.GetMonthlyUseTrendWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MonthlyCost data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static PlaceDigestActualAndCalendarizedMonthlyResponse GetMonthlyCostTrend(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetMonthlyCostTrendAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MonthlyCost data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PlaceDigestActualAndCalendarizedMonthlyResponse> GetMonthlyCostTrendAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.GetMonthlyCostTrendWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the CarbonFootprint data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static PlaceDigestGHGYearlyResponse GetCarbonFootprint(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetCarbonFootprintAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the CarbonFootprint data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PlaceDigestGHGYearlyResponse> GetCarbonFootprintAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.GetCarbonFootprintWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the CostAvoidanceProgramSavings data
            /// of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static PlaceDigestSavingsYearlyResponse GetCostAvoidanceProgramSavings(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Shares its response type with CostAvoidanceByCommodity.
                return operations.GetCostAvoidanceProgramSavingsAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the CostAvoidanceProgramSavings data
            /// of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PlaceDigestSavingsYearlyResponse> GetCostAvoidanceProgramSavingsAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.GetCostAvoidanceProgramSavingsWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MonthlyCAPTrend data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static IList<MonthlyCAPTrend> MonthlyCAPTrendMethod(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // The name ends in Method, and the async form in MethodAsync; callers must use
                // these names exactly.
                return operations.MonthlyCAPTrendMethodAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MonthlyCAPTrend data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<MonthlyCAPTrend>> MonthlyCAPTrendMethodAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.MonthlyCAPTrendMethodWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MostExpensiveMeters data of the
            /// Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static IList<MeterCost> GetMostExpensiveMeters(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetMostExpensiveMetersAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the MostExpensiveMeters data of the
            /// Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<MeterCost>> GetMostExpensiveMetersAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.GetMostExpensiveMetersWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the CommodityCost data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static PlaceDigestActualAndCalendarizedMonthlyResponse GetCommodityCost(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetCommodityCostAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the CommodityCost data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PlaceDigestActualAndCalendarizedMonthlyResponse> GetCommodityCostAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.GetCommodityCostWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the CostAvoidanceByCommodity data of
            /// the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static PlaceDigestSavingsYearlyResponse CostAvoidanceByCommodity(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Blocking wrapper with no cancellation token; the name has no Get prefix.
                return operations.CostAvoidanceByCommodityAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the CostAvoidanceByCommodity data of
            /// the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PlaceDigestSavingsYearlyResponse> CostAvoidanceByCommodityAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.CostAvoidanceByCommodityWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the BillCount data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static SingleValue GetBillCount(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // The count is wrapped in a SingleValue object rather than returned as a bare
                // number.
                return operations.GetBillCountAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the BillCount data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SingleValue> GetBillCountAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.GetBillCountWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the ExecuteSprocWidget data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            public static FlagWidget ExecuteSprocWidget(this IPriveLixApi operations, int specificWidgetId, string filter = default(string))
            {
                // Blocking wrapper with no cancellation token.
                return operations.ExecuteSprocWidgetAsync(specificWidgetId, filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieve data of the Widget id.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the ExecuteSprocWidget data of the Widget
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='specificWidgetId'>
            /// </param>
            /// <param name='filter'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<FlagWidget> ExecuteSprocWidgetAsync(this IPriveLixApi operations, int specificWidgetId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Filter is passed through unchanged.
                using (var _result = await operations.ExecuteSprocWidgetWithHttpMessagesAsync(specificWidgetId, filter, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves workflow settings for batch.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the workflow settings for batch.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static BatchWorkflowSettings GetBatchWorkflow(this IPriveLixApi operations)
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetBatchWorkflowAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves workflow settings for batch.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the workflow settings for batch.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BatchWorkflowSettings> GetBatchWorkflowAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Takes no arguments beyond headers and the cancellation token.
                using (var _result = await operations.GetBatchWorkflowWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves export workflow settings.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the export workflow settings.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='exportMode'>
            /// Possible values include: 'ap', 'membership'
            /// </param>
            public static ExportWorkflowSettings GetExportWorkflow(this IPriveLixApi operations, string exportMode = "ap")
            {
                // exportMode defaults to "ap"; the documented values are 'ap' and 'membership',
                // and no other value is rejected here.
                return operations.GetExportWorkflowAsync(exportMode).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves export workflow settings.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the export workflow settings.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='exportMode'>
            /// Possible values include: 'ap', 'membership'
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ExportWorkflowSettings> GetExportWorkflowAsync(this IPriveLixApi operations, string exportMode = "ap", CancellationToken cancellationToken = default(CancellationToken))
            {
                // exportMode is forwarded without validation, so an unsupported string reaches the
                // request layer unchanged.
                using (var _result = await operations.GetExportWorkflowWithHttpMessagesAsync(exportMode, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves approval workflow settings
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the approval workflow settings.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static ApprovalWorkflowSettings GetApprovalWorkflow(this IPriveLixApi operations)
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetApprovalWorkflowAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves approval workflow settings
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the approval workflow settings.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ApprovalWorkflowSettings> GetApprovalWorkflowAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Takes no arguments beyond headers and the cancellation token.
                using (var _result = await operations.GetApprovalWorkflowWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves all workflow settings
            /// </summary>
            /// <remarks>
            /// Retrieves all workflow settings
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static WorkflowSettingsResponse GetWorkflow(this IPriveLixApi operations)
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetWorkflowAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves all workflow settings
            /// </summary>
            /// <remarks>
            /// Retrieves all workflow settings
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WorkflowSettingsResponse> GetWorkflowAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Returns the same type that EditWorkflow returns.
                using (var _result = await operations.GetWorkflowWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit workflow settings for place group
            /// </summary>
            /// <remarks>
            /// Using this method, you can edit workflow settings for place group.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            public static WorkflowSettingsResponse EditWorkflow(this IPriveLixApi operations, WorkflowSettingsRequest body = default(WorkflowSettingsRequest))
            {
                // body defaults to null, which is forwarded as is; whether a null body is accepted
                // depends on the request layer.
                return operations.EditWorkflowAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit workflow settings for place group
            /// </summary>
            /// <remarks>
            /// Using this method, you can edit workflow settings for place group.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WorkflowSettingsResponse> EditWorkflowAsync(this IPriveLixApi operations, WorkflowSettingsRequest body = default(WorkflowSettingsRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The returned settings come from the response body, not from the request that was
                // sent.
                using (var _result = await operations.EditWorkflowWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body may be null when the service returns no content.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves workflow settings for chargebacks.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the workflow settings for chargebacks
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static ChargebackWorkflowSettings GetChargebackWorkflowSettings(this IPriveLixApi operations)
            {
                // Blocking wrapper with no cancellation token.
                return operations.GetChargebackWorkflowSettingsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves workflow settings for chargebacks.
            /// </summary>
            /// <remarks>
            /// Using this method, you can retrieve the workflow settings for chargebacks
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ChargebackWorkflowSettings> GetChargebackWorkflowSettingsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Takes no arguments beyond headers and the cancellation token.
                using (var _result = await operations.GetChargebackWorkflowSettingsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The body may be null when the service returns no content.
                    return _result.Body;
                }
            }
    }
}
