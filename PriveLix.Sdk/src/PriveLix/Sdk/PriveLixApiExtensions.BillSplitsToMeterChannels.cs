using System.Threading;
using System.Threading.Tasks;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk
{
/// <summary>
/// Extension methods for PriveLixApi.
/// </summary>
public static partial class PriveLixApiExtensions
{
    /// <summary>
    /// Distribute Account Charges To Meters
    /// </summary>
    /// <remarks>
    /// Splits bills for the given account
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='body'>
    /// </param>
    public static UpdateResult DistributeAccountChargesToMeters(this IPriveLixApi operations, DistributeAccountChargesToBillsRequest body = default)
    {
        // GetAwaiter().GetResult() blocks the calling thread until the request finishes. It
        // rethrows the original exception, not an AggregateException, so callers can catch the
        // same exception types as with the async overload.
        return operations.DistributeAccountChargesToMetersAsync(body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Distribute Account Charges To Meters
    /// </summary>
    /// <remarks>
    /// Splits bills for the given account
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<UpdateResult> DistributeAccountChargesToMetersAsync(this IPriveLixApi operations, DistributeAccountChargesToBillsRequest body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The null argument means no extra request headers are sent. ConfigureAwait(false) lets
        // this await resume on any thread pool thread rather than the caller's captured context,
        // which the blocking wrapper above depends on for this await.
        using (var _result = await operations.DistributeAccountChargesToMetersWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
        {
            // A return inside a using block reads _result.Body first and disposes _result
            // afterwards. The caller gets the typed body only; the status code and headers are
            // dropped here.
            return _result.Body;
        }
    }

    /// <summary>
    /// Lists BillSplit Versions
    /// </summary>
    /// <remarks>
    /// Lists all bill split versions, and allows you to filter or search for a
    /// specific one.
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
    public static System.Collections.Generic.IList<DistributionVersionResponse> GetBillSplitVersions(this IPriveLixApi operations, string filter = default, int? pageSize = default, int? pageNumber = default)
    {
        // filter, pageSize and pageNumber are all optional. Null values are passed through
        // unchanged, so what an omitted page size or page number returns is decided further down
        // the call chain.
        return operations.GetBillSplitVersionsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Lists BillSplit Versions
    /// </summary>
    /// <remarks>
    /// Lists all bill split versions, and allows you to filter or search for a
    /// specific one.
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
    public static async Task<System.Collections.Generic.IList<DistributionVersionResponse>> GetBillSplitVersionsAsync(this IPriveLixApi operations, string filter = default, int? pageSize = default, int? pageNumber = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The three query values are passed in the same order the parameters are declared.
        // Reordering them here would silently swap page size and page number because both are
        // int?.
        using (var _result = await operations.GetBillSplitVersionsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get A List Of Meter Versions
    /// </summary>
    /// <remarks>
    /// Gets a list of BillSplit versions for the given account. To list all
    /// BillSplit versions in the system (or a filtered/paginated subset), see
    /// Lists BillSplit Versions [GET /api/v3/service/BillSplit].
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    public static System.Collections.Generic.IList<DistributionVersionResponse> GetBillSplits(this IPriveLixApi operations, int accountId)
    {
        // The result is a list of DistributionVersionResponse scoped to one account. The unscoped,
        // filterable listing is GetBillSplitVersions.
        return operations.GetBillSplitsAsync(accountId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get A List Of Meter Versions
    /// </summary>
    /// <remarks>
    /// Gets a list of BillSplit versions for the given account. To list all
    /// BillSplit versions in the system (or a filtered/paginated subset), see
    /// Lists BillSplit Versions [GET /api/v3/service/BillSplit].
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<DistributionVersionResponse>> GetBillSplitsAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only the account id is sent. Meter-level history for the same account is fetched with
        // GetBillSplitVersionHistory.
        using (var _result = await operations.GetBillSplitsWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// <para>Get Version History</para>
    /// <para>Gets BillSplit version history for a given account and meter. To
    /// modify version
    /// history, see Manage Version History [POST
    /// /api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/VersionHistory].
    /// </para>
    /// </summary>
    /// <remarks>
    /// Gets BillSplit charges for a given account and meter. To manage charges,
    /// see Manage Charges [POST
    /// /api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/Charges].
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    public static System.Collections.Generic.IList<DistributionVersionResponse> GetBillSplitVersionHistory(this IPriveLixApi operations, int accountId, int meterId)
    {
        // Both ids are required ints with no defaults, so a call cannot omit either one.
        return operations.GetBillSplitVersionHistoryAsync(accountId, meterId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// <para>Get Version History</para>
    /// <para>Gets BillSplit version history for a given account and meter. To
    /// modify version
    /// history, see Manage Version History [POST
    /// /api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/VersionHistory].
    /// </para>
    /// </summary>
    /// <remarks>
    /// Gets BillSplit charges for a given account and meter. To manage charges,
    /// see Manage Charges [POST
    /// /api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/Charges].
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<DistributionVersionResponse>> GetBillSplitVersionHistoryAsync(this IPriveLixApi operations, int accountId, int meterId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // accountId is passed before meterId. Both are ints, so swapping them compiles but targets
        // a different resource.
        using (var _result = await operations.GetBillSplitVersionHistoryWithHttpMessagesAsync(accountId, meterId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Manage Version History
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static System.Collections.Generic.IList<DistributionVersionResponse> ManageBillSplitVersionHistory(this IPriveLixApi operations, int accountId, int meterId, System.Collections.Generic.IList<DistributionVersionManage> body = default)
    {
        // body defaults to null, and a null list is passed through as is. The result is the
        // version list returned by the service for this account and meter.
        return operations.ManageBillSplitVersionHistoryAsync(accountId, meterId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Manage Version History
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<DistributionVersionResponse>> ManageBillSplitVersionHistoryAsync(this IPriveLixApi operations, int accountId, int meterId, System.Collections.Generic.IList<DistributionVersionManage> body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The body is a list of DistributionVersionManage entries sent in one call. The returned
        // list is the service's response for the whole batch.
        using (var _result = await operations.ManageBillSplitVersionHistoryWithHttpMessagesAsync(accountId, meterId, body, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get BillSplit Details
    /// </summary>
    /// <remarks>
    /// Get BillSplit details for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    public static BillSplitDetailsResponse GetBillSplitDetails(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // All three ids are required. versionId selects one BillSplit version under the given
        // account and meter.
        return operations.GetBillSplitDetailsAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get BillSplit Details
    /// </summary>
    /// <remarks>
    /// Get BillSplit details for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<BillSplitDetailsResponse> GetBillSplitDetailsAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The id order is account, meter, version. All three are ints, so a misordered call still
        // compiles.
        using (var _result = await operations.GetBillSplitDetailsWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// <para>Manage BillSplit Details</para>
    /// <para>Manage BillSplit details for a specific account, meter, and version.
    /// To get BillSplit details,
    /// including factor information such as method, period, period aggregation,
    /// and value, see Get BillSplit Details [GET
    /// /api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/Versions/{versionId}].
    /// </para>
    /// <para> </para>
    /// </summary>
    /// <remarks>
    /// Add BillSplit details for a specific BillSplit version. There are 2
    /// calculation
    /// Methods to choose from: Native Calcs (source: PriveLix
    /// calculations)
    /// Formula Set (source: specified formula in
    /// FormulaSetCode field)
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static BillSplitDetailsResponse ManageBillSplitDetails(this IPriveLixApi operations, int accountId, int meterId, int versionId, BillSplitDetailsRequest body = default)
    {
        // body defaults to null. Which calculation method applies is carried inside the
        // BillSplitDetailsRequest, not chosen by this wrapper.
        return operations.ManageBillSplitDetailsAsync(accountId, meterId, versionId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// <para>Manage BillSplit Details</para>
    /// <para>Manage BillSplit details for a specific account, meter, and version.
    /// To get BillSplit details,
    /// including factor information such as method, period, period aggregation,
    /// and value, see Get BillSplit Details [GET
    /// /api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/Versions/{versionId}].
    /// </para>
    /// <para> </para>
    /// </summary>
    /// <remarks>
    /// Add BillSplit details for a specific BillSplit version. There are 2
    /// calculation
    /// Methods to choose from: Native Calcs (source: PriveLix
    /// calculations)
    /// Formula Set (source: specified formula in
    /// FormulaSetCode field)
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<BillSplitDetailsResponse> ManageBillSplitDetailsAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, BillSplitDetailsRequest body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The request body is passed unchanged. The response type matches the one returned by
        // GetBillSplitDetails, so a write can be checked against a later read.
        using (var _result = await operations.ManageBillSplitDetailsWithHttpMessagesAsync(accountId, meterId, versionId, body, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get Chargeback Task by given account, meter, and version
    /// </summary>
    /// <remarks>
    /// Get Chargeback Task by given account, meter, and version
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    public static System.Collections.Generic.IList<ChargebackTaskVersionResponse> GetBillSplitChargebackTaskByVersion(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // Returns a list, so one version can map to several chargeback tasks or to none.
        return operations.GetBillSplitChargebackTaskByVersionAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get Chargeback Task by given account, meter, and version
    /// </summary>
    /// <remarks>
    /// Get Chargeback Task by given account, meter, and version
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<ChargebackTaskVersionResponse>> GetBillSplitChargebackTaskByVersionAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The same ChargebackTaskVersionResponse shape is used for calculated bills in
        // GetCalculatedBillChargebackTaskByVersion. Keep the two call sites distinct because only
        // the method name tells them apart.
        using (var _result = await operations.GetBillSplitChargebackTaskByVersionWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get BillSplit parent By given account.
    /// </summary>
    /// <remarks>
    /// Get BillSplit Parent by given account.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    public static System.Collections.Generic.IList<BillSplitParentDetailsResponse> GetAccountBillSplitParentDetails(this IPriveLixApi operations, int accountId)
    {
        // Scoped by account only. The meter-scoped counterpart is GetMeterBillSplitParentDetails,
        // which returns the same response type.
        return operations.GetAccountBillSplitParentDetailsAsync(accountId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get BillSplit parent By given account.
    /// </summary>
    /// <remarks>
    /// Get BillSplit Parent by given account.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<BillSplitParentDetailsResponse>> GetAccountBillSplitParentDetailsAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only the account id is sent. The result is a list and can hold several parent entries.
        using (var _result = await operations.GetAccountBillSplitParentDetailsWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get BillSplit parent By given meter.
    /// </summary>
    /// <remarks>
    /// Get BillSplit parent By given meter.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='meterId'>
    /// </param>
    public static System.Collections.Generic.IList<BillSplitParentDetailsResponse> GetMeterBillSplitParentDetails(this IPriveLixApi operations, int meterId)
    {
        // Scoped by meter only, with no account id. Both this and the account-scoped lookup return
        // BillSplitParentDetailsResponse lists.
        return operations.GetMeterBillSplitParentDetailsAsync(meterId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get BillSplit parent By given meter.
    /// </summary>
    /// <remarks>
    /// Get BillSplit parent By given meter.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<BillSplitParentDetailsResponse>> GetMeterBillSplitParentDetailsAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only the meter id is sent. Pass a meter id here, not an account id; the types are the
        // same.
        using (var _result = await operations.GetMeterBillSplitParentDetailsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get Account Bill
    /// </summary>
    /// <remarks>
    /// Get bills for a given account.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='billId'>
    /// </param>
    public static BillViewResponse GetBillView(this IPriveLixApi operations, int billId)
    {
        // The lookup is by bill id alone; no account or meter id is sent. The id is a plain int,
        // so an account id passed by mistake still compiles.
        return operations.GetBillViewAsync(billId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get Account Bill
    /// </summary>
    /// <remarks>
    /// Get bills for a given account.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='billId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<BillViewResponse> GetBillViewAsync(this IPriveLixApi operations, int billId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Returns a single BillViewResponse for the given bill id, not a list.
        using (var _result = await operations.GetBillViewWithHttpMessagesAsync(billId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Lists CalculatedBill Versions
    /// </summary>
    /// <remarks>
    /// Lists all bill split versions, and allows you to filter or search for a
    /// specific one.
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
    public static System.Collections.Generic.IList<DistributionVersionResponse> GetCalculatedBillVersions(this IPriveLixApi operations, string filter = default, int? pageSize = default, int? pageNumber = default)
    {
        // Same optional filter and paging values as the bill split listing, but this one lists
        // calculated bill versions. Null values are passed through unchanged.
        return operations.GetCalculatedBillVersionsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Lists CalculatedBill Versions
    /// </summary>
    /// <remarks>
    /// Lists all bill split versions, and allows you to filter or search for a
    /// specific one.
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
    public static async Task<System.Collections.Generic.IList<DistributionVersionResponse>> GetCalculatedBillVersionsAsync(this IPriveLixApi operations, string filter = default, int? pageSize = default, int? pageNumber = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // pageSize and pageNumber are both int?, so swapping them here would still compile. Keep
        // the order matching the parameter list.
        using (var _result = await operations.GetCalculatedBillVersionsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// <para>Get Version History</para>
    /// <para>Gets CalculatedBill version history for a given account and meter. To
    /// modify version
    /// history, see Manage Version History [POST
    /// /api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/VersionHistory].
    /// </para>
    /// </summary>
    /// <remarks>
    /// Gets CalculatedBill charges for a given account and meter. To manage
    /// charges,
    /// see Manage Charges [POST
    /// /api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/Charges].
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='meterId'>
    /// </param>
    public static System.Collections.Generic.IList<DistributionVersionResponse> GetCalculatedBills(this IPriveLixApi operations, int meterId)
    {
        // Unlike GetBillSplits, this lookup takes only a meter id and no account id. Passing an
        // account id where a meter id is expected still compiles because both are plain ints.
        return operations.GetCalculatedBillsAsync(meterId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// <para>Get Version History</para>
    /// <para>Gets CalculatedBill version history for a given account and meter. To
    /// modify version
    /// history, see Manage Version History [POST
    /// /api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/VersionHistory].
    /// </para>
    /// </summary>
    /// <remarks>
    /// Gets CalculatedBill charges for a given account and meter. To manage
    /// charges,
    /// see Manage Charges [POST
    /// /api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/Charges].
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<DistributionVersionResponse>> GetCalculatedBillsAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Same meter-only lookup as the sync form. The default token means the request runs until
        // it completes or fails.
        using (var _result = await operations.GetCalculatedBillsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// <para>Get Version History</para>
    /// <para>Gets CalculatedBill version history for a given account and meter. To
    /// modify version
    /// history, see Manage Version History [POST
    /// /api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/VersionHistory].
    /// </para>
    /// </summary>
    /// <remarks>
    /// Gets CalculatedBill charges for a given account and meter. To manage
    /// charges,
    /// see Manage Charges [POST
    /// /api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/Charges].
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    public static System.Collections.Generic.IList<DistributionVersionResponse> GetCalculatedBillVersionHistory(this IPriveLixApi operations, int accountId, int meterId)
    {
        // This calculated bill history takes both account and meter ids, whereas
        // GetCalculatedBills takes only the meter id.
        return operations.GetCalculatedBillVersionHistoryAsync(accountId, meterId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// <para>Get Version History</para>
    /// <para>Gets CalculatedBill version history for a given account and meter. To
    /// modify version
    /// history, see Manage Version History [POST
    /// /api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/VersionHistory].
    /// </para>
    /// </summary>
    /// <remarks>
    /// Gets CalculatedBill charges for a given account and meter. To manage
    /// charges,
    /// see Manage Charges [POST
    /// /api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/Charges].
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<DistributionVersionResponse>> GetCalculatedBillVersionHistoryAsync(this IPriveLixApi operations, int accountId, int meterId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // accountId comes before meterId, as in the other account and meter calls in this class.
        using (var _result = await operations.GetCalculatedBillVersionHistoryWithHttpMessagesAsync(accountId, meterId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Manage Version History
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static System.Collections.Generic.IList<DistributionVersionResponse> ManageCalculatedBillVersionHistory(this IPriveLixApi operations, int accountId, int meterId, System.Collections.Generic.IList<DistributionVersionManage> body = default)
    {
        // body defaults to null and is passed through unchanged. It uses the same
        // DistributionVersionManage type as the BillSplit history call.
        return operations.ManageCalculatedBillVersionHistoryAsync(accountId, meterId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Manage Version History
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<DistributionVersionResponse>> ManageCalculatedBillVersionHistoryAsync(this IPriveLixApi operations, int accountId, int meterId, System.Collections.Generic.IList<DistributionVersionManage> body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Same shape as ManageBillSplitVersionHistoryAsync. Only the method called on operations
        // decides whether calculated bill or bill split history is changed.
        using (var _result = await operations.ManageCalculatedBillVersionHistoryWithHttpMessagesAsync(accountId, meterId, body, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get CalculatedBill Details
    /// </summary>
    /// <remarks>
    /// Get CalculatedBill details for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    public static CalculatedBillDetailsResponse GetCalculateBillDetails(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // The method name uses "CalculateBill" while the return type is
        // CalculatedBillDetailsResponse. Search for both spellings when tracing the calls.
        return operations.GetCalculateBillDetailsAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get CalculatedBill Details
    /// </summary>
    /// <remarks>
    /// Get CalculatedBill details for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<CalculatedBillDetailsResponse> GetCalculateBillDetailsAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Three required int ids in the order account, meter, version.
        using (var _result = await operations.GetCalculateBillDetailsWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Manage CalculatedBill Use Data
    /// </summary>
    /// <remarks>
    /// Add CalculatedBill Use data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static CalculatedBillUseResponse ManageCalculateBillUse(this IPriveLixApi operations, int accountId, int meterId, int versionId, CalculatedBillUseRequest body = default)
    {
        // body defaults to null. Use data is sent separately from cost and demand data; each has
        // its own request type and call.
        return operations.ManageCalculateBillUseAsync(accountId, meterId, versionId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Manage CalculatedBill Use Data
    /// </summary>
    /// <remarks>
    /// Add CalculatedBill Use data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<CalculatedBillUseResponse> ManageCalculateBillUseAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CalculatedBillUseRequest body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The returned CalculatedBillUseResponse is the same type GetCalculateBillUse returns.
        using (var _result = await operations.ManageCalculateBillUseWithHttpMessagesAsync(accountId, meterId, versionId, body, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get CalculatedBill Use Data
    /// </summary>
    /// <remarks>
    /// Get CalculatedBill details for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    public static CalculatedBillUseResponse GetCalculateBillUse(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // Reads back the use data written by ManageCalculateBillUse for the same three ids.
        return operations.GetCalculateBillUseAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get CalculatedBill Use Data
    /// </summary>
    /// <remarks>
    /// Get CalculatedBill details for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<CalculatedBillUseResponse> GetCalculateBillUseAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The id order matches the write call, so the same triple addresses the same version.
        using (var _result = await operations.GetCalculateBillUseWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Manage CalculatedBill Cost Data
    /// </summary>
    /// <remarks>
    /// Add CalculatedBill Cost data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static CalculatedBillCostResponse ManageCalculateBillCost(this IPriveLixApi operations, int accountId, int meterId, int versionId, CalculatedBillCostRequest body = default)
    {
        // body defaults to null. Cost data has its own request and response types, separate from
        // use and demand.
        return operations.ManageCalculateBillCostAsync(accountId, meterId, versionId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Manage CalculatedBill Cost Data
    /// </summary>
    /// <remarks>
    /// Add CalculatedBill Cost data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<CalculatedBillCostResponse> ManageCalculateBillCostAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CalculatedBillCostRequest body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The returned cost response matches the type read back by GetCalculateBillCost.
        using (var _result = await operations.ManageCalculateBillCostWithHttpMessagesAsync(accountId, meterId, versionId, body, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get CalculatedBill Cost Data
    /// </summary>
    /// <remarks>
    /// Get CalculatedBill Cost data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    public static CalculatedBillCostResponse GetCalculateBillCost(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // Reads the cost data for one account, meter and version.
        return operations.GetCalculateBillCostAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get CalculatedBill Cost Data
    /// </summary>
    /// <remarks>
    /// Get CalculatedBill Cost data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<CalculatedBillCostResponse> GetCalculateBillCostAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The same account, meter and version triple used for the cost write.
        using (var _result = await operations.GetCalculateBillCostWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Manage CalculatedBill Demand Data
    /// </summary>
    /// <remarks>
    /// Add CalculatedBill Demand data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static CalculatedBillDemandResponse ManageCalculateBillDemand(this IPriveLixApi operations, int accountId, int meterId, int versionId, CalculatedBillDemandRequest body = default)
    {
        // body defaults to null. Demand data is written separately from use and cost.
        return operations.ManageCalculateBillDemandAsync(accountId, meterId, versionId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Manage CalculatedBill Demand Data
    /// </summary>
    /// <remarks>
    /// Add CalculatedBill Demand data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<CalculatedBillDemandResponse> ManageCalculateBillDemandAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CalculatedBillDemandRequest body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The response type matches GetCalculateBillDemand, so a write can be compared with a
        // read.
        using (var _result = await operations.ManageCalculateBillDemandWithHttpMessagesAsync(accountId, meterId, versionId, body, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get CalculatedBill Demand Data
    /// </summary>
    /// <remarks>
    /// Get CalculatedBill Demand data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    public static CalculatedBillDemandResponse GetCalculateBillDemand(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // Reads the demand data for one account, meter and version.
        return operations.GetCalculateBillDemandAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get CalculatedBill Demand Data
    /// </summary>
    /// <remarks>
    /// Get CalculatedBill Demand data for a specific account, meter, and version.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<CalculatedBillDemandResponse> GetCalculateBillDemandAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The id order is account, meter, version, matching the demand write.
        using (var _result = await operations.GetCalculateBillDemandWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Manage Meter Line Items
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static System.Collections.Generic.IList<GenericBodylineResponse> ManageMeterLineItems(this IPriveLixApi operations, int accountId, int meterId, int versionId, System.Collections.Generic.IList<GenericBodylineRequest> body = default)
    {
        // The body is a list of GenericBodylineRequest and defaults to null. Meter and account
        // line items share these request and response types.
        return operations.ManageMeterLineItemsAsync(accountId, meterId, versionId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Manage Meter Line Items
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<GenericBodylineResponse>> ManageMeterLineItemsAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, System.Collections.Generic.IList<GenericBodylineRequest> body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only the operation called on operations decides that these are meter line items rather
        // than account line items.
        using (var _result = await operations.ManageMeterLineItemsWithHttpMessagesAsync(accountId, meterId, versionId, body, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get Meter Line Items
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>'
    /// </param>
    public static System.Collections.Generic.IList<GenericBodylineResponse> GetMeterLineItems(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // Takes the same three ids as the account line item read. Make sure the method name
        // matches the intended scope.
        return operations.GetMeterLineItemsAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get Meter Line Items
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>'
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<GenericBodylineResponse>> GetMeterLineItemsAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The result is a GenericBodylineResponse list for the meter scope.
        using (var _result = await operations.GetMeterLineItemsWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Manage Account Line Items
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static System.Collections.Generic.IList<GenericBodylineResponse> ManageAccountLineItems(this IPriveLixApi operations, int accountId, int meterId, int versionId, System.Collections.Generic.IList<GenericBodylineRequest> body = default)
    {
        // Account line items still take meterId and versionId as well as accountId. All three are
        // required.
        return operations.ManageAccountLineItemsAsync(accountId, meterId, versionId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Manage Account Line Items
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<GenericBodylineResponse>> ManageAccountLineItemsAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, System.Collections.Generic.IList<GenericBodylineRequest> body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Uses the same body and result types as ManageMeterLineItemsAsync; only the called
        // operation differs.
        using (var _result = await operations.ManageAccountLineItemsWithHttpMessagesAsync(accountId, meterId, versionId, body, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Get Account Line Items
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>'
    /// </param>
    public static System.Collections.Generic.IList<GenericBodylineResponse> GetAccountLineItems(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // Requires all three ids even though the lookup is for account line items.
        return operations.GetAccountLineItemsAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get Account Line Items
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>'
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<GenericBodylineResponse>> GetAccountLineItemsAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Returns the account-scoped GenericBodylineResponse list.
        using (var _result = await operations.GetAccountLineItemsWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// <para>Get Chargeback Task by given account, meter, and version</para>
    /// </summary>
    /// <remarks>
    /// Get Chargeback Task by given account, meter, and version
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    public static System.Collections.Generic.IList<ChargebackTaskVersionResponse> GetCalculatedBillChargebackTaskByVersion(this IPriveLixApi operations, int accountId, int meterId, int versionId)
    {
        // The calculated bill counterpart of GetBillSplitChargebackTaskByVersion, with the same
        // ids and result type.
        return operations.GetCalculatedBillChargebackTaskByVersionAsync(accountId, meterId, versionId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// <para>Get Chargeback Task by given account, meter, and version</para>
    /// </summary>
    /// <remarks>
    /// Get Chargeback Task by given account, meter, and version
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='accountId'>
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='versionId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<ChargebackTaskVersionResponse>> GetCalculatedBillChargebackTaskByVersionAsync(this IPriveLixApi operations, int accountId, int meterId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Ids are passed in the order account, meter, version. The result is a list that can hold
        // several tasks or none.
        using (var _result = await operations.GetCalculatedBillChargebackTaskByVersionWithHttpMessagesAsync(accountId, meterId, versionId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Recalculate Chargeback Flags
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    public static void RecalculateChargebackFlags(this IPriveLixApi operations)
    {
        // This operation has no response body, so the wrapper returns nothing. Failures surface
        // only as exceptions from the blocking wait, and there is no way to cancel it from this
        // overload.
        operations.RecalculateChargebackFlagsAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// Recalculate Chargeback Flags
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task RecalculateChargebackFlagsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
    {
        (await operations.RecalculateChargebackFlagsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
    }

    /// <summary>
    /// Download the file stored in a channel version custom field.
    /// </summary>
    public static void DownloadChannelVersionCustomFieldFile(this IPriveLixApi operations, int meterId, int channelId, int versionId, int udfId)
    {
        // The response is disposed as soon as the call completes and nothing from it is returned.
        // Callers of this overload learn only whether the request succeeded or threw.
        operations.DownloadChannelVersionCustomFieldFileAsync(meterId, channelId, versionId, udfId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Download the file stored in a channel version custom field.
    /// </summary>
    public static async Task DownloadChannelVersionCustomFieldFileAsync(this IPriveLixApi operations, int meterId, int channelId, int versionId, int udfId, CancellationToken cancellationToken = default(CancellationToken))
    {
        (await operations.DownloadChannelVersionCustomFieldFileWithHttpMessagesAsync(meterId, channelId, versionId, udfId, null, cancellationToken).ConfigureAwait(false)).Dispose();
    }

    /// <summary>
    /// Get Meter Channels
    /// </summary>
    /// <remarks>
    /// Get a list of all the channels for the specified meter.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='meterId'>
    /// </param>
    public static System.Collections.Generic.IList<ChannelResponse> GetMeterChannels(this IPriveLixApi operations, int meterId)
    {
        // Returns every channel for the meter as a list, with no paging parameters.
        return operations.GetMeterChannelsAsync(meterId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Get Meter Channels
    /// </summary>
    /// <remarks>
    /// Get a list of all the channels for the specified meter.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<ChannelResponse>> GetMeterChannelsAsync(this IPriveLixApi operations, int meterId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only the meter id is sent. The result is a ChannelResponse list.
        using (var _result = await operations.GetMeterChannelsWithHttpMessagesAsync(meterId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Create Meter Channel
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    public static ChannelResponse CreateMeterChannel(this IPriveLixApi operations, int meterId, ChannelCreate body = default)
    {
        // body defaults to null and is passed through unchanged. The new channel is returned as a
        // single ChannelResponse.
        return operations.CreateMeterChannelAsync(meterId, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Create Meter Channel
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='meterId'>
    /// </param>
    /// <param name='body'>
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<ChannelResponse> CreateMeterChannelAsync(this IPriveLixApi operations, int meterId, ChannelCreate body = default, CancellationToken cancellationToken = default(CancellationToken))
    {
        using (var _result = await operations.CreateMeterChannelWithHttpMessagesAsync(meterId, body, null, cancellationToken).ConfigureAwait(false))
        {
            // The returned ChannelResponse has the same type as the entries from GetMeterChannels.
            return _result.Body;
        }
    }

    /// <summary>
    /// Get Meter Channel
    /// </summary>
    public static ChannelResponse GetMeterChannel(this IPriveLixApi operations, int meterId, int channelId)
    {
        // This is the only wrapper here with no async overload in this class. It blocks on
        // GetMeterChannelAsync with no cancellation token, so the wait cannot be cancelled from
        // here.
        return operations.GetMeterChannelAsync(meterId, channelId).GetAwaiter().GetResult();
    }
}
}
