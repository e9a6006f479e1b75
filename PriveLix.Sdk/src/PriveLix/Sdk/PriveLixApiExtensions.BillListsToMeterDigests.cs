namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Models;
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
            /// Edits the share status of a list entity.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique list identifier.
            /// </param>
            /// <param name='body'>
            /// The list share edit model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.ListCreateResponse> EditListShareVisibilityAsync(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.ToggleVisible body = default(PriveLix.Sdk.Models.ToggleVisible), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The null argument adds no custom headers to the request. The token is handed
                // straight to the HTTP call, so cancellation is observed there and not in this
                // method.
                using (var _result = await operations.EditListShareVisibilityWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read inside the using block. Disposing the response at the end of
                    // the block releases its HTTP request and response messages, and the
                    // deserialized ListCreateResponse stays with the caller.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Perform bill list custom action.
            /// </summary>
            /// <remarks>
            /// Perform bill list custom action.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique bill list Id
            /// </param>
            /// <param name='body'>
            /// Custom Action Request
            /// </param>
            public static PriveLix.Sdk.Models.WebhookLogDetailsResponse BillListCustomAction(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.ListActionCustom body = default(PriveLix.Sdk.Models.ListActionCustom))
            {
                // Blocks the calling thread until the request finishes. GetAwaiter().GetResult()
                // rethrows the original exception, while .Result or .Wait() would wrap it in an
                // AggregateException. This overload takes no token, so the caller cannot cancel
                // it.
                return operations.BillListCustomActionAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Perform bill list custom action.
            /// </summary>
            /// <remarks>
            /// Perform bill list custom action.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique bill list Id
            /// </param>
            /// <param name='body'>
            /// Custom Action Request
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.WebhookLogDetailsResponse> BillListCustomActionAsync(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.ListActionCustom body = default(PriveLix.Sdk.Models.ListActionCustom), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // ConfigureAwait(false) lets this method resume without capturing the caller's
                // synchronization context. The blocking overload above waits on this task.
                using (var _result = await operations.BillListCustomActionWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The WebhookLogDetailsResponse outlives the disposed response, because only
                    // the HTTP messages are released at the end of the block.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Set or remove the reversed account property for a list of bills.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique bill list Id.
            /// </param>
            /// <param name='body'>
            /// The list reversal configuration.
            /// </param>
            public static PriveLix.Sdk.Models.UpdateResult ReverseBillList(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.ListActionReverse body = default(PriveLix.Sdk.Models.ListActionReverse))
            {
                // The body decides whether the reversed account property is set or removed. A null
                // body, the default, is forwarded unchanged.
                return operations.ReverseBillListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Set or remove the reversed account property for a list of bills.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique bill list Id.
            /// </param>
            /// <param name='body'>
            /// The list reversal configuration.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> ReverseBillListAsync(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.ListActionReverse body = default(PriveLix.Sdk.Models.ListActionReverse), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The list id and body go to the HTTP layer as they are, and the null argument
                // adds no custom headers.
                using (var _result = await operations.ReverseBillListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The UpdateResult is taken from the response before disposal, so the caller
                    // keeps it after the HTTP messages are released.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Set the accrual exclude property for a list of bills
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique bill list Id
            /// </param>
            /// <param name='body'>
            /// Accrual Exclude Action
            /// </param>
            public static PriveLix.Sdk.Models.UpdateResult SetBillListAccrualExclusion(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.ListActionAccrualExclusion body = default(PriveLix.Sdk.Models.ListActionAccrualExclusion))
            {
                // Blocks until the accrual exclusion request completes, and rethrows its exception
                // unwrapped. No cancellation token is passed.
                return operations.SetBillListAccrualExclusionAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Set the accrual exclude property for a list of bills
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique bill list Id
            /// </param>
            /// <param name='body'>
            /// Accrual Exclude Action
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> SetBillListAccrualExclusionAsync(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.ListActionAccrualExclusion body = default(PriveLix.Sdk.Models.ListActionAccrualExclusion), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The body is forwarded unchanged, including null. The token reaches the HTTP call
                // itself.
                using (var _result = await operations.SetBillListAccrualExclusionWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returned from inside the using block, so the response is disposed after Body
                    // has been read.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Distribute account charges to meters for a list of bills
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique bill list Id
            /// </param>
            /// <param name='body'>
            /// Distribute Account Charges to Meters Action
            /// </param>
            public static PriveLix.Sdk.Models.UpdateResult DistributeAccountChargesToMetersForBillsInList(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.DistributeAccountChargesBase body = default(PriveLix.Sdk.Models.DistributeAccountChargesBase))
            {
                // Blocks the calling thread for the whole request and rethrows failures as their
                // original exception type.
                return operations.DistributeAccountChargesToMetersForBillsInListAsync(listId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Distribute account charges to meters for a list of bills
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='listId'>
            /// The unique bill list Id
            /// </param>
            /// <param name='body'>
            /// Distribute Account Charges to Meters Action
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> DistributeAccountChargesToMetersForBillsInListAsync(this IPriveLixApi operations, int listId, PriveLix.Sdk.Models.DistributeAccountChargesBase body = default(PriveLix.Sdk.Models.DistributeAccountChargesBase), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // DistributeAccountChargesBase is passed through as declared, so any subtype the
                // caller supplies is forwarded as that object.
                using (var _result = await operations.DistributeAccountChargesToMetersForBillsInListWithHttpMessagesAsync(listId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The UpdateResult is read before the response and its HTTP messages are
                    // disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Runs the upgrade operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static void Upgrade(this IPriveLixApi operations)
            {
                // The upgrade call gives the caller no body. UpgradeAsync disposes the response as
                // soon as it arrives, so this overload only waits for the request to complete and
                // rethrows any exception it raised.
                operations.UpgradeAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Runs the upgrade operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task UpgradeAsync(this IPriveLixApi operations, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.UpgradeWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Returns information about the user authenticated to this API call.
            /// </summary>
            /// <remarks>
            /// Returns information about the user authenticated to this API call.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static PriveLix.Sdk.Models.Me MeMethod(this IPriveLixApi operations)
            {
                // Blocks until the current user's details arrive. This overload runs without a
                // cancellation token.
                return operations.MeMethodAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns information about the user authenticated to this API call.
            /// </summary>
            /// <remarks>
            /// Returns information about the user authenticated to this API call.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.Me> MeMethodAsync(this IPriveLixApi operations, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Sends no body and no custom headers. Only the token is passed through.
                using (var _result = await operations.MeMethodWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The Me object is handed back after the response it came from has been
                    // disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updates user information for the user authenticated to this API call.
            /// </summary>
            /// <remarks>
            /// Updates user information for the user authenticated to this API call.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// User profile update request
            /// </param>
            public static PriveLix.Sdk.Models.Me UpdateMe(this IPriveLixApi operations, PriveLix.Sdk.Models.MeRequest body = default(PriveLix.Sdk.Models.MeRequest))
            {
                // Blocks until the profile update completes, and returns the Me object from the
                // response.
                return operations.UpdateMeAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates user information for the user authenticated to this API call.
            /// </summary>
            /// <remarks>
            /// Updates user information for the user authenticated to this API call.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// User profile update request
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.Me> UpdateMeAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.MeRequest body = default(PriveLix.Sdk.Models.MeRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The MeRequest body is forwarded unchanged, including null.
                using (var _result = await operations.UpdateMeWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read before disposal, so the updated Me object remains usable.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates a new meter.
            /// </summary>
            /// <remarks>
            /// Creates a new meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Create request model for meter creation
            /// </param>
            public static PriveLix.Sdk.Models.MeterResponse CreateMeter(this IPriveLixApi operations, PriveLix.Sdk.Models.MeterCreate body = default(PriveLix.Sdk.Models.MeterCreate))
            {
                // Blocks until the meter is created. A failure is rethrown as its original
                // exception.
                return operations.CreateMeterAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a new meter.
            /// </summary>
            /// <remarks>
            /// Creates a new meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Create request model for meter creation
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.MeterResponse> CreateMeterAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.MeterCreate body = default(PriveLix.Sdk.Models.MeterCreate), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The MeterCreate body is forwarded as given. Nothing here checks it before
                // sending.
                using (var _result = await operations.CreateMeterWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The MeterResponse is taken from the response before the using block releases
                    // the HTTP messages.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of meters that match the specified filter condition.
            /// </summary>
            /// <remarks>
            /// Gets a list of meters that match the specified filter condition.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// API filter string
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            public static IList<MeterResponse> GetMeters(this IPriveLixApi operations, string filter = default(string), System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>))
            {
                // pageNumber is zero-based, so the first page is 0. With pageSize 50, page 2 holds
                // rows 100 to 149. A null paging value is forwarded as null, and no page size is
                // supplied here.
                return operations.GetMetersAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of meters that match the specified filter condition.
            /// </summary>
            /// <remarks>
            /// Gets a list of meters that match the specified filter condition.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// API filter string
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterResponse>> GetMetersAsync(this IPriveLixApi operations, string filter = default(string), System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The filter string is forwarded unchanged, so a null filter is sent as null and
                // no text is added to it here.
                using (var _result = await operations.GetMetersWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned after the response is disposed, and the caller owns it
                    // from then on.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves a meter.
            /// </summary>
            /// <remarks>
            /// Retrieves a meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            public static PriveLix.Sdk.Models.MeterResponse GetMeter(this IPriveLixApi operations, int meterId)
            {
                // Blocks until the meter is fetched. This overload cannot be cancelled by the
                // caller.
                return operations.GetMeterAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves a meter.
            /// </summary>
            /// <remarks>
            /// Retrieves a meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.MeterResponse> GetMeterAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // meterId is forwarded as given; zero or negative ids are not rejected here.
                using (var _result = await operations.GetMeterWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The MeterResponse is read from the response before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits an existing meter.
            /// </summary>
            /// <remarks>
            /// Edits an existing meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='body'>
            /// Edit request model for meter edit
            /// </param>
            public static PriveLix.Sdk.Models.MeterResponse EditMeter(this IPriveLixApi operations, int meterId, PriveLix.Sdk.Models.MeterEdit body = default(PriveLix.Sdk.Models.MeterEdit))
            {
                // Blocks until the edit completes, and returns the MeterResponse from the
                // response.
                return operations.EditMeterAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits an existing meter.
            /// </summary>
            /// <remarks>
            /// Edits an existing meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='body'>
            /// Edit request model for meter edit
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.MeterResponse> EditMeterAsync(this IPriveLixApi operations, int meterId, PriveLix.Sdk.Models.MeterEdit body = default(PriveLix.Sdk.Models.MeterEdit), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The MeterEdit body, null by default, is forwarded unchanged along with meterId.
                using (var _result = await operations.EditMeterWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read inside the using block, so the edited meter survives disposal
                    // of the response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes a meter.
            /// </summary>
            /// <remarks>
            /// Deletes a meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='deleteBills'>
            /// Whether to delete attached bills meter.
            /// </param>
            public static void DeleteMeter(this IPriveLixApi operations, int meterId, bool? deleteBills = default(bool?))
            {
                // deleteBills defaults to null and is forwarded as null, not false. Leaving it out
                // and passing false are therefore different requests at this layer. Nothing is
                // returned, and the response is disposed right after the call.
                operations.DeleteMeterAsync(meterId, deleteBills).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes a meter.
            /// </summary>
            /// <remarks>
            /// Deletes a meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='deleteBills'>
            /// Whether to delete attached bills meter.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task DeleteMeterAsync(this IPriveLixApi operations, int meterId, bool? deleteBills = default(bool?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.DeleteMeterWithHttpMessagesAsync(meterId, deleteBills, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Edit user defined fields.
            /// </summary>
            /// <remarks>
            /// Updates the user defined field values for the meter and
            /// returns the updated user defined fields. Set the udf
            /// value to an empty string to clear the field value of
            /// a UDF.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='body'>
            /// The user defined field collection to edit.
            /// </param>
            public static IList<UDFFieldChild> EditMeterUDFs(this IPriveLixApi operations, int meterId, IList<UDFValue> body = default(IList<UDFValue>))
            {
                // The list is forwarded as given, including a null list, which is the default. Per
                // the remarks, a UDF whose value is an empty string is cleared, so an empty string
                // is not the same as leaving that field out of the list.
                return operations.EditMeterUDFsAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit user defined fields.
            /// </summary>
            /// <remarks>
            /// Updates the user defined field values for the meter and
            /// returns the updated user defined fields. Set the udf
            /// value to an empty string to clear the field value of
            /// a UDF.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='body'>
            /// The user defined field collection to edit.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<UDFFieldChild>> EditMeterUDFsAsync(this IPriveLixApi operations, int meterId, IList<UDFValue> body = default(IList<UDFValue>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The null argument adds no custom headers. The UDF list and meterId go through
                // unchanged.
                using (var _result = await operations.EditMeterUDFsWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned UDF list comes from the response body and stays valid after the
                    // response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get meter user defined fields.
            /// </summary>
            /// <remarks>
            /// Gets the user defined fields and values for a meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            public static IList<UDFFieldChild> GetMeterUdfs(this IPriveLixApi operations, int meterId)
            {
                // Blocks until the meter's user defined fields are returned.
                return operations.GetMeterUdfsAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get meter user defined fields.
            /// </summary>
            /// <remarks>
            /// Gets the user defined fields and values for a meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<UDFFieldChild>> GetMeterUdfsAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Sends only meterId, no custom headers, and the token.
                using (var _result = await operations.GetMeterUdfsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The UDF list is read before the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a meter list with user defined field values.
            /// </summary>
            /// <remarks>
            /// Returns meters with their user defined field values that match the
            /// specified filter condition.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// API filter string
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            public static IList<MeterUDFResponse> GetMetersUdfs(this IPriveLixApi operations, string filter = default(string), System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>))
            {
                // Paging works as in GetMeters: pageNumber is zero-based and null values are
                // forwarded as null.
                return operations.GetMetersUdfsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a meter list with user defined field values.
            /// </summary>
            /// <remarks>
            /// Returns meters with their user defined field values that match the
            /// specified filter condition.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// API filter string
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterUDFResponse>> GetMetersUdfsAsync(this IPriveLixApi operations, string filter = default(string), System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Filter and paging values are passed through without defaults or checks.
                using (var _result = await operations.GetMetersUdfsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The MeterUDFResponse list is returned after the HTTP messages are released.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of meter groups the specified meter belongs to.
            /// </summary>
            /// <remarks>
            /// Gets a list of meter groups the specified meter belongs to.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            public static IList<MeterGroupResponse> GetMeterGroups(this IPriveLixApi operations, int meterId)
            {
                // Blocks until the meter's group list is returned.
                return operations.GetMeterGroupsAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of meter groups the specified meter belongs to.
            /// </summary>
            /// <remarks>
            /// Gets a list of meter groups the specified meter belongs to.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterGroupResponse>> GetMeterGroupsAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only meterId and the token are forwarded.
                using (var _result = await operations.GetMeterGroupsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The group list is read from the response before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits the group membership of the specified meter.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='body'>
            /// An array of meter groups to add a meter to and/or remove a meter from.
            /// </param>
            public static IList<MeterGroupResponse> EditMeterGroupMembership(this IPriveLixApi operations, int meterId, IList<MeterGroupMember> body = default(IList<MeterGroupMember>))
            {
                // Each MeterGroupMember entry adds the meter to a group or removes it from one.
                // Entries are forwarded in the given order, and none are checked or removed here.
                return operations.EditMeterGroupMembershipAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits the group membership of the specified meter.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='body'>
            /// An array of meter groups to add a meter to and/or remove a meter from.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterGroupResponse>> EditMeterGroupMembershipAsync(this IPriveLixApi operations, int meterId, IList<MeterGroupMember> body = default(IList<MeterGroupMember>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A null body, the default, is forwarded as null.
                using (var _result = await operations.EditMeterGroupMembershipWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned group list is taken from the response body before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of meter utility rates the specified meter belongs to.
            /// </summary>
            /// <remarks>
            /// Gets a list of meter utility rates the specified meter belongs to.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            public static IList<MeterRateResponse> GetMeterRates(this IPriveLixApi operations, int meterId)
            {
                // Blocks until the meter's rates are returned. This overload takes no token.
                return operations.GetMeterRatesAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of meter utility rates the specified meter belongs to.
            /// </summary>
            /// <remarks>
            /// Gets a list of meter utility rates the specified meter belongs to.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterRateResponse>> GetMeterRatesAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only meterId and the token are forwarded. No custom headers are added.
                using (var _result = await operations.GetMeterRatesWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The rate list stays with the caller after the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of meter templates for the specified meter.
            /// </summary>
            /// <remarks>
            /// Gets a list of meter templates for the specified meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            public static IList<MeterTemplateResponse> GetMeterTemplates(this IPriveLixApi operations, int meterId)
            {
                // Blocks until the meter's templates are returned.
                return operations.GetMeterTemplatesAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of meter templates for the specified meter.
            /// </summary>
            /// <remarks>
            /// Gets a list of meter templates for the specified meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterTemplateResponse>> GetMeterTemplatesAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only meterId and the token are forwarded.
                using (var _result = await operations.GetMeterTemplatesWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The template list is read before the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of bills for the specified meter.
            /// </summary>
            /// <remarks>
            /// Gets a list of bills for the specified meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            public static IList<MeterBillResponse> GetMeterBills(this IPriveLixApi operations, int meterId)
            {
                // Blocks until the meter's bills are returned. This overload takes no paging
                // values.
                return operations.GetMeterBillsAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of bills for the specified meter.
            /// </summary>
            /// <remarks>
            /// Gets a list of bills for the specified meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterBillResponse>> GetMeterBillsAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only meterId and the token are forwarded.
                using (var _result = await operations.GetMeterBillsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The bill list is read from the response before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of GHG Factors for the specified meter.
            /// </summary>
            /// <remarks>
            /// Gets a list of GHG Factors for the specified meter
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// The id of the meter
            /// </param>
            public static IList<GHGFactorsResponse> GetGHGMeterFactors(this IPriveLixApi operations, int meterId)
            {
                // Blocks until the emission factors are returned, and rethrows failures unwrapped.
                return operations.GetGHGMeterFactorsAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of GHG Factors for the specified meter.
            /// </summary>
            /// <remarks>
            /// Gets a list of GHG Factors for the specified meter
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// The id of the meter
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<GHGFactorsResponse>> GetGHGMeterFactorsAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only meterId and the token are forwarded.
                using (var _result = await operations.GetGHGMeterFactorsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The GHGFactorsResponse list stays with the caller after disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get calendarized use vs. weather values for a meter.
            /// </summary>
            /// <remarks>
            /// Gets the calendarized usage and weather values for the specified meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            public static IList<MeterCalendarizedUseVsWeatherResponse> GetCalendarizedUseVsWeatherData(this IPriveLixApi operations, int meterId)
            {
                // Blocks until the calendarized use and weather values are returned.
                return operations.GetCalendarizedUseVsWeatherDataAsync(meterId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get calendarized use vs. weather values for a meter.
            /// </summary>
            /// <remarks>
            /// Gets the calendarized usage and weather values for the specified meter.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterCalendarizedUseVsWeatherResponse>> GetCalendarizedUseVsWeatherDataAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only meterId and the token are forwarded.
                using (var _result = await operations.GetCalendarizedUseVsWeatherDataWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is read before the response and its HTTP messages are released.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Moves a collection of meters to a new parent place.
            /// </summary>
            /// <remarks>
            /// Moves a collection of meters to a new parent place.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='parentPlaceId'>
            /// PriveLix Parent Place Id. The new parent place Id to move the meter to.
            /// </param>
            /// <param name='body'>
            /// Meter Ids. The meter Ids of the meters to move.
            /// </param>
            public static PriveLix.Sdk.Models.UpdateResult MoveMeter(this IPriveLixApi operations, int parentPlaceId, IList<int?> body = default(IList<int?>))
            {
                // Meter ids are nullable ints and are sent as given. Nothing here removes null or
                // duplicate ids, or rejects a null or empty list, before the request goes out.
                return operations.MoveMeterAsync(parentPlaceId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Moves a collection of meters to a new parent place.
            /// </summary>
            /// <remarks>
            /// Moves a collection of meters to a new parent place.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='parentPlaceId'>
            /// PriveLix Parent Place Id. The new parent place Id to move the meter to.
            /// </param>
            /// <param name='body'>
            /// Meter Ids. The meter Ids of the meters to move.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> MoveMeterAsync(this IPriveLixApi operations, int parentPlaceId, IList<int?> body = default(IList<int?>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // parentPlaceId and the id list are passed through unchanged, with no custom
                // headers.
                using (var _result = await operations.MoveMeterWithHttpMessagesAsync(parentPlaceId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The UpdateResult is read from the response before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits an existing meter serial number history version.
            /// </summary>
            /// <remarks>
            /// Edits an existing meter serial number history version.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='body'>
            /// Edit request model for meter serial number history
            /// </param>
            public static PriveLix.Sdk.Models.MeterSerialNumberHistoryResponse EditMeterSerialNumberVersion(this IPriveLixApi operations, int meterId, PriveLix.Sdk.Models.MeterSerialNumberHistoryRequest body = default(PriveLix.Sdk.Models.MeterSerialNumberHistoryRequest))
            {
                // Blocks until the serial number history edit completes.
                return operations.EditMeterSerialNumberVersionAsync(meterId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits an existing meter serial number history version.
            /// </summary>
            /// <remarks>
            /// Edits an existing meter serial number history version.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='body'>
            /// Edit request model for meter serial number history
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.MeterSerialNumberHistoryResponse> EditMeterSerialNumberVersionAsync(this IPriveLixApi operations, int meterId, PriveLix.Sdk.Models.MeterSerialNumberHistoryRequest body = default(PriveLix.Sdk.Models.MeterSerialNumberHistoryRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The MeterSerialNumberHistoryRequest body is forwarded unchanged, including null.
                using (var _result = await operations.EditMeterSerialNumberVersionWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The edited history version is returned after the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Download the meter custom file of a file type custom field.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='udfId'>
            /// PriveLix custom field id of a file type custom field to be downloaded.
            /// </param>
            public static void DownloadMeterCustomFieldFile(this IPriveLixApi operations, int meterId, int udfId)
            {
                // Returns nothing to the caller. The async method disposes the download response
                // as soon as the request completes, and this overload blocks until then.
                operations.DownloadMeterCustomFieldFileAsync(meterId, udfId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Download the meter custom file of a file type custom field.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='udfId'>
            /// PriveLix custom field id of a file type custom field to be downloaded.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task DownloadMeterCustomFieldFileAsync(this IPriveLixApi operations, int meterId, int udfId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                (await operations.DownloadMeterCustomFieldFileWithHttpMessagesAsync(meterId, udfId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Returns a list of meters actual yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            public static IList<MeterDigestActualAndCalendarizedYearlyResponse> GetMeterActualYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>))
            {
                // The default of 4 is written into each caller when the caller is compiled, so a
                // change here only reaches callers that are rebuilt. An explicit null is passed on
                // as null and is not replaced by 4. numberOfYears, pageSize and pageNumber are all
                // forwarded as given, and nothing here checks them for zero or negative values.
                return operations.GetMeterActualYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a list of meters actual yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterDigestActualAndCalendarizedYearlyResponse>> GetMeterActualYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The year count and paging values reach the HTTP layer exactly as the caller
                // passed them.
                using (var _result = await operations.GetMeterActualYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The yearly list is read before the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a meter with actual yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            public static MeterDigestActualAndCalendarizedYearlyResponse GetMeterActualYearly(this IPriveLixApi operations, int meterId, int? numberOfYears = 4)
            {
                // The default of 4 years applies only when the argument is left out. An explicit
                // null is forwarded as null.
                return operations.GetMeterActualYearlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a meter with actual yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<MeterDigestActualAndCalendarizedYearlyResponse> GetMeterActualYearlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 4, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // meterId and numberOfYears are forwarded unchanged.
                using (var _result = await operations.GetMeterActualYearlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
                {
                    // A single MeterDigestActualAndCalendarizedYearlyResponse is read from the
                    // response before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a list of meters calendarized yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            public static IList<MeterDigestActualAndCalendarizedYearlyResponse> GetMeterCalendarizedYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>))
            {
                // Same defaults as the actual yearly list: 4 years, zero-based pages, and null
                // paging values forwarded as null.
                return operations.GetMeterCalendarizedYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a list of meters calendarized yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterDigestActualAndCalendarizedYearlyResponse>> GetMeterCalendarizedYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // All three values are forwarded without checks.
                using (var _result = await operations.GetMeterCalendarizedYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned after the HTTP messages are released.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a meter with calendarized yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            public static MeterDigestActualAndCalendarizedYearlyResponse GetMeterCalendarizedYearly(this IPriveLixApi operations, int meterId, int? numberOfYears = 4)
            {
                // The default of 4 years applies only when the argument is left out. An explicit
                // null is forwarded as null.
                return operations.GetMeterCalendarizedYearlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a meter with calendarized yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<MeterDigestActualAndCalendarizedYearlyResponse> GetMeterCalendarizedYearlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 4, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // meterId and numberOfYears are forwarded unchanged.
                using (var _result = await operations.GetMeterCalendarizedYearlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
                {
                    // The response body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a list of meters normalized yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            public static IList<MeterDigestNormalizedYearlyResponse> GetMeterNormalizedYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>))
            {
                // Blocks until the normalized yearly list is returned. pageNumber is zero-based.
                return operations.GetMeterNormalizedYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a list of meters normalized yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<IList<MeterDigestNormalizedYearlyResponse>> GetMeterNormalizedYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The year count and paging values are forwarded as given.
                using (var _result = await operations.GetMeterNormalizedYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is read from the response before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a meter with normalized yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            public static MeterDigestNormalizedYearlyResponse GetMeterNormalizedYearly(this IPriveLixApi operations, int meterId, int? numberOfYears = 4)
            {
                // Leaving numberOfYears out sends 4. An explicit null is sent as null.
                return operations.GetMeterNormalizedYearlyAsync(meterId, numberOfYears).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns a meter with normalized yearly use, cost, and $/unit values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='meterId'>
            /// PriveLix Meter Id.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<MeterDigestNormalizedYearlyResponse> GetMeterNormalizedYearlyAsync(this IPriveLixApi operations, int meterId, int? numberOfYears = 4, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // meterId and numberOfYears are forwarded unchanged.
                using (var _result = await operations.GetMeterNormalizedYearlyWithHttpMessagesAsync(meterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
                {
                    // The MeterDigestNormalizedYearlyResponse outlives the disposed response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns a list of meters savings/conservation yearly $ values
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='numberOfYears'>
            /// Number of previous calendar years to query. The default is 4.
            /// </param>
            /// <param name='pageSize'>
            /// Meter rows to retrieve per page
            /// </param>
            /// <param name='pageNumber'>
            /// Zero-based page number to retrieve
            /// </param>
            public static IList<MeterDigestSavingsYearlyResponse> GetMeterSavingsYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, System.Nullable<int> pageSize = default(System.Nullable<int>), System.Nullable<int> pageNumber = default(System.Nullable<int>))
            {
                // Blocks until the savings list is returned. The 4-year default and zero-based
                // pageNumber match the other yearly lists.
                return operations.GetMeterSavingsYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
            }
    }
}
