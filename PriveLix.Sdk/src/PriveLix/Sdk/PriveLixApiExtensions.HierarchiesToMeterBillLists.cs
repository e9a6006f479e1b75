using Microsoft.Rest;
using PriveLix.Sdk;
using PriveLix.Sdk.Models;

// === Hierarchical Places ==
namespace PriveLix.Sdk
{
    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// Gets hierarchical ancestry places for place
        /// </summary>
        /// <param name='placeId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.HierarchicalPlaces> HierarchicalAncestryPlacesAsync(this IPriveLixApi operations, int placeId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Passing null for the custom headers means no extra request headers are added.
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, which the blocking wrappers in this class rely on.
            using (var _result = await operations.HierarchicalAncestryPlacesWithHttpMessagesAsync(placeId, null, cancellationToken).ConfigureAwait(false))
            {
                // Returning Body from inside the using block is fine: the model is already
                // deserialized, and only the HTTP response wrapper is disposed.
                return _result.Body;
            }
        }
        /// <summary>
        /// Gets hierarchical ancestry meters for place
        /// </summary>
        /// <param name='meterId'>
        /// </param>
        public static PriveLix.Sdk.Models.HierarchicalPlaces HierarchicalAncestryMeters(this IPriveLixApi operations, int meterId)
        {
            // GetAwaiter().GetResult() blocks the calling thread and rethrows the original
            // exception rather than wrapping it in an AggregateException. This is only
            // deadlock-free because every async method here uses ConfigureAwait(false).
            return operations.HierarchicalAncestryMetersAsync(meterId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets hierarchical ancestry meters for place
        /// </summary>
        /// <param name='meterId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.HierarchicalPlaces> HierarchicalAncestryMetersAsync(this IPriveLixApi operations, int meterId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The response wrapper is disposed as soon as the body has been read. Callers keep
            // only the deserialized HierarchicalPlaces, never the HTTP message.
            using (var _result = await operations.HierarchicalAncestryMetersWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Gets hierarchical ancestry for place
        /// </summary>
        /// <param name='placeId'>
        /// </param>
        public static PriveLix.Sdk.Models.HierarchicalPlaces HierarchicalPlace(this IPriveLixApi operations, int placeId)
        {
            // This is a blocking wrapper and takes no cancellation token, so the call cannot be
            // cancelled. Use the Async overload where cancellation or responsiveness matters.
            return operations.HierarchicalPlaceAsync(placeId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets hierarchical ancestry for place
        /// </summary>
        /// <param name='placeId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.HierarchicalPlaces> HierarchicalPlaceAsync(this IPriveLixApi operations, int placeId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The id is forwarded unchanged. Zero or negative values are not rejected on the
            // client side.
            using (var _result = await operations.HierarchicalPlaceWithHttpMessagesAsync(placeId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}
// === Hiearchical Cost Centers ==
namespace PriveLix.Sdk
{
    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// Gets hierarchical ancestry cost centers for cost center
        /// </summary>
        /// <param name='costCenterId'>
        /// </param>
        public static PriveLix.Sdk.Models.HierarchicalCostCenters HierarchicalAncestryCostCenters(this IPriveLixApi operations, int costCenterId)
        {
            // This is a blocking wrapper over the async call. It ties up the calling thread until
            // the request completes or throws.
            return operations.HierarchicalAncestryCostCentersAsync(costCenterId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets hierarchical ancestry cost centers for cost center
        /// </summary>
        /// <param name='costCenterId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.HierarchicalCostCenters> HierarchicalAncestryCostCentersAsync(this IPriveLixApi operations, int costCenterId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Only the Body of the response is returned. Status code and headers are discarded
            // once the using block disposes the response.
            using (var _result = await operations.HierarchicalAncestryCostCentersWithHttpMessagesAsync(costCenterId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Gets hierarchical ancestry cost centers for account
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        public static PriveLix.Sdk.Models.HierarchicalCostCenters HierarchicalAncestryAccounts(this IPriveLixApi operations, int accountId)
        {
            // This overload cannot be cancelled. Exceptions from the request surface unwrapped
            // because GetResult() is used.
            return operations.HierarchicalAncestryAccountsAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets hierarchical ancestry cost centers for account
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.HierarchicalCostCenters> HierarchicalAncestryAccountsAsync(this IPriveLixApi operations, int accountId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Only the account id is sent. The result is typed as cost centers, matching the
            // summary that this returns the account's cost-center ancestry.
            using (var _result = await operations.HierarchicalAncestryAccountsWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Gets hierarchical ancestry for cost center
        /// </summary>
        /// <param name='costCenterId'>
        /// </param>
        public static PriveLix.Sdk.Models.HierarchicalCostCenters HierarchicalCostCenter(this IPriveLixApi operations, int costCenterId)
        {
            // This is a blocking wrapper. It is kept in step with HierarchicalCostCenterAsync,
            // which does the actual work.
            return operations.HierarchicalCostCenterAsync(costCenterId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets hierarchical ancestry for cost center
        /// </summary>
        /// <param name='costCenterId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.HierarchicalCostCenters> HierarchicalCostCenterAsync(this IPriveLixApi operations, int costCenterId, System.Threading.CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) is needed here too; otherwise the synchronous wrapper above
            // could deadlock under a single-threaded context.
            using (var _result = await operations.HierarchicalCostCenterWithHttpMessagesAsync(costCenterId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}

// === Available Places ==
namespace PriveLix.Sdk
{
    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// Get available places for the specified cost center topmost items in
        /// node
        /// </summary>
        /// <param name='body'>
        /// Array of cost center ids to get available places for.
        /// </param>
        public static System.Collections.Generic.IList<PriveLix.Sdk.Models.PlaceChild> AvailablePlacesForTopmostCostCenters(this IPriveLixApi operations, System.Collections.Generic.IList<int?> body = default)
        {
            // The body defaults to null, so a call with no argument forwards null rather than an
            // empty list. Nullable ints inside the list are passed through as given.
            return operations.AvailablePlacesForTopmostCostCentersAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get available places for the specified cost center topmost items in
        /// node
        /// </summary>
        /// <param name='body'>
        /// Array of cost center ids to get available places for.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.PlaceChild>> AvailablePlacesForTopmostCostCentersAsync(this IPriveLixApi operations, System.Collections.Generic.IList<int?> body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Any null, empty or duplicate ids in body are forwarded unchanged. No filtering or
            // de-duplication happens in this method.
            using (var _result = await operations.AvailablePlacesForTopmostCostCentersWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Get available cost centers for the specified places.
        /// </summary>
        /// <param name='body'>
        /// Array of place ids to get available cost centers for.
        /// </param>
        public static System.Collections.Generic.IList<PriveLix.Sdk.Models.CostCenterChild> AvailableCostCentersForTopmostPlaces(this IPriveLixApi operations, System.Collections.Generic.IList<int?> body = default)
        {
            // The body defaults to null, which is distinct from an empty list. Both are forwarded
            // as-is.
            return operations.AvailableCostCentersForTopmostPlacesAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get available cost centers for the specified places.
        /// </summary>
        /// <param name='body'>
        /// Array of place ids to get available cost centers for.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.CostCenterChild>> AvailableCostCentersForTopmostPlacesAsync(this IPriveLixApi operations, System.Collections.Generic.IList<int?> body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The returned list is the deserialized response body. It is not copied or filtered
            // here.
            using (var _result = await operations.AvailableCostCentersForTopmostPlacesWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}

// === Import Configuration ===
namespace PriveLix.Sdk
{
    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// Import bills
        /// </summary>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.GuidResponse BillImport(this IPriveLixApi operations, PriveLix.Sdk.Models.BillImportRequest body = default)
        {
            // This blocks until the import call returns. The GuidResponse is what identifies the
            // started import, and the import itself may still be in progress.
            return operations.BillImportAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Import bills
        /// </summary>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.GuidResponse> BillImportAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.BillImportRequest body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // A null request is forwarded as given when the body argument is omitted. There is no
            // client-side validation.
            using (var _result = await operations.BillImportWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Import readings
        /// </summary>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.GuidResponse ReadingImport(this IPriveLixApi operations, PriveLix.Sdk.Models.ReadingImportRequest body = default)
        {
            // This is the blocking counterpart of ReadingImportAsync. It returns the same
            // GuidResponse.
            return operations.ReadingImportAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Import readings
        /// </summary>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.GuidResponse> ReadingImportAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.ReadingImportRequest body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The response wrapper is disposed after reading Body, so the raw HTTP response is not
            // available to callers.
            using (var _result = await operations.ReadingImportWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Create reading import profile, can create parent ancestor if creating
        /// child.
        /// </summary>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.ReadingImportProfileResponse CreateReadingImportProfile(this IPriveLixApi operations, PriveLix.Sdk.Models.ReadingImportProfileRequest body = default)
        {
            // Per the summary, a single call may also create a parent profile. The returned
            // response describes the profile that was written.
            return operations.CreateReadingImportProfileAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Create reading import profile, can create parent ancestor if creating
        /// child.
        /// </summary>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.ReadingImportProfileResponse> CreateReadingImportProfileAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.ReadingImportProfileRequest body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The request body defaults to null and is sent without client-side checks.
            using (var _result = await operations.CreateReadingImportProfileWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Get reading import profiles.
        /// </summary>
        public static System.Collections.Generic.IList<PriveLix.Sdk.Models.ReadingImportProfileResponse> GetReadingImportProfiles(this IPriveLixApi operations)
        {
            // This takes no parameters and blocks the caller until the full list is returned.
            return operations.GetReadingImportProfilesAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get reading import profiles.
        /// </summary>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.ReadingImportProfileResponse>> GetReadingImportProfilesAsync(this IPriveLixApi operations, System.Threading.CancellationToken cancellationToken = default)
        {
            // The only arguments are null custom headers and the token. No paging is applied, so
            // the whole list comes back in one body.
            using (var _result = await operations.GetReadingImportProfilesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Get reading import configuration information.
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        public static PriveLix.Sdk.Models.ReadingImportProfileResponse GetReadingImportProfile(this IPriveLixApi operations, int profileId)
        {
            // This is a blocking wrapper. An unknown profileId surfaces as whatever exception the
            // underlying call throws.
            return operations.GetReadingImportProfileAsync(profileId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get reading import configuration information.
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.ReadingImportProfileResponse> GetReadingImportProfileAsync(this IPriveLixApi operations, int profileId, System.Threading.CancellationToken cancellationToken = default)
        {
            // This returns the same response type as create and edit, so one model serves all
            // three operations.
            using (var _result = await operations.GetReadingImportProfileWithHttpMessagesAsync(profileId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Edit reading import profile, can edit parent ancestor if editing
        /// child.
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.ReadingImportProfileResponse EditReadingImportProfile(this IPriveLixApi operations, int profileId, PriveLix.Sdk.Models.ReadingImportProfileRequest body = default)
        {
            // Per the summary, editing a child may also change its parent profile. The profileId
            // selects which profile is edited.
            return operations.EditReadingImportProfileAsync(profileId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edit reading import profile, can edit parent ancestor if editing
        /// child.
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.ReadingImportProfileResponse> EditReadingImportProfileAsync(this IPriveLixApi operations, int profileId, PriveLix.Sdk.Models.ReadingImportProfileRequest body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Both profileId and body are forwarded unchanged. The id is not checked against any
            // id inside body.
            using (var _result = await operations.EditReadingImportProfileWithHttpMessagesAsync(profileId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Delete reading import profile.
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        public static void DeleteReadingImportProfile(this IPriveLixApi operations, int profileId)
        {
            // This returns nothing. Success is signalled only by the absence of an exception.
            operations.DeleteReadingImportProfileAsync(profileId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Delete reading import profile.
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task DeleteReadingImportProfileAsync(this IPriveLixApi operations, int profileId, System.Threading.CancellationToken cancellationToken = default)
        {
            (await operations.DeleteReadingImportProfileWithHttpMessagesAsync(profileId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }
        /// <summary>
        /// Get bill import profiles
        /// </summary>
        public static System.Collections.Generic.IList<PriveLix.Sdk.Models.BillImportProfileResponse> GetBillImportProfiles(this IPriveLixApi operations)
        {
            // This is a blocking wrapper for listing bill import profiles.
            return operations.GetBillImportProfilesAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get bill import profiles
        /// </summary>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<PriveLix.Sdk.Models.BillImportProfileResponse>> GetBillImportProfilesAsync(this IPriveLixApi operations, System.Threading.CancellationToken cancellationToken = default)
        {
            // No paging is applied; the full list is returned in one body.
            using (var _result = await operations.GetBillImportProfilesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Create bill import profile, can create parent ancestor if
        /// creating child.
        /// </summary>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.BillImportProfileResponse WriteBillImportProfile(this IPriveLixApi operations, PriveLix.Sdk.Models.BillImportProfileRequest body = default)
        {
            // Despite the "Write" name, the summary describes creation, and a parent profile may
            // be created alongside the child.
            return operations.WriteBillImportProfileAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Create bill import profile, can create parent ancestor if
        /// creating child.
        /// </summary>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.BillImportProfileResponse> WriteBillImportProfileAsync(this IPriveLixApi operations, PriveLix.Sdk.Models.BillImportProfileRequest body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // A null body is forwarded when omitted, so any validation happens outside this
            // method.
            using (var _result = await operations.WriteBillImportProfileWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Get bill import profiles
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        public static PriveLix.Sdk.Models.BillImportProfileResponse GetBillImportProfile(this IPriveLixApi operations, int profileId)
        {
            // This returns a single profile even though the summary reads as plural.
            return operations.GetBillImportProfileAsync(profileId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get bill import profiles
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.BillImportProfileResponse> GetBillImportProfileAsync(this IPriveLixApi operations, int profileId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The response is disposed once Body has been read.
            using (var _result = await operations.GetBillImportProfileWithHttpMessagesAsync(profileId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Delete bill import profile
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        public static void DeleteBillImportProfile(this IPriveLixApi operations, int profileId)
        {
            // This returns void. Any failure is reported only by an exception from the awaited
            // call.
            operations.DeleteBillImportProfileAsync(profileId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Delete bill import profile
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task DeleteBillImportProfileAsync(this IPriveLixApi operations, int profileId, System.Threading.CancellationToken cancellationToken = default)
        {
            (await operations.DeleteBillImportProfileWithHttpMessagesAsync(profileId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }
        /// <summary>
        /// Edit bill import profile, can edit parent ancestor if editing
        /// child.
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.BillImportProfileResponse EditBillImportProfile(this IPriveLixApi operations, int profileId, PriveLix.Sdk.Models.BillImportProfileRequest body = default)
        {
            // Per the summary, editing a child may also change its parent. The profileId chooses
            // the target.
            return operations.EditBillImportProfileAsync(profileId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edit bill import profile, can edit parent ancestor if editing
        /// child.
        /// </summary>
        /// <param name='profileId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.BillImportProfileResponse> EditBillImportProfileAsync(this IPriveLixApi operations, int profileId, PriveLix.Sdk.Models.BillImportProfileRequest body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The id and body are forwarded as given. They are not cross-checked against each
            // other.
            using (var _result = await operations.EditBillImportProfileWithHttpMessagesAsync(profileId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}

// === Bill Lists ==
namespace PriveLix.Sdk
{
    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// Bill List Search — Get a paged list of bills for an account
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='pageSize'>
        /// </param>
        /// <param name='pageNumber'>
        /// </param>
        public static PriveLix.Sdk.Models.ListResponse AccountList(this IPriveLixApi operations, int accountId, int? pageSize = default, int? pageNumber = default)
        {
            // Both pageSize and pageNumber are optional. Leaving either null forwards null, so the
            // page size and page number are not chosen here.
            return operations.AccountListAsync(accountId, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Bill List Search — Get a paged list of bills for an account
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='pageSize'>
        /// </param>
        /// <param name='pageNumber'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.ListResponse> AccountListAsync(this IPriveLixApi operations, int accountId, int? pageSize = default, int? pageNumber = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The paging values are passed through unchanged. Zero or negative numbers are not
            // rejected on the client side.
            using (var _result = await operations.AccountListWithHttpMessagesAsync(accountId, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Export bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static void AccountBillListExport(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.BillExportOptions body = default)
        {
            // This returns void, so the caller gets no export result. Only an exception signals
            // failure.
            operations.AccountBillListExportAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Export bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task AccountBillListExportAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.BillExportOptions body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            (await operations.AccountBillListExportWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }
        /// <summary>
        /// Unexport bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.UpdateResult AccountBillListUnexport(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.BillUnexportOptions body = default)
        {
            // Unlike export, unexport returns an UpdateResult, which callers can use to see what
            // changed.
            return operations.AccountBillListUnexportAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Unexport bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> AccountBillListUnexportAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.BillUnexportOptions body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // A null options body is forwarded when omitted.
            using (var _result = await operations.AccountBillListUnexportWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Approve bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.UpdateResult AccountBillListApprove(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionApprove body = default)
        {
            // This is a blocking wrapper. It returns an UpdateResult describing the approval.
            return operations.AccountBillListApproveAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Approve bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> AccountBillListApproveAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionApprove body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Only the account id and the approve body are sent; the body selects what is
            // approved.
            using (var _result = await operations.AccountBillListApproveWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Delete bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        public static PriveLix.Sdk.Models.BillDeleteActionResult AccountBillListDeleteBills(this IPriveLixApi operations, int accountId)
        {
            // No body is sent, so the request carries only the account id. The result type is
            // specific to delete.
            return operations.AccountBillListDeleteBillsAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Delete bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.BillDeleteActionResult> AccountBillListDeleteBillsAsync(this IPriveLixApi operations, int accountId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The response is disposed after its BillDeleteActionResult body has been read.
            using (var _result = await operations.AccountBillListDeleteBillsWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Hold/Unhold bills from exporting
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.UpdateResult AccountBillListExportHold(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionExportHold body = default)
        {
            // A single endpoint covers both hold and unhold; the body decides which.
            return operations.AccountBillListExportHoldAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Hold/Unhold bills from exporting
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> AccountBillListExportHoldAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionExportHold body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // A null body is forwarded when omitted.
            using (var _result = await operations.AccountBillListExportHoldWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Void bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.UpdateResult AccountBillListVoid(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionVoid body = default)
        {
            // This is a blocking wrapper that returns an UpdateResult.
            return operations.AccountBillListVoidAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Void bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> AccountBillListVoidAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionVoid body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The void options come only from body. The account id just scopes the list.
            using (var _result = await operations.AccountBillListVoidWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Download bill list to Excel
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        public static void AccountBillListExcelExport(this IPriveLixApi operations, int accountId)
        {
            // This returns void, so any downloaded content is not surfaced by this method.
            operations.AccountBillListExcelExportAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Download bill list to Excel
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task AccountBillListExcelExportAsync(this IPriveLixApi operations, int accountId, System.Threading.CancellationToken cancellationToken = default)
        {
            (await operations.AccountBillListExcelExportWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }
        /// <summary>
        /// Get possible destination accounts for a bill list
        /// </summary>
        /// <param name='accountId'>
        /// The account with the bills to move
        /// </param>
        public static PriveLix.Sdk.Models.MoveBillsDestination GetPossibleDestinationAccountsForAccountList(this IPriveLixApi operations, int accountId)
        {
            // Call this before MoveBillsToAccountFromAccountList to learn which accounts can
            // receive the bills.
            return operations.GetPossibleDestinationAccountsForAccountListAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get possible destination accounts for a bill list
        /// </summary>
        /// <param name='accountId'>
        /// The account with the bills to move
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.MoveBillsDestination> GetPossibleDestinationAccountsForAccountListAsync(this IPriveLixApi operations, int accountId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Only the source account id is sent. The destinations come back in the body.
            using (var _result = await operations.GetPossibleDestinationAccountsForAccountListWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Move bills to account from an Account List/Search
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static void MoveBillsToAccountFromAccountList(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.BillActionMoveList body = default)
        {
            // This returns void. Success is known only by the absence of an exception.
            operations.MoveBillsToAccountFromAccountListAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Move bills to account from an Account List/Search
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task MoveBillsToAccountFromAccountListAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.BillActionMoveList body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            (await operations.MoveBillsToAccountFromAccountListWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }
        /// <summary>
        /// Custom Action from Account bill list
        /// </summary>
        /// <param name='accountId'>
        /// Account Id
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.WebhookLogDetailsResponse AccountBillListCustomAction(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionCustom body = default)
        {
            // This returns webhook log details rather than an UpdateResult, unlike the other list
            // actions.
            return operations.AccountBillListCustomActionAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Custom Action from Account bill list
        /// </summary>
        /// <param name='accountId'>
        /// Account Id
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.WebhookLogDetailsResponse> AccountBillListCustomActionAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionCustom body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The body selects the custom action. It is forwarded unchanged, including null.
            using (var _result = await operations.AccountBillListCustomActionWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Reverse bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.UpdateResult ReverseAccountBillList(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionReverse body = default)
        {
            // This is a blocking wrapper. It returns an UpdateResult.
            return operations.ReverseAccountBillListAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Reverse bills
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> ReverseAccountBillListAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionReverse body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Reverse options come from body. The account id only scopes the list.
            using (var _result = await operations.ReverseAccountBillListWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Set bills to be excluded from accrual
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.UpdateResult SetAccountBillListAccrualExclusion(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionAccrualExclusion body = default)
        {
            // This is a blocking wrapper for setting the accrual exclusion.
            return operations.SetAccountBillListAccrualExclusionAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Set bills to be excluded from accrual
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> SetAccountBillListAccrualExclusionAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.ListActionAccrualExclusion body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The response is disposed after reading Body.
            using (var _result = await operations.SetAccountBillListAccrualExclusionWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Update header custom fields
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.UpdateResult UpdateAccountBillListHeaders(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.BillHeaderUpdate body = default)
        {
            // Only the custom header fields given in body are sent.
            return operations.UpdateAccountBillListHeadersAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Update header custom fields
        /// </summary>
        /// <param name='accountId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> UpdateAccountBillListHeadersAsync(this IPriveLixApi operations, int accountId, PriveLix.Sdk.Models.BillHeaderUpdate body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The account id and body are forwarded unchanged.
            using (var _result = await operations.UpdateAccountBillListHeadersWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Bill List Search — Get a paged list of bills for an meter
        /// </summary>
        /// <param name='meterId'>
        /// </param>
        /// <param name='pageSize'>
        /// </param>
        /// <param name='pageNumber'>
        /// </param>
        public static PriveLix.Sdk.Models.ListResponse MeterBillList(this IPriveLixApi operations, int meterId, int? pageSize = default, int? pageNumber = default)
        {
            // This mirrors AccountList but is scoped by meter. Null paging values are forwarded as
            // null.
            return operations.MeterBillListAsync(meterId, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Bill List Search — Get a paged list of bills for an meter
        /// </summary>
        /// <param name='meterId'>
        /// </param>
        /// <param name='pageSize'>
        /// </param>
        /// <param name='pageNumber'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.ListResponse> MeterBillListAsync(this IPriveLixApi operations, int meterId, int? pageSize = default, int? pageNumber = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Paging values are not validated here.
            using (var _result = await operations.MeterBillListWithHttpMessagesAsync(meterId, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
        /// <summary>
        /// Export bills
        /// </summary>
        /// <param name='meterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static void MeterBillListExport(this IPriveLixApi operations, int meterId, PriveLix.Sdk.Models.BillExportOptions body = default)
        {
            // This returns void, matching the account-level export.
            operations.MeterBillListExportAsync(meterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Export bills
        /// </summary>
        /// <param name='meterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task MeterBillListExportAsync(this IPriveLixApi operations, int meterId, PriveLix.Sdk.Models.BillExportOptions body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            (await operations.MeterBillListExportWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }
        /// <summary>
        /// Unexport bills
        /// </summary>
        /// <param name='meterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        public static PriveLix.Sdk.Models.UpdateResult MeterBillListUnexport(this IPriveLixApi operations, int meterId, PriveLix.Sdk.Models.BillUnexportOptions body = default)
        {
            // This mirrors the account-level unexport but is scoped by meter id.
            return operations.MeterBillListUnexportAsync(meterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Unexport bills
        /// </summary>
        /// <param name='meterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> MeterBillListUnexportAsync(this IPriveLixApi operations, int meterId, PriveLix.Sdk.Models.BillUnexportOptions body = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // The response is disposed once Body has been read.
            using (var _result = await operations.MeterBillListUnexportWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}
