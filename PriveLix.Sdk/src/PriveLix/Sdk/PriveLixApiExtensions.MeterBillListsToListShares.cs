namespace PriveLix.Sdk
{
    using Models;
    using Microsoft.Rest;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for PriveLixApi.
    /// </summary>
    public static partial class PriveLixApiExtensions
    {
            /// <summary>
            /// Approve bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult MeterBillListApprove(this IPriveLixApi operations, int meterId, ListActionApprove body = default(ListActionApprove))
            {
                // This blocks the calling thread until the asynchronous call completes.
                // GetAwaiter().GetResult() rethrows the original exception, such as an
                // HttpOperationException, rather than wrapping it in an AggregateException.
                // Callers of the blocking and asynchronous forms can therefore catch the same
                // exception types. This overload always passes the default cancellation token, so
                // the request cannot be cancelled from here.
                return operations.MeterBillListApproveAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Approve bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> MeterBillListApproveAsync(this IPriveLixApi operations, int meterId, ListActionApprove body = default(ListActionApprove), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response wrapper owns the HTTP message, and the using block releases it once
                // the call finishes. By then the body has already been deserialized into a model
                // object, so returning it from inside the block is fine. The object stays valid
                // after the wrapper is disposed, and callers never see the disposed message.
                using (var _result = await operations.MeterBillListApproveWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to delete all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            public static BillDeleteActionResult MeterBillListDeleteBills(this IPriveLixApi operations, int meterId)
            {
                // This blocking form has no cancellation token, so it waits for the full server
                // response. A bulk delete over a large meter bill list can take a long time.
                // Callers that need a timeout or cancellation should use
                // MeterBillListDeleteBillsAsync instead.
                return operations.MeterBillListDeleteBillsAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to delete all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BillDeleteActionResult> MeterBillListDeleteBillsAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation from resuming on the caller's
                // synchronization context. The blocking wrapper relies on this. Without it,
                // calling MeterBillListDeleteBills from a UI or classic ASP.NET thread could
                // deadlock, because the awaited continuation would wait for the thread that is
                // blocked in GetResult. No filter body is sent here, so which bills are deleted
                // depends on what the list already holds on the server side.
                using (var _result = await operations.MeterBillListDeleteBillsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Mark some or all of the bills on the list to be excluded from exports
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult MeterBillListExportHold(this IPriveLixApi operations, int meterId, ListActionExportHold body = default(ListActionExportHold))
            {
                return operations.MeterBillListExportHoldAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark some or all of the bills on the list to be excluded from exports
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> MeterBillListExportHoldAsync(this IPriveLixApi operations, int meterId, ListActionExportHold body = default(ListActionExportHold), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The result reports what the export hold changed. A default (null) body is passed
                // through as is, and no check is made here before the request is sent.
                using (var _result = await operations.MeterBillListExportHoldWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Void bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to void all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult MeterBillListVoid(this IPriveLixApi operations, int meterId, ListActionVoid body = default(ListActionVoid))
            {
                return operations.MeterBillListVoidAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Void bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to void all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> MeterBillListVoidAsync(this IPriveLixApi operations, int meterId, ListActionVoid body = default(ListActionVoid), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Voiding changes the bills themselves, not just the list. The same null-body
                // pass-through applies as in the other list actions.
                using (var _result = await operations.MeterBillListVoidWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Export some or all bills from this meter bill list to Excel
            /// [Required Permissions. BillList.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            public static void MeterBillListExcelExport(this IPriveLixApi operations, int meterId)
            {
                // Waits for the export request to finish and then throws the response away. No
                // file content is returned to the caller through this method.
                operations.MeterBillListExcelExportAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Export some or all bills from this meter bill list to Excel
            /// [Required Permissions. BillList.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MeterBillListExcelExportAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.MeterBillListExcelExportWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Run a custom action on a meter bill list
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static WebhookLogDetailsResponse MeterBillListCustomAction(this IPriveLixApi operations, int meterId, ListActionCustom body = default(ListActionCustom))
            {
                return operations.MeterBillListCustomActionAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Run a custom action on a meter bill list
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebhookLogDetailsResponse> MeterBillListCustomActionAsync(this IPriveLixApi operations, int meterId, ListActionCustom body = default(ListActionCustom), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Unlike the other list actions, this one returns webhook log details, because a
                // custom action is carried out through a webhook. Disposing the wrapper does not
                // affect the returned details object.
                using (var _result = await operations.MeterBillListCustomActionWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Reverse bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to reverse all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult ReverseMeterBillList(this IPriveLixApi operations, int meterId, ListActionReverse body = default(ListActionReverse))
            {
                return operations.ReverseMeterBillListAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Reverse bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to reverse all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> ReverseMeterBillListAsync(this IPriveLixApi operations, int meterId, ListActionReverse body = default(ListActionReverse), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Reversal acts on the bills selected by the body's filters and explicit IDs. With
                // empty filters, the remarks say every bill in the list is included.
                using (var _result = await operations.ReverseMeterBillListWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Set accrual exclusion on the bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to reverse all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult SetMeterBillListAccrualExclusion(this IPriveLixApi operations, int meterId, ListActionAccrualExclusion body = default(ListActionAccrualExclusion))
            {
                return operations.SetMeterBillListAccrualExclusionAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Set accrual exclusion on the bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to reverse all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> SetMeterBillListAccrualExclusionAsync(this IPriveLixApi operations, int meterId, ListActionAccrualExclusion body = default(ListActionAccrualExclusion), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body chooses the accrual exclusion to apply. The result reports the update
                // counts for the affected bills.
                using (var _result = await operations.SetMeterBillListAccrualExclusionWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update headers for bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to update all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult UpdateMeterBillListHeaders(this IPriveLixApi operations, int meterId, BillHeaderUpdate body = default(BillHeaderUpdate))
            {
                return operations.UpdateMeterBillListHeadersAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update headers for bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to update all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> UpdateMeterBillListHeadersAsync(this IPriveLixApi operations, int meterId, BillHeaderUpdate body = default(BillHeaderUpdate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Header changes in the body are applied to every selected bill. With empty
                // filters, that means every bill in the meter's list.
                using (var _result = await operations.UpdateMeterBillListHeadersWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a dynamic list with a set of rules for filtering and sorting.
            /// [Required Permissions. DynamicList.Export.Type: Permit.Action.Module.DynamicList. Modifier: 7. Description: Dynamic Lists - Export.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listTypeId'>
            /// Identifier for a list type, such as 60102 for Meter Bill List
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ListResponse GetDynamicListWithData(this IPriveLixApi operations, int listTypeId, int? pageSize = default(int?), int? pageNumber = default(int?), DynamicListRequest body = default(DynamicListRequest))
            {
                return operations.GetDynamicListWithDataAsync(listTypeId, pageSize, pageNumber, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a dynamic list with a set of rules for filtering and sorting.
            /// [Required Permissions. DynamicList.Export.Type: Permit.Action.Module.DynamicList. Modifier: 7. Description: Dynamic Lists - Export.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listTypeId'>
            /// Identifier for a list type, such as 60102 for Meter Bill List
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ListResponse> GetDynamicListWithDataAsync(this IPriveLixApi operations, int listTypeId, int? pageSize = default(int?), int? pageNumber = default(int?), DynamicListRequest body = default(DynamicListRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // pageSize and pageNumber are passed through unchanged as nullable values. A null
                // for either leaves the choice of page to the service, and this method applies no
                // default or range check of its own. The body carries the filter and sort rules
                // for this one request. It does not change any saved list.
                using (var _result = await operations.GetDynamicListWithDataWithHttpMessagesAsync(listTypeId, pageSize, pageNumber, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Change the filters set on an existing list
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static IList<FilterResponse> EditListFilters(this IPriveLixApi operations, int listId, IList<FilterEdit> body = default(IList<FilterEdit>))
            {
                return operations.EditListFiltersAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Change the filters set on an existing list
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<FilterResponse>> EditListFiltersAsync(this IPriveLixApi operations, int listId, IList<FilterEdit> body = default(IList<FilterEdit>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The filter edits are sent as the whole body. Whether filters left out of the
                // list are removed or kept is up to the service. The returned filters are what the
                // list holds after the change, so callers should read them rather than assume
                // their request was applied exactly as sent.
                using (var _result = await operations.EditListFiltersWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the set of saved filters for a specific list.
            /// [Required Permissions. List.View.Type: Permit.Action.Module.DynamicList. Modifier: 0. Description: Dynamic Lists - View.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            public static IList<FilterResponse> GetListFilters(this IPriveLixApi operations, int listId)
            {
                return operations.GetListFiltersAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the set of saved filters for a specific list.
            /// [Required Permissions. List.View.Type: Permit.Action.Module.DynamicList. Modifier: 0. Description: Dynamic Lists - View.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<FilterResponse>> GetListFiltersAsync(this IPriveLixApi operations, int listId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This is a read-only call. The saved filters are returned without running the
                // list.
                using (var _result = await operations.GetListFiltersWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update the columns/fields assigned to an existing list
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static IList<ListResponseListField> EditListColumns(this IPriveLixApi operations, int listId, IList<ListColumnEdit> body = default(IList<ListColumnEdit>))
            {
                return operations.EditListColumnsAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update the columns/fields assigned to an existing list
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ListResponseListField>> EditListColumnsAsync(this IPriveLixApi operations, int listId, IList<ListColumnEdit> body = default(IList<ListColumnEdit>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The columns come back as the list stores them after the edit. Read order and
                // membership from the response rather than from the request.
                using (var _result = await operations.EditListColumnsWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Reset list to default filters and columns
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            public static void ResetList(this IPriveLixApi operations, int listId)
            {
                // Reset replaces the list's filters and columns with the defaults. Nothing is
                // returned, and earlier customizations are not kept.
                operations.ResetListAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Reset list to default filters and columns
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task ResetListAsync(this IPriveLixApi operations, int listId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.ResetListWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Creates a copy of a list with all its filters and columns.
            /// [Required Permissions. List.Create.Type: Permit.Action.Module.DynamicList. Modifier: 1. Description: Dynamic Lists - Create.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ListCreateResponse CreateAndCopyList(this IPriveLixApi operations, int listId, ListCopy body = default(ListCopy))
            {
                return operations.CreateAndCopyListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a copy of a list with all its filters and columns.
            /// [Required Permissions. List.Create.Type: Permit.Action.Module.DynamicList. Modifier: 1. Description: Dynamic Lists - Create.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ListCreateResponse> CreateAndCopyListAsync(this IPriveLixApi operations, int listId, ListCopy body = default(ListCopy), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The copy gets a new list ID, which is returned in the response. listId names the
                // source list, and the source is not changed.
                using (var _result = await operations.CreateAndCopyListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Modify a specified Dynamic List
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// Unique ID representing a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ListCreateResponse EditList(this IPriveLixApi operations, int listId, ListEdit body = default(ListEdit))
            {
                return operations.EditListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Modify a specified Dynamic List
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// Unique ID representing a list
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ListCreateResponse> EditListAsync(this IPriveLixApi operations, int listId, ListEdit body = default(ListEdit), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response describes the list after the edit, so it can be used to refresh
                // cached list details.
                using (var _result = await operations.EditListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete the dynamic list in PriveLix and all associated filters and
            /// columns. Confirm first that this list is not referenced by another module
            /// such as the Webhooks module.
            /// [Required Permissions. List.Delete.Type: Permit.Action.Module.DynamicList. Modifier: 3. Description: Dynamic Lists - Delete.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            public static void DeleteList(this IPriveLixApi operations, int listId)
            {
                // Deletion also removes the list's filters and columns. The summary says to check
                // first that no other module, such as Webhooks, still refers to the list.
                operations.DeleteListAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete the dynamic list in PriveLix and all associated filters and
            /// columns. Confirm first that this list is not referenced by another module
            /// such as the Webhooks module.
            /// [Required Permissions. List.Delete.Type: Permit.Action.Module.DynamicList. Modifier: 3. Description: Dynamic Lists - Delete.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteListAsync(this IPriveLixApi operations, int listId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteListWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Create a list with its standard set of filters and columns.
            /// [Required Permissions. List.Create.Type: Permit.Action.Module.DynamicList. Modifier: 1. Description: Dynamic Lists - Create.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Request to create a standard dynamic list of a specified type.
            /// </param>
            public static ListCreateResponse CreateDefaultList(this IPriveLixApi operations, ListCreate body = default(ListCreate))
            {
                return operations.CreateDefaultListAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a list with its standard set of filters and columns.
            /// [Required Permissions. List.Create.Type: Permit.Action.Module.DynamicList. Modifier: 1. Description: Dynamic Lists - Create.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Request to create a standard dynamic list of a specified type.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ListCreateResponse> CreateDefaultListAsync(this IPriveLixApi operations, ListCreate body = default(ListCreate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only the body identifies which kind of list to create. A null body is sent as
                // is.
                using (var _result = await operations.CreateDefaultListWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get summaries about a group of user-defined lists, or all lists. Does not
            /// return actual list data.
            /// [Required Permissions. List.View.Type: Permit.Action.Module.DynamicList. Modifier: 0. Description: Dynamic Lists - View.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listTypeId'>
            /// Unique ID representing a list type
            /// </param>
            public static IList<ListCreateResponse> GetLists(this IPriveLixApi operations, int? listTypeId = default(int?))
            {
                return operations.GetListsAsync(listTypeId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get summaries about a group of user-defined lists, or all lists. Does not
            /// return actual list data.
            /// [Required Permissions. List.View.Type: Permit.Action.Module.DynamicList. Modifier: 0. Description: Dynamic Lists - View.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listTypeId'>
            /// Unique ID representing a list type
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ListCreateResponse>> GetListsAsync(this IPriveLixApi operations, int? listTypeId = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null listTypeId asks for summaries of all lists rather than of a single type.
                // These are summaries only, with no list rows.
                using (var _result = await operations.GetListsWithHttpMessagesAsync(listTypeId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Executes a specific list and returns the items and fields.
            /// [Required Permissions. List.View.Type: Permit.Action.Module.DynamicList. Modifier: 0. Description: Dynamic Lists - View.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// Unique ID representing a list
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static ListResponse GetListWithData(this IPriveLixApi operations, int listId, int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                return operations.GetListWithDataAsync(listId, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Executes a specific list and returns the items and fields.
            /// [Required Permissions. List.View.Type: Permit.Action.Module.DynamicList. Modifier: 0. Description: Dynamic Lists - View.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// Unique ID representing a list
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ListResponse> GetListWithDataAsync(this IPriveLixApi operations, int listId, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Runs the saved list with its stored filters and columns. As with
                // GetDynamicListWithData, null paging values are left for the service to resolve.
                using (var _result = await operations.GetListWithDataWithHttpMessagesAsync(listId, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            public static BillDeleteActionResult DeleteBillsInBillList(this IPriveLixApi operations, int listId)
            {
                return operations.DeleteBillsInBillListAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BillDeleteActionResult> DeleteBillsInBillListAsync(this IPriveLixApi operations, int listId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Deletes by list ID, not meter ID. The bills affected are whatever the saved list
                // currently selects, so changing the list's filters first changes what gets
                // deleted.
                using (var _result = await operations.DeleteBillsInBillListWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This initiates an asynchronous export, which can be found later via Other
            /// > Data Exchange > Export
            /// [Required Permissions. BillTransfer.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static void ExportBillList(this IPriveLixApi operations, int listId, BillExportOptions body = default(BillExportOptions))
            {
                // This only starts the export. The result is found later through the product's
                // export screen, and this method returns nothing to look it up with.
                operations.ExportBillListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This initiates an asynchronous export, which can be found later via Other
            /// > Data Exchange > Export
            /// [Required Permissions. BillTransfer.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task ExportBillListAsync(this IPriveLixApi operations, int listId, BillExportOptions body = default(BillExportOptions), CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.ExportBillListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Approve bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult ApproveBillList(this IPriveLixApi operations, int listId, ListActionApprove body = default(ListActionApprove))
            {
                return operations.ApproveBillListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Approve bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> ApproveBillListAsync(this IPriveLixApi operations, int listId, ListActionApprove body = default(ListActionApprove), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Works the same as MeterBillListApprove, but is keyed by a saved list ID instead
                // of a meter ID.
                using (var _result = await operations.ApproveBillListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Mark some or all of the bills on the list to be excluded from exports
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult ExportHoldBillList(this IPriveLixApi operations, int listId, ListActionExportHold body = default(ListActionExportHold))
            {
                return operations.ExportHoldBillListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark some or all of the bills on the list to be excluded from exports
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> ExportHoldBillListAsync(this IPriveLixApi operations, int listId, ListActionExportHold body = default(ListActionExportHold), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Bills that are put on export hold stay out of later exports until the hold is
                // cleared.
                using (var _result = await operations.ExportHoldBillListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Void bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to void all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult VoidBillList(this IPriveLixApi operations, int listId, ListActionVoid body = default(ListActionVoid))
            {
                return operations.VoidBillListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Void bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to void all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> VoidBillListAsync(this IPriveLixApi operations, int listId, ListActionVoid body = default(ListActionVoid), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Voiding by saved list affects every bill the list selects when the request runs.
                using (var _result = await operations.VoidBillListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update headers for bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to update all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult UpdateBillListHeaders(this IPriveLixApi operations, int listId, BillHeaderUpdate body = default(BillHeaderUpdate))
            {
                return operations.UpdateBillListHeadersAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update headers for bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to update all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> UpdateBillListHeadersAsync(this IPriveLixApi operations, int listId, BillHeaderUpdate body = default(BillHeaderUpdate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Header updates apply to the current selection of the saved list.
                using (var _result = await operations.UpdateBillListHeadersWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Export some or all bills from this list to Excel
            /// [Required Permissions. List.Export.Type: Permit.Action.Module.DynamicList. Modifier: 7. Description: Dynamic Lists - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            public static void ListExport(this IPriveLixApi operations, int listId)
            {
                // The response is discarded after the call completes.
                operations.ListExportAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Export some or all bills from this list to Excel
            /// [Required Permissions. List.Export.Type: Permit.Action.Module.DynamicList. Modifier: 7. Description: Dynamic Lists - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task ListExportAsync(this IPriveLixApi operations, int listId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.ListExportWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// List of available accounts that bills can be moved to
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            public static MoveBillsDestination GetPossibleDestinationAccountsForList(this IPriveLixApi operations, int listId)
            {
                return operations.GetPossibleDestinationAccountsForListAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// List of available accounts that bills can be moved to
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<MoveBillsDestination> GetPossibleDestinationAccountsForListAsync(this IPriveLixApi operations, int listId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Read-only. The destinations returned here are the accounts that a later
                // MoveBillsToAccountFromList call can target for this list.
                using (var _result = await operations.GetPossibleDestinationAccountsForListWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Move some or all bills from the specified Bill List to another Account
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to process all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static void MoveBillsToAccountFromList(this IPriveLixApi operations, int listId, BillActionMoveList body = default(BillActionMoveList))
            {
                // Nothing is returned, so to confirm the move, read the list again afterwards.
                operations.MoveBillsToAccountFromListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Move some or all bills from the specified Bill List to another Account
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to process all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task MoveBillsToAccountFromListAsync(this IPriveLixApi operations, int listId, BillActionMoveList body = default(BillActionMoveList), CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.MoveBillsToAccountFromListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Flag bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to flag all items in this list. Will
            /// overwrite/replace existing flags.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            public static UpdateResult FlagBillListAction(this IPriveLixApi operations, int listId, FlagEdit body = default(FlagEdit))
            {
                // Blocks until the flags are written. Existing flags on the selected bills are
                // replaced.
                return operations.FlagBillListActionAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Flag bills in this list
            /// [Required Permissions. BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to flag all items in this list. Will
            /// overwrite/replace existing flags.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// The list action to perform.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> FlagBillListActionAsync(this IPriveLixApi operations, int listId, FlagEdit body = default(FlagEdit), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The remarks say the flags in the body replace any existing flags on the selected
                // bills, rather than being merged with them. Send the complete set of flags that
                // should remain.
                using (var _result = await operations.FlagBillListActionWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Export some or all bills from this list to Excel
            /// [Required Permissions. BillList.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            public static string ExportHistoricalBillList(this IPriveLixApi operations, int listId)
            {
                // Blocks while the export string is produced.
                return operations.ExportHistoricalBillListAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Export some or all bills from this list to Excel
            /// [Required Permissions. BillList.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<System.String> ExportHistoricalBillListAsync(this IPriveLixApi operations, int listId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body is returned as a plain string instead of a model. Its content is
                // defined by the service.
                using (var _result = await operations.ExportHistoricalBillListWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Export some or all bills from this account to Excel
            /// [Required Permissions. BillList.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountId'>
            /// int32 Unique ID representing an account
            /// </param>
            public static string AccountExportHistoricalBillList(this IPriveLixApi operations, int accountId)
            {
                // Blocks while the account-wide export runs.
                return operations.AccountExportHistoricalBillListAsync(accountId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Export some or all bills from this account to Excel
            /// [Required Permissions. BillList.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountId'>
            /// int32 Unique ID representing an account
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<System.String> AccountExportHistoricalBillListAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Keyed by an account ID rather than a list ID. The result is returned as a
                // string, as in ExportHistoricalBillList.
                using (var _result = await operations.AccountExportHistoricalBillListWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Export some or all bills from this meter to Excel
            /// [Required Permissions. BillList.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            public static string MeterExportHistoricalBillList(this IPriveLixApi operations, int meterId)
            {
                // Blocks while the meter-wide export runs.
                return operations.MeterExportHistoricalBillListAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Export some or all bills from this meter to Excel
            /// [Required Permissions. BillList.Export.Type: Permit.Action.Module.Bills. Modifier: 7. Description: Bills - Export.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// Identifier for a meter
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<System.String> MeterExportHistoricalBillListAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Keyed by a meter ID, and the result is returned as a string.
                using (var _result = await operations.MeterExportHistoricalBillListWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Call the action to mark the selected bills as "unexported"
            /// [Required Permissions. Bill.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bills - Edit.
            /// BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static UpdateResult UnexportBillList(this IPriveLixApi operations, int listId, BillUnexportOptions body = default(BillUnexportOptions))
            {
                // Blocks until the unexport update has been applied.
                return operations.UnexportBillListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Call the action to mark the selected bills as "unexported"
            /// [Required Permissions. Bill.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bills - Edit.
            /// BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <remarks>
            /// Leave the filters array empty to include all items in this list. Leave
            /// ExcplicitlyIncludedIds empty to operate on no exclusively selected items.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> UnexportBillListAsync(this IPriveLixApi operations, int listId, BillUnexportOptions body = default(BillUnexportOptions), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Needs both the Bills edit permit and the Bill List edit permit. Marking bills as
                // unexported makes them eligible for export again.
                using (var _result = await operations.UnexportBillListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Split or recalculate the specified bills. Activities apply to this account
            /// only.
            /// [Required Permissions. Chargeback.Process.Type: Permit.Action.Account. Modifier: 25. Description: Chargebacks - Process.
            /// Chargeback.Queue.Type: Permit.Action.Account. Modifier: 26. Description: Chargebacks - Queue.
            /// BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ChargebackTaskResponse SplitBillList(this IPriveLixApi operations, int listId, ChargebackProcessorSettingsForSplits body = default(ChargebackProcessorSettingsForSplits))
            {
                // Blocks only until the task is created, not until the split itself has finished.
                return operations.SplitBillListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Split or recalculate the specified bills. Activities apply to this account
            /// only.
            /// [Required Permissions. Chargeback.Process.Type: Permit.Action.Account. Modifier: 25. Description: Chargebacks - Process.
            /// Chargeback.Queue.Type: Permit.Action.Account. Modifier: 26. Description: Chargebacks - Queue.
            /// BillList.Edit.Type: Permit.Action.Module.Bills. Modifier: 2. Description: Bill List - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ChargebackTaskResponse> SplitBillListAsync(this IPriveLixApi operations, int listId, ChargebackProcessorSettingsForSplits body = default(ChargebackProcessorSettingsForSplits), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response describes the chargeback task that was started. The split or
                // recalculation applies to a single account and needs three permits: chargeback
                // process, chargeback queue and bill list edit.
                using (var _result = await operations.SplitBillListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the sharing settings for a specific list and the list of companies
            /// and people the list can be shared with.
            /// [Required Permissions. List.View.Type: Permit.Action.Module.DynamicList. Modifier: 0. Description: Dynamic Lists - View.
            /// List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.
            /// Both Permits are required.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            public static ShareResponse GetListShare(this IPriveLixApi operations, int listId)
            {
                // Blocks until the sharing settings are read.
                return operations.GetListShareAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the sharing settings for a specific list and the list of companies
            /// and people the list can be shared with.
            /// [Required Permissions. List.View.Type: Permit.Action.Module.DynamicList. Modifier: 0. Description: Dynamic Lists - View.
            /// List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.
            /// Both Permits are required.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ShareResponse> GetListShareAsync(this IPriveLixApi operations, int listId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Both the view permit and the edit permit on dynamic lists are needed, even
                // though this call only reads.
                using (var _result = await operations.GetListShareWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update the global visibility shared settings for a dynamic list. (Turning
            /// on or off) If turning off, removes all previous share settings.
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ShareResponse EditListShare(this IPriveLixApi operations, int listId, ShareRequest body = default(ShareRequest))
            {
                // Blocks until the share settings have been replaced.
                return operations.EditListShareAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update the global visibility shared settings for a dynamic list. (Turning
            /// on or off) If turning off, removes all previous share settings.
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// unique integer identifier for a list
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ShareResponse> EditListShareAsync(this IPriveLixApi operations, int listId, ShareRequest body = default(ShareRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Turning global sharing off also removes every earlier per-company and per-user
                // share. Turning it back on does not restore those shares.
                using (var _result = await operations.EditListShareWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update the visibility shared setting for a dynamic list for a specific
            /// company or user. POST to add specified company or user, or DELETE to
            /// remove.
            /// [Required Permissions. List.Edit.Type: Permit.Action.Module.DynamicList. Modifier: 2. Description: Dynamic Lists - Edit.]
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// Unique ID representing a list
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ListCreateResponse EditListShareVisibility(this IPriveLixApi operations, int listId, ToggleVisible body = default(ToggleVisible))
            {
                // This blocks until the visibility change completes, and it cannot be cancelled.
                return operations.EditListShareVisibilityAsync(listId, body).GetAwaiter().GetResult();
            }
        }
}
