/*
 * Wraps each PriveLix endpoint as a one-line method that forwards to SendAsync with an HTTP verb,
 * a relative path, an optional query value passed through Q, an optional JSON body, the caller's
 * extra headers and a cancellation token. Integer, long and Guid ids are interpolated straight
 * into the path, while string path segments first pass through E. Methods returning
 * HttpOperationResponse with no type argument give no typed body; those with two type arguments
 * also return a typed headers object. None of the methods holds state of its own.
 */
namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Models;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// The operations of the PriveLix API. Each names its HTTP method, its path (with the id
    /// parameters in it), its query parameters (the optional scalars) and its JSON body; the
    /// shared request work is in PriveLixApi.cs. The method follows the verb of the name unless
    /// a doc comment gives another; the path follows the resource and its ids, or the doc
    /// comment's path where one is given.
    /// </summary>
    public partial class PriveLixApi
    {
        /// <summary>
        /// Takes no identifiers, query or body, so the request is just the fixed path plus caller
        /// headers; the reply is read as EnergyStarSettingsResponse.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarSettingsResponse>> AcceptPropertyAndMeterSharingRequestsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarSettingsResponse>("POST", "api/property-and-meter-sharing-requests/accept", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// accountId fills the path, so 42 gives api/accounts/42/bill-list-approve; the
        /// ListActionApprove body defaults to null and an UpdateResult comes back.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> AccountBillListApproveWithHttpMessagesAsync(int accountId, ListActionApprove body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/accounts/{accountId}/bill-list-approve", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Same account bill-list shape as approve, but the ListActionCustom body yields a
        /// WebhookLogDetailsResponse rather than an UpdateResult.
        /// </summary>
        public Task<HttpOperationResponse<WebhookLogDetailsResponse>> AccountBillListCustomActionWithHttpMessagesAsync(int accountId, ListActionCustom body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookLogDetailsResponse>("POST", $"api/accounts/{accountId}/bill-list-custom-action", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Sent as DELETE with neither query nor body, so the account id in the path is the only
        /// input; the reply parses as BillDeleteActionResult.
        /// </summary>
        public Task<HttpOperationResponse<BillDeleteActionResult>> AccountBillListDeleteBillsWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillDeleteActionResult>("DELETE", $"api/accounts/{accountId}/bill-list-delete-bills", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Untyped response: there is no Body property to read, so any exported content has to be
        /// taken from the underlying HTTP response message.
        /// </summary>
        public Task<HttpOperationResponse> AccountBillListExcelExportWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/accounts/{accountId}/bill-list-excel-export", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Like the Excel export it returns no typed body, but here a BillExportOptions payload
        /// travels with the account id.
        /// </summary>
        public Task<HttpOperationResponse> AccountBillListExportWithHttpMessagesAsync(int accountId, BillExportOptions body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/accounts/{accountId}/bill-list-export", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The ListActionExportHold body is the only payload; accountId 7 targets
        /// api/accounts/7/bill-list-export-hold and an UpdateResult is returned.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> AccountBillListExportHoldWithHttpMessagesAsync(int accountId, ListActionExportHold body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/accounts/{accountId}/bill-list-export-hold", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Takes BillUnexportOptions, the same body type the list-level and meter-level unexport
        /// calls use, and returns UpdateResult.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> AccountBillListUnexportWithHttpMessagesAsync(int accountId, BillUnexportOptions body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/accounts/{accountId}/bill-list-unexport", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// ListActionVoid is the body type shared with the list and meter void calls; only
        /// accountId goes in the path.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> AccountBillListVoidWithHttpMessagesAsync(int accountId, ListActionVoid body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/accounts/{accountId}/bill-list-void", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST without a body whose reply is deserialized as a plain string instead of a model
        /// type.
        /// </summary>
        public Task<HttpOperationResponse<System.String>> AccountExportHistoricalBillListWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<System.String>("POST", $"api/accounts/{accountId}/export-historical-bill-list", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Uses the two-type SendAsync, so the result carries AccountListHeaders besides the
        /// ListResponse body; pageSize and pageNumber are handed to Q even when left null.
        /// </summary>
        public Task<HttpOperationResponse<ListResponse, AccountListHeaders>> AccountListWithHttpMessagesAsync(int accountId, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ListResponse, AccountListHeaders>("GET", $"api/accounts/{accountId}/list", Q(("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of nullable int ids posted under the vendor; the call returns no
        /// typed body.
        /// </summary>
        public Task<HttpOperationResponse> AddAccountsWithHttpMessagesAsync(int vendorId, IList<int?> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/vendors/{vendorId}/accounts/add", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// routeId fills the path and the RouteMeter body carries the meter details; the route
        /// comes back as RouteResponse.
        /// </summary>
        public Task<HttpOperationResponse<RouteResponse>> AddMeterWithHttpMessagesAsync(int routeId, RouteMeter body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RouteResponse>("POST", $"api/routes/{routeId}/meter/add", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// dashboardId 3 yields api/dashboards/3/widget/add; the WidgetCreate body describes the
        /// widget and a single SpecificWidgetResponse is returned.
        /// </summary>
        public Task<HttpOperationResponse<SpecificWidgetResponse>> AddWidgetWithHttpMessagesAsync(int dashboardId, WidgetCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecificWidgetResponse>("POST", $"api/dashboards/{dashboardId}/widget/add", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// List-scoped twin of the account and meter approve calls, keyed by listId and sharing the
        /// ListActionApprove body type.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> ApproveBillListWithHttpMessagesAsync(int listId, ListActionApprove body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/lists/{listId}/bill/approve", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// billingPeriod is a required int here and goes to the query, whereas the delete and void
        /// step calls take it as nullable; the step id fills the path.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackWorkflowStepChild>> AssignVersionsToStepMethodWithHttpMessagesAsync(int chargebackWorkflowStepId, int billingPeriod, AssignVersionsToStep body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackWorkflowStepChild>("POST", $"api/chargeback-workflow-steps/{chargebackWorkflowStepId}/versions-to-step/assign", Q(("billingPeriod", billingPeriod)), body, customHeaders, cancellationToken);

        /// <summary>
        /// No inputs at all; the reply is an EnergyStarTaskResponse describing the submission task.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarTaskResponse>> AutoSubmitToEnergyStarWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarTaskResponse>("POST", "api/submit-to-energy-star/auto", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs rather than GETs because the topmost place ids travel as a JSON list body; the
        /// reply is a list of CostCenterChild.
        /// </summary>
        public Task<HttpOperationResponse<IList<CostCenterChild>>> AvailableCostCentersForTopmostPlacesWithHttpMessagesAsync(IList<int?> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<CostCenterChild>>("POST", "api/available/cost-centers-for-topmost-places", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Mirror of the cost-center lookup: cost center ids go in the body and a list of
        /// PlaceChild comes back.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceChild>>> AvailablePlacesForTopmostCostCentersWithHttpMessagesAsync(IList<int?> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceChild>>("POST", "api/available/places-for-topmost-cost-centers", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs; the reply is a dictionary from string keys to nullable booleans.
        /// </summary>
        public Task<HttpOperationResponse<IDictionary<string, bool?>>> BetaWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IDictionary<string, bool?>>("GET", "api/beta", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// No id in the path, so everything identifying the bills travels in the BillActionApprove
        /// body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> BillActionApproveMethodWithHttpMessagesAsync(BillActionApprove body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", "api/bill-action-approve", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// A DELETE that carries a BillActionDelete JSON body; the reply parses as
        /// BillDeleteActionResult like the list-based deletes.
        /// </summary>
        public Task<HttpOperationResponse<BillDeleteActionResult>> BillActionDeleteMethodWithHttpMessagesAsync(BillActionDelete body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillDeleteActionResult>("DELETE", "api/bill-action-delete", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Body-driven export hold with no path id; compare the list and account variants that take
        /// ListActionExportHold instead.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> BillActionExportHoldMethodWithHttpMessagesAsync(BillActionExportHold body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", "api/bill-action-export-hold", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Returns a ChargebackTaskResponse rather than an UpdateResult, matching the other split
        /// and processor calls.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackTaskResponse>> BillActionSplitMethodWithHttpMessagesAsync(BillActionSplit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackTaskResponse>("POST", "api/bill-action-split", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Uses PUT, unlike the POST bill actions around it; the BillActionHeaderUpdate body holds
        /// the header changes.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> BillActionUpdateHeadersWithHttpMessagesAsync(BillActionHeaderUpdate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", "api/bill-action-update-headers", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Body-only void action; the BillActionVoid body replaces the path id used by the list,
        /// account and meter void calls.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> BillActionVoidMethodWithHttpMessagesAsync(BillActionVoid body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", "api/bill-action-void", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// costCenterId, not an account id, fills the path; pageSize and pageNumber go to the query
        /// and no body is sent with the POST.
        /// </summary>
        public Task<HttpOperationResponse<FlagWidget>> BillFlagSummaryByAccountWithHttpMessagesAsync(int costCenterId, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<FlagWidget>("POST", $"api/cost-centers/{costCenterId}/bill-flag-summary-by-account", Q(("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// placeId fills the path; with placeId 12 the request targets
        /// api/places/12/bill-flag-summary-by-meter with the paging values in the query.
        /// </summary>
        public Task<HttpOperationResponse<FlagWidget>> BillFlagSummaryByMeterWithHttpMessagesAsync(int placeId, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<FlagWidget>("POST", $"api/places/{placeId}/bill-flag-summary-by-meter", Q(("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// The BillImportRequest body starts the import and the reply is only a GuidResponse.
        /// </summary>
        public Task<HttpOperationResponse<GuidResponse>> BillImportWithHttpMessagesAsync(BillImportRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GuidResponse>("POST", "api/bill-import", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// listId scopes the custom action; the reply type WebhookLogDetailsResponse matches the
        /// account and meter custom actions.
        /// </summary>
        public Task<HttpOperationResponse<WebhookLogDetailsResponse>> BillListCustomActionWithHttpMessagesAsync(int listId, ListActionCustom body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookLogDetailsResponse>("POST", $"api/lists/{listId}/bill-custom-action", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of BillPaymentDetailsItem, so several items go in one POST and one
        /// BillPaymentDetailsResponse comes back.
        /// </summary>
        public Task<HttpOperationResponse<BillPaymentDetailsResponse>> BillPaymentDetailsWithHttpMessagesAsync(IList<BillPaymentDetailsItem> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillPaymentDetailsResponse>("POST", "api/bill-payment-details", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a raw string rather than a model; the reply is a
        /// BillPaymentDetailsFileResponse.
        /// </summary>
        public Task<HttpOperationResponse<BillPaymentDetailsFileResponse>> BillPaymentDetailsFileWithHttpMessagesAsync(string body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillPaymentDetailsFileResponse>("POST", "api/bill-payment-details-file", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Bulk edit settles into a CostAvoidanceTask reply, the same type the baseline and savings
        /// calls return.
        /// </summary>
        public Task<HttpOperationResponse<CostAvoidanceTask>> BulkEditMeterCostAvoidanceSettingsWithHttpMessagesAsync(BulkMeterCostAvoidanceSettings body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostAvoidanceTask>("POST", "api/edit-meter-cost-avoidance-settings/bulk", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The BulkBaselineProcessorRequest body drives a bulk run; compare GenerateBaseline, which
        /// handles one meter by id.
        /// </summary>
        public Task<HttpOperationResponse<CostAvoidanceTask>> BulkGenerateBaselineWithHttpMessagesAsync(BulkBaselineProcessorRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostAvoidanceTask>("POST", "api/generate-baseline/bulk", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The CalculateSavingsRequest body is the only input and a CostAvoidanceTask is returned.
        /// </summary>
        public Task<HttpOperationResponse<CostAvoidanceTask>> CalculateSavingsWithHttpMessagesAsync(CalculateSavingsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostAvoidanceTask>("POST", "api/savings/calculate", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by billId; with billId 9 the path is api/bills/9/a/clean and no typed
        /// body comes back.
        /// </summary>
        public Task<HttpOperationResponse> CleanABillWithHttpMessagesAsync(int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/bills/{billId}/a/clean", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE with no path id, query or body; the response is untyped.
        /// </summary>
        public Task<HttpOperationResponse> CleanDirtyBillsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", "api/dirty-bills/clean", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body; batchId alone selects the batch and the resulting BatchResponse is
        /// returned.
        /// </summary>
        public Task<HttpOperationResponse<BatchResponse>> CloseBatchWithHttpMessagesAsync(int batchId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BatchResponse>("POST", $"api/batches/{batchId}/close", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// dashboardId names the source dashboard and the DashboardCopy body holds the copy
        /// options.
        /// </summary>
        public Task<HttpOperationResponse<DashboardResponse>> CopyDashboardWithHttpMessagesAsync(int dashboardId, DashboardCopy body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<DashboardResponse>("POST", $"api/dashboards/{dashboardId}/copy", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// filter is an optional string sent through Q; specificWidgetId fills the path and a
        /// PlaceDigestSavingsYearlyResponse returns.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestSavingsYearlyResponse>> CostAvoidanceByCommodityWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestSavingsYearlyResponse>("GET", $"api/specific-widgets/{specificWidgetId}/cost-avoidance-by-commodity", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Creation with no path id; the AccountCreate body is the whole payload.
        /// </summary>
        public Task<HttpOperationResponse<AccountResponse>> CreateAccountWithHttpMessagesAsync(AccountCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountResponse>("POST", "api/accounts", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// accountId scopes the alert; the same AccountAlertRequest type is reused by
        /// UpdateAccountAlert.
        /// </summary>
        public Task<HttpOperationResponse<AccountAlertResponse>> CreateAccountAlertWithHttpMessagesAsync(int accountId, AccountAlertRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountAlertResponse>("POST", $"api/accounts/{accountId}/alerts", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Batch creation: a list of AccountMeterRequest goes in and a list of AccountMeterResponse
        /// comes out.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountMeterResponse>>> CreateAccountMeterWithHttpMessagesAsync(IList<AccountMeterRequest> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountMeterResponse>>("POST", "api/account-meters", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// accountMeterId 5 gives api/account-meters/5/account-rates; the AccountRateRequest type
        /// is also the element type of EditAccountRateList.
        /// </summary>
        public Task<HttpOperationResponse<AccountMeterRateResponse>> CreateAccountRateWithHttpMessagesAsync(int accountMeterId, AccountRateRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountMeterRateResponse>("POST", $"api/account-meters/{accountMeterId}/account-rates", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// listId names the list to copy and the ListCopy body holds the copy details; a
        /// ListCreateResponse is returned.
        /// </summary>
        public Task<HttpOperationResponse<ListCreateResponse>> CreateAndCopyListWithHttpMessagesAsync(int listId, ListCopy body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ListCreateResponse>("POST", $"api/lists/{listId}/and-copies", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The ApiKeyCreateRequest body yields an ApiKeyCreateResponse, a different type from the
        /// ApiKeyResponse returned by Get and Edit.
        /// </summary>
        public Task<HttpOperationResponse<ApiKeyCreateResponse>> CreateApiKeyWithHttpMessagesAsync(ApiKeyCreateRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ApiKeyCreateResponse>("POST", "api/api-keys", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// saveAsResolved defaults to false and comment to an empty string rather than null, and
        /// both go to the query; the BillCreate body carries the bill itself.
        /// </summary>
        public Task<HttpOperationResponse<BillIdResponse>> CreateBillWithHttpMessagesAsync(bool? saveAsResolved = false, string comment = "", BillCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillIdResponse>("POST", "api/bills", Q(("saveAsResolved", saveAsResolved), ("comment", comment)), body, customHeaders, cancellationToken);

        /// <summary>
        /// Both ids go in the path: meterId 7 and channelId 3 give
        /// api/meters/7/channels/3/versions; the version body includes a begin date.
        /// </summary>
        public Task<HttpOperationResponse<ChannelResponse>> CreateChannelVersionWithHttpMessagesAsync(int meterId, int channelId, ChannelVersionWithBeginDateRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelResponse>("POST", $"api/meters/{meterId}/channels/{channelId}/versions", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// ChargebackWorkflowCreate is the create shape; edits use the separate
        /// ChargebackWorkflowEdit type.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackWorkflowResponse>> CreateChargebackWorkflowWithHttpMessagesAsync(ChargebackWorkflowCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackWorkflowResponse>("POST", "api/chargeback-workflows", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// CostCenterCreate is reused unchanged by EditCostCenter, so one model serves both create
        /// and edit.
        /// </summary>
        public Task<HttpOperationResponse<CostCenterResponse>> CreateCostCenterWithHttpMessagesAsync(CostCenterCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostCenterResponse>("POST", "api/cost-centers", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Creation with no path id; the DashboardCreate body defines the dashboard.
        /// </summary>
        public Task<HttpOperationResponse<DashboardResponse>> CreateDashboardWithHttpMessagesAsync(DashboardCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<DashboardResponse>("POST", "api/dashboards", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Posts to api/default-lists with a ListCreate body and returns the ListCreateResponse
        /// type also used by EditList.
        /// </summary>
        public Task<HttpOperationResponse<ListCreateResponse>> CreateDefaultListWithHttpMessagesAsync(ListCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ListCreateResponse>("POST", "api/default-lists", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// EnergyProjectCreate is the create body; later changes go through EditEnergyProject with
        /// EnergyProjectEdit.
        /// </summary>
        public Task<HttpOperationResponse<EnergyProjectResponse>> CreateEnergyProjectWithHttpMessagesAsync(EnergyProjectCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyProjectResponse>("POST", "api/energy-projects", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The reply is typed as the EnergyProjectType model itself, not a separate response
        /// wrapper.
        /// </summary>
        public Task<HttpOperationResponse<EnergyProjectType>> CreateEnergyProjectTypeWithHttpMessagesAsync(EnergyProjectTypeCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyProjectType>("POST", "api/energy-project-types", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Submissions are handled as tasks: the reply is an EnergyStarTaskResponse like
        /// AutoSubmitToEnergyStar.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarTaskResponse>> CreateEnergyStarSubmissionWithHttpMessagesAsync(EnergyStarSubmissionRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarTaskResponse>("POST", "api/energy-star-submissions", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// FlagTypeCreate body in, FlagTypeChild out; the same child type lists all flag types in
        /// GetFlagTypes.
        /// </summary>
        public Task<HttpOperationResponse<FlagTypeChild>> CreateFlagTypeWithHttpMessagesAsync(FlagTypeCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<FlagTypeChild>("POST", "api/flag-types", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// accountMeterId fills the path; the FormTemplateRequest type is also the element type of
        /// EditFormTemplateList.
        /// </summary>
        public Task<HttpOperationResponse<FormTemplateResponse>> CreateFormTemplateWithHttpMessagesAsync(int accountMeterId, FormTemplateRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<FormTemplateResponse>("POST", $"api/account-meters/{accountMeterId}/form-templates", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// GeneralLedgerRequest is shared with EditGeneralLedger, which adds the ledger id to the
        /// path.
        /// </summary>
        public Task<HttpOperationResponse<GeneralLedgerResponse>> CreateGeneralLedgerWithHttpMessagesAsync(GeneralLedgerRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GeneralLedgerResponse>("POST", "api/general-ledgers", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The MeterCreate body is the whole input; edits use MeterEdit instead.
        /// </summary>
        public Task<HttpOperationResponse<MeterResponse>> CreateMeterWithHttpMessagesAsync(MeterCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterResponse>("POST", "api/meters", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// MeterCategoryRequest is shared with EditMeterCategory, which targets
        /// api/categories/{id}/meter.
        /// </summary>
        public Task<HttpOperationResponse<MeterCategoryResponse>> CreateMeterCategoryWithHttpMessagesAsync(MeterCategoryRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterCategoryResponse>("POST", "api/meter-categories", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// meterId scopes the new channel; the ChannelCreate body differs from the ChannelEdit type
        /// used for changes.
        /// </summary>
        public Task<HttpOperationResponse<ChannelResponse>> CreateMeterChannelWithHttpMessagesAsync(int meterId, ChannelCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelResponse>("POST", $"api/meters/{meterId}/channels", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is the MeterGroupRequest whose Validate demands a non-null MeterGroupInfo; the
        /// reply is GroupMeterGroupResponse, not MeterGroupResponse.
        /// </summary>
        public Task<HttpOperationResponse<GroupMeterGroupResponse>> CreateMeterGroupWithHttpMessagesAsync(MeterGroupRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GroupMeterGroupResponse>("POST", "api/meter-groups", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// meterId fills the path and the OtherSavingsRequest body is reused by EditOtherSavings.
        /// </summary>
        public Task<HttpOperationResponse<OtherSavingsResponse>> CreateOtherSavingsWithHttpMessagesAsync(int meterId, OtherSavingsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<OtherSavingsResponse>("POST", $"api/meters/{meterId}/other-savings", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The reply is the OtherSavingsCategory model itself rather than a response type.
        /// </summary>
        public Task<HttpOperationResponse<OtherSavingsCategory>> CreateOtherSavingsCategoryWithHttpMessagesAsync(OtherSavingsCategoryRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<OtherSavingsCategory>("POST", "api/other-savings-categories", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids: benchmarkIndicator 2 and placeId 15 give
        /// api/place-benchmark-values/2/places/15; one BenchmarkValueRequest is posted.
        /// </summary>
        public Task<HttpOperationResponse<BenchmarkValuesResponse>> CreatePlaceBenchmarkValueWithHttpMessagesAsync(int benchmarkIndicator, int placeId, BenchmarkValueRequest body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BenchmarkValuesResponse>("POST", $"api/place-benchmark-values/{benchmarkIndicator}/places/{placeId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PrimaryUseCreate body, PrimaryUseResponse reply, no path id.
        /// </summary>
        public Task<HttpOperationResponse<PrimaryUseResponse>> CreatePrimaryUseWithHttpMessagesAsync(PrimaryUseCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PrimaryUseResponse>("POST", "api/primary-uses", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// RateCreate is the create shape; edits use RateEdit and versions are added separately
        /// through CreateRateVersion.
        /// </summary>
        public Task<HttpOperationResponse<RateResponse>> CreateRateWithHttpMessagesAsync(RateCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RateResponse>("POST", "api/rates", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// rateId scopes the version; the RateVersionRequest body is shared with EditRateVersion.
        /// </summary>
        public Task<HttpOperationResponse<RateVersionResponse>> CreateRateVersionWithHttpMessagesAsync(int rateId, RateVersionRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RateVersionResponse>("POST", $"api/rates/{rateId}/versions", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The ReadingImportProfileRequest body is reused by EditReadingImportProfile, which adds
        /// the profile id to the path.
        /// </summary>
        public Task<HttpOperationResponse<ReadingImportProfileResponse>> CreateReadingImportProfileWithHttpMessagesAsync(ReadingImportProfileRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReadingImportProfileResponse>("POST", "api/reading-import-profiles", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// ReportDistributionCreateRequest is the create body; edits use
        /// ReportDistributionEditRequest.
        /// </summary>
        public Task<HttpOperationResponse<ReportDistributionDetailsResponse>> CreateReportDistributionWithHttpMessagesAsync(ReportDistributionCreateRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReportDistributionDetailsResponse>("POST", "api/report-distributions", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// ReportGroupRequest is shared with EditReportGroup.
        /// </summary>
        public Task<HttpOperationResponse<ReportGroupResponse>> CreateReportGroupWithHttpMessagesAsync(ReportGroupRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReportGroupResponse>("POST", "api/report-groups", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The reply is the SpecificReportResponse rather than a subscription type;
        /// specificReportId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<SpecificReportResponse>> CreateReportSubscriptionWithHttpMessagesAsync(int specificReportId, ReportSubscriptionRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecificReportResponse>("POST", $"api/specific-reports/{specificReportId}/report-subscriptions", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// RouteRequest body in, RouteResponse out; EditRoute reuses the same request type.
        /// </summary>
        public Task<HttpOperationResponse<RouteResponse>> CreateRouteWithHttpMessagesAsync(RouteRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RouteResponse>("POST", "api/routes", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// meterId scopes the adjustment; SpecialAdjustmentCreate differs from the
        /// SpecialAdjustmentEdit type used for changes.
        /// </summary>
        public Task<HttpOperationResponse<SpecialAdjustmentResponse>> CreateSpecialAdjustmentWithHttpMessagesAsync(int meterId, SpecialAdjustmentCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecialAdjustmentResponse>("POST", $"api/meters/{meterId}/special-adjustments", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Unlike the other create calls, this one needs an existing specificReportId in the path
        /// alongside the ReportCreate body.
        /// </summary>
        public Task<HttpOperationResponse<SpecificReportResponse>> CreateSpecificReportWithHttpMessagesAsync(int specificReportId, ReportCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecificReportResponse>("POST", $"api/specific-reports/{specificReportId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids: billId 4 and meterId 8 give api/bills/4/meters/8/template-froms; a
        /// TemplateResponse comes back.
        /// </summary>
        public Task<HttpOperationResponse<TemplateResponse>> CreateTemplateFromBillMethodWithHttpMessagesAsync(int billId, int meterId, CreateTemplateFromBill body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<TemplateResponse>("POST", $"api/bills/{billId}/meters/{meterId}/template-froms", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// partition travels in the query and no body is posted; the reply is a SingleValue.
        /// </summary>
        public Task<HttpOperationResponse<SingleValue>> CreateTokenForPartitionWithHttpMessagesAsync(string partition = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SingleValue>("POST", "api/token-for-partitions", Q(("partition", partition)), null, customHeaders, cancellationToken);

        /// <summary>
        /// UDFCreate body in, UDFResponse out, no path id.
        /// </summary>
        public Task<HttpOperationResponse<UDFResponse>> CreateUDFWithHttpMessagesAsync(UDFCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UDFResponse>("POST", "api/udfs", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// UserCreateRequest is the create shape; EditUser takes UserEditRequest instead.
        /// </summary>
        public Task<HttpOperationResponse<UserResponse>> CreateUserWithHttpMessagesAsync(UserCreateRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UserResponse>("POST", "api/users", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// UserGroupRequest is shared with EditUserGroup.
        /// </summary>
        public Task<HttpOperationResponse<UserGroupResponse>> CreateUserGroupWithHttpMessagesAsync(UserGroupRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UserGroupResponse>("POST", "api/user-groups", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Roles use SystemUserRoleRequest for both create and edit, with SystemUserRoleResponse
        /// returned.
        /// </summary>
        public Task<HttpOperationResponse<SystemUserRoleResponse>> CreateUserRoleWithHttpMessagesAsync(SystemUserRoleRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SystemUserRoleResponse>("POST", "api/user-roles", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// VendorRequest is shared with EditVendor, which adds vendorId to the path.
        /// </summary>
        public Task<HttpOperationResponse<VendorResponse>> CreateVendorWithHttpMessagesAsync(VendorRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<VendorResponse>("POST", "api/vendors", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// WebhookCreateRequest is the create shape; EditWebhook takes WebhookEditRequest.
        /// </summary>
        public Task<HttpOperationResponse<WebhookResponse>> CreateWebhookWithHttpMessagesAsync(WebhookCreateRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookResponse>("POST", "api/webhooks", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a ToggleVisible body, the same type the list share-visibility and report
        /// visibility calls send with PUT.
        /// </summary>
        public Task<HttpOperationResponse<DashboardResponse>> DashboardActionVisibleWithHttpMessagesAsync(int dashboardId, ToggleVisible body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<DashboardResponse>("POST", $"api/dashboards/{dashboardId}/action-visible", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// deleteBills is nullable and defaults to null; it goes to the query while accountId fills
        /// the path.
        /// </summary>
        public Task<HttpOperationResponse> DeleteAccountWithHttpMessagesAsync(int accountId, bool? deleteBills = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/accounts/{accountId}", Q(("deleteBills", deleteBills)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids: accountId 42 and alertId 6 give api/accounts/42/alerts/6; no body is sent.
        /// </summary>
        public Task<HttpOperationResponse> DeleteAccountAlertWithHttpMessagesAsync(int accountId, int alertId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/accounts/{accountId}/alerts/{alertId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same deleteBills query flag as DeleteAccount and DeleteMeter, applied to one account
        /// meter.
        /// </summary>
        public Task<HttpOperationResponse> DeleteAccountMeterWithHttpMessagesAsync(int accountMeterId, bool? deleteBills = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/account-meters/{accountMeterId}", Q(("deleteBills", deleteBills)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Shares the api/tasks/{taskId} prefix with the chargeback and savings task calls; the
        /// accrual suffix selects the kind.
        /// </summary>
        public Task<HttpOperationResponse> DeleteAccrualTaskWithHttpMessagesAsync(int taskId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/tasks/{taskId}/accrual", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by apiKeyId with an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> DeleteApiKeyWithHttpMessagesAsync(int apiKeyId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/api-keys/{apiKeyId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by batchId; compare CloseBatch, which POSTs to the same batch.
        /// </summary>
        public Task<HttpOperationResponse> DeleteBatchWithHttpMessagesAsync(int batchId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/batches/{batchId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids under api/benchmark-values, whereas create and update use the
        /// api/place-benchmark-values prefix.
        /// </summary>
        public Task<HttpOperationResponse> DeleteBenchmarkValueWithHttpMessagesAsync(int benchmarkIndicator, int placeId, int placeBenchmarkId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/benchmark-values/{benchmarkIndicator}/places/{placeId}/place-benchmarks/{placeBenchmarkId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Shares api/profiles/{profileId}/bill-import with the get and edit calls; the DELETE verb
        /// alone selects removal.
        /// </summary>
        public Task<HttpOperationResponse> DeleteBillImportProfileWithHttpMessagesAsync(int profileId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/profiles/{profileId}/bill-import", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE with only listId; the reply is the BillDeleteActionResult type used by every bill
        /// delete here.
        /// </summary>
        public Task<HttpOperationResponse<BillDeleteActionResult>> DeleteBillsInBillListWithHttpMessagesAsync(int listId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillDeleteActionResult>("DELETE", $"api/lists/{listId}/bills-in-bill", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids: meter 7, channel 3 and version 2 give
        /// api/meters/7/channels/3/versions/2.
        /// </summary>
        public Task<HttpOperationResponse> DeleteChannelVersionWithHttpMessagesAsync(int meterId, int channelId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/meters/{meterId}/channels/{channelId}/versions/{versionId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same path as GetChargebackTask and UpdateChargebackTask; only the DELETE verb
        /// distinguishes it.
        /// </summary>
        public Task<HttpOperationResponse> DeleteChargebackTaskWithHttpMessagesAsync(int taskId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/tasks/{taskId}/chargeback", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by chargebackWorkflowId with no typed reply.
        /// </summary>
        public Task<HttpOperationResponse> DeleteChargebackWorkflowWithHttpMessagesAsync(int chargebackWorkflowId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/chargeback-workflows/{chargebackWorkflowId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// billingPeriod is optional here and goes to the query; the step id fills the path.
        /// </summary>
        public Task<HttpOperationResponse> DeleteChargebackWorkflowStepsWithHttpMessagesAsync(int chargebackWorkflowStepId, int? billingPeriod = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/chargeback-workflow-steps/{chargebackWorkflowStepId}", Q(("billingPeriod", billingPeriod)), null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by costCenterId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteCostCenterWithHttpMessagesAsync(int costCenterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/cost-centers/{costCenterId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by dashboardId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteDashboardWithHttpMessagesAsync(int dashboardId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/dashboards/{dashboardId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// api/projects/{projectId}/energy is shared with GetEnergyProject and EditEnergyProject;
        /// the verb picks the action.
        /// </summary>
        public Task<HttpOperationResponse> DeleteEnergyProjectWithHttpMessagesAsync(int projectId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/projects/{projectId}/energy", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by flagTypeId with no typed reply.
        /// </summary>
        public Task<HttpOperationResponse> DeleteFlagTypeWithHttpMessagesAsync(int flagTypeId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/flag-types/{flagTypeId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by listId; compare ResetList, which POSTs to the same list.
        /// </summary>
        public Task<HttpOperationResponse> DeleteListWithHttpMessagesAsync(int listId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/lists/{listId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// deleteBills is an optional query flag defaulting to null, as for accounts and account
        /// meters.
        /// </summary>
        public Task<HttpOperationResponse> DeleteMeterWithHttpMessagesAsync(int meterId, bool? deleteBills = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/meters/{meterId}", Q(("deleteBills", deleteBills)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Targets api/categories/{categoryId}/meter, while creation posts to api/meter-categories.
        /// </summary>
        public Task<HttpOperationResponse> DeleteMeterCategoryWithHttpMessagesAsync(int categoryId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/categories/{categoryId}/meter", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids: meterId and channelId select the channel to remove.
        /// </summary>
        public Task<HttpOperationResponse> DeleteMeterChannelWithHttpMessagesAsync(int meterId, int channelId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/meters/{meterId}/channels/{channelId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by meterGroupId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteMeterGroupWithHttpMessagesAsync(int meterGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/meter-groups/{meterGroupId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids: meterId and otherSavingsId select the entry.
        /// </summary>
        public Task<HttpOperationResponse> DeleteOtherSavingsWithHttpMessagesAsync(int meterId, int otherSavingsId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/meters/{meterId}/other-savings/{otherSavingsId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// benchmarkIndicator is the only input and sits in the path.
        /// </summary>
        public Task<HttpOperationResponse> DeletePlaceBenchmarkSettingWithHttpMessagesAsync(int benchmarkIndicator, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/place-benchmark-settings/{benchmarkIndicator}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by primaryUseId.
        /// </summary>
        public Task<HttpOperationResponse> DeletePrimaryUseWithHttpMessagesAsync(int primaryUseId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/primary-uses/{primaryUseId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by rateId; individual versions go through DeleteRateVersion.
        /// </summary>
        public Task<HttpOperationResponse> DeleteRateWithHttpMessagesAsync(int rateId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/rates/{rateId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids: rateId 10 and versionId 2 give api/rates/10/versions/2.
        /// </summary>
        public Task<HttpOperationResponse> DeleteRateVersionWithHttpMessagesAsync(int rateId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/rates/{rateId}/versions/{versionId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Shares api/profiles/{profileId}/reading-import with the get and edit calls.
        /// </summary>
        public Task<HttpOperationResponse> DeleteReadingImportProfileWithHttpMessagesAsync(int profileId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/profiles/{profileId}/reading-import", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by reportDistributionId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteReportDistributionWithHttpMessagesAsync(int reportDistributionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/report-distributions/{reportDistributionId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// olderThanDays defaults to 3, so calling with no arguments hands 3 to the query slot; the
        /// path carries no id.
        /// </summary>
        public Task<HttpOperationResponse> DeleteReportDistributionLogsOlderThanWithHttpMessagesAsync(int? olderThanDays = 3, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", "api/report-distribution-logs-older-than", Q(("olderThanDays", olderThanDays)), null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by reportGroupId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteReportGroupWithHttpMessagesAsync(int reportGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/report-groups/{reportGroupId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids: the report and the subscription beneath it.
        /// </summary>
        public Task<HttpOperationResponse> DeleteReportSubscriptionWithHttpMessagesAsync(int specificReportId, int reportSubscriptionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/specific-reports/{specificReportId}/report-subscriptions/{reportSubscriptionId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The route id parameter is named plainly id and fills api/routes/{id}.
        /// </summary>
        public Task<HttpOperationResponse> DeleteRouteWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/routes/{id}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The path ends in /by-id, unlike the get and edit paths for the same special adjustment.
        /// </summary>
        public Task<HttpOperationResponse> DeleteSpecialAdjustmentByIdWithHttpMessagesAsync(int meterId, int specialAdjustmentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/meters/{meterId}/special-adjustments/{specialAdjustmentId}/by-id", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by specificReportId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteSpecificReportWithHttpMessagesAsync(int specificReportId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/specific-reports/{specificReportId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids, accountMeterId and formTemplateId, under a template-assignment suffix.
        /// </summary>
        public Task<HttpOperationResponse> DeleteTemplateAssignmentWithHttpMessagesAsync(int accountMeterId, int formTemplateId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/account-meters/{accountMeterId}/form-templates/{formTemplateId}/template-assignment", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by udfId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteUDFWithHttpMessagesAsync(int udfId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/udfs/{udfId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by userGroupId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteUserGroupWithHttpMessagesAsync(int userGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/user-groups/{userGroupId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by userRoleId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteUserRoleWithHttpMessagesAsync(int userRoleId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/user-roles/{userRoleId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by vendorId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteVendorWithHttpMessagesAsync(int vendorId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/vendors/{vendorId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE keyed only by webhookId.
        /// </summary>
        public Task<HttpOperationResponse> DeleteWebhookWithHttpMessagesAsync(int webhookId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/webhooks/{webhookId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// olderThanDays defaults to 3, matching the report distribution log cleanup.
        /// </summary>
        public Task<HttpOperationResponse> DeleteWebhookLogsOlderThanWithHttpMessagesAsync(int? olderThanDays = 3, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", "api/webhook-logs-older-than", Q(("olderThanDays", olderThanDays)), null, customHeaders, cancellationToken);

        /// <summary>
        /// The body type is DistributeAccountChargesToBillsRequest, not the
        /// DistributeAccountChargesBase used by the batch and list variants.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> DistributeAccountChargesToMetersWithHttpMessagesAsync(DistributeAccountChargesToBillsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", "api/account-charges-to-meters/distribute", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// batchId selects the bills through the path and DistributeAccountChargesBase supplies the
        /// options.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> DistributeAccountChargesToMetersForBillsInBatchWithHttpMessagesAsync(int batchId, DistributeAccountChargesBase body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/batches/{batchId}/account-charges-to-meters-for-bills-in/distribute", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Same body type as the batch variant, with listId in the path in place of batchId.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> DistributeAccountChargesToMetersForBillsInListWithHttpMessagesAsync(int listId, DistributeAccountChargesBase body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/lists/{listId}/account-charges-to-meters-for-bills-in/distribute", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The DistributedReportsConfiguration body drives the run and the reply is untyped.
        /// </summary>
        public Task<HttpOperationResponse> DistributeReportWithHttpMessagesAsync(int specificReportId, DistributedReportsConfiguration body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/specific-reports/{specificReportId}/report/distribute", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// GET with two path ids and an untyped reply, so the file content has to be read from the
        /// HTTP response itself.
        /// </summary>
        public Task<HttpOperationResponse> DownloadAccountCustomFieldFileWithHttpMessagesAsync(int accountId, int udfId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", $"api/accounts/{accountId}/udfs/{udfId}/custom-field-file/download", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Four path ids: meter, channel, version and udf, e.g. 7, 3, 2 and 11 give
        /// api/meters/7/channels/3/versions/2/udfs/11/custom-field-file/download.
        /// </summary>
        public Task<HttpOperationResponse> DownloadChannelVersionCustomFieldFileWithHttpMessagesAsync(int meterId, int channelId, int versionId, int udfId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", $"api/meters/{meterId}/channels/{channelId}/versions/{versionId}/udfs/{udfId}/custom-field-file/download", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same download pattern as the account variant, scoped by meterId and udfId.
        /// </summary>
        public Task<HttpOperationResponse> DownloadMeterCustomFieldFileWithHttpMessagesAsync(int meterId, int udfId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", $"api/meters/{meterId}/udfs/{udfId}/custom-field-file/download", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same download pattern, scoped by placeId and udfId.
        /// </summary>
        public Task<HttpOperationResponse> DownloadPlaceCustomFieldFileWithHttpMessagesAsync(int placeId, int udfId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", $"api/places/{placeId}/udfs/{udfId}/custom-field-file/download", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Rate custom field files hang off a rate version, so rateId, versionId and udfId all fill
        /// the path.
        /// </summary>
        public Task<HttpOperationResponse> DownloadRateCustomFieldFileWithHttpMessagesAsync(int rateId, int versionId, int udfId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", $"api/rates/{rateId}/versions/{versionId}/udfs/{udfId}/custom-field-file/download", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same download pattern, scoped by vendorId and udfId.
        /// </summary>
        public Task<HttpOperationResponse> DownloadVendorCustomFieldFileWithHttpMessagesAsync(int vendorId, int udfId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", $"api/vendors/{vendorId}/udfs/{udfId}/custom-field-file/download", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// PUT to the same path GetAccount reads; the AccountEdit body holds the changes.
        /// </summary>
        public Task<HttpOperationResponse<AccountResponse>> EditAccountWithHttpMessagesAsync(int accountId, AccountEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountResponse>("PUT", $"api/accounts/{accountId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with an AccountCodeHistoryRequest body; accountId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<AccountCodeHistoryResponse>> EditAccountCodeVersionWithHttpMessagesAsync(int accountId, AccountCodeHistoryRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountCodeHistoryResponse>("PUT", $"api/accounts/{accountId}/code-version", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Combines a deleteBills query flag with an AccountMeterEdit body in one PUT.
        /// </summary>
        public Task<HttpOperationResponse<AccountMeterResponse>> EditAccountMeterWithHttpMessagesAsync(int accountMeterId, bool? deleteBills = default, AccountMeterEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountMeterResponse>("PUT", $"api/account-meters/{accountMeterId}", Q(("deleteBills", deleteBills)), body, customHeaders, cancellationToken);

        /// <summary>
        /// Replaces a list: the body is a list of AccountRateRequest and a list of
        /// AccountMeterRateResponse returns.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountMeterRateResponse>>> EditAccountRateListWithHttpMessagesAsync(int accountMeterId, IList<AccountRateRequest> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountMeterRateResponse>>("PUT", $"api/account-meters/{accountMeterId}/account-rate-list", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The path segment is ud-fs here, whereas GetAccountUdfs reads from udfs.
        /// </summary>
        public Task<HttpOperationResponse<IList<UDFFieldChild>>> EditAccountUDFsWithHttpMessagesAsync(int accountId, IList<UDFValue> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UDFFieldChild>>("PUT", $"api/accounts/{accountId}/ud-fs", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no path id; the AccountingSettingsRequest body is the whole payload.
        /// </summary>
        public Task<HttpOperationResponse<AccountingSettingsResponse>> EditAccountingSettingsWithHttpMessagesAsync(AccountingSettingsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountingSettingsResponse>("PUT", "api/accounting-settings", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// apiKeyId fills the path; the ApiKeyEditRequest body differs from the create request
        /// type.
        /// </summary>
        public Task<HttpOperationResponse<ApiKeyResponse>> EditApiKeyWithHttpMessagesAsync(int apiKeyId, ApiKeyEditRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ApiKeyResponse>("PUT", $"api/api-keys/{apiKeyId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of AucRangeRequest and the reply a list of AucRangeResponse, matching
        /// GetAucRanges.
        /// </summary>
        public Task<HttpOperationResponse<IList<AucRangeResponse>>> EditAucRangesWithHttpMessagesAsync(IList<AucRangeRequest> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AucRangeResponse>>("PUT", "api/auc-ranges", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT to the batch path with a BatchEdit body; batchId 20 gives api/batches/20.
        /// </summary>
        public Task<HttpOperationResponse<BatchResponse>> EditBatchWithHttpMessagesAsync(int batchId, BatchEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BatchResponse>("PUT", $"api/batches/{batchId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Returns the same BillIdResponse as CreateBill rather than a full bill.
        /// </summary>
        public Task<HttpOperationResponse<BillIdResponse>> EditBillWithHttpMessagesAsync(int billId, BillEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillIdResponse>("PUT", $"api/bills/{billId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Updates an existing profile by id; new profiles are written through
        /// WriteBillImportProfile instead.
        /// </summary>
        public Task<HttpOperationResponse<BillImportProfileResponse>> EditBillImportProfileWithHttpMessagesAsync(int profileId, BillImportProfileRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillImportProfileResponse>("PUT", $"api/profiles/{profileId}/bill-import", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids plus the same ChannelVersionWithBeginDateRequest body
        /// CreateChannelVersion sends.
        /// </summary>
        public Task<HttpOperationResponse<ChannelResponse>> EditChannelVersionWithHttpMessagesAsync(int meterId, int channelId, int versionId, ChannelVersionWithBeginDateRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelResponse>("PUT", $"api/meters/{meterId}/channels/{channelId}/versions/{versionId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with ChargebackWorkflowEdit; the reply type matches CreateChargebackWorkflow.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackWorkflowResponse>> EditChargebackWorkflowWithHttpMessagesAsync(int chargebackWorkflowId, ChargebackWorkflowEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackWorkflowResponse>("PUT", $"api/chargeback-workflows/{chargebackWorkflowId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no body and an untyped reply; the fixed path is the only input.
        /// </summary>
        public Task<HttpOperationResponse> EditCostAvoidanceSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("PUT", "api/cost-avoidance-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Reuses CostCenterCreate as the edit body, with costCenterId added to the path.
        /// </summary>
        public Task<HttpOperationResponse<CostCenterResponse>> EditCostCenterWithHttpMessagesAsync(int costCenterId, CostCenterCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostCenterResponse>("PUT", $"api/cost-centers/{costCenterId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// udfType is a string, so it goes through E before filling the path; the body is a list of
        /// UDFUpdate.
        /// </summary>
        public Task<HttpOperationResponse<IList<UDFResponse>>> EditCustomFieldsWithHttpMessagesAsync(string udfType, IList<UDFUpdate> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UDFResponse>>("PUT", $"api/custom-fields/{E(udfType)}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a DashboardEdit body to the same path GetDashboard reads.
        /// </summary>
        public Task<HttpOperationResponse<DashboardResponse>> EditDashboardWithHttpMessagesAsync(int dashboardId, DashboardEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<DashboardResponse>("PUT", $"api/dashboards/{dashboardId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// ShareRequest is the same body type used for list sharing and ShareSavedReport.
        /// </summary>
        public Task<HttpOperationResponse<ShareResponse>> EditDashboardShareWithHttpMessagesAsync(int dashboardId, ShareRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ShareResponse>("PUT", $"api/dashboards/{dashboardId}/share", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of WidgetEdit and the reply a list of SpecificWidgetResponse.
        /// </summary>
        public Task<HttpOperationResponse<IList<SpecificWidgetResponse>>> EditDashboardWidgetsWithHttpMessagesAsync(int dashboardId, IList<WidgetEdit> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SpecificWidgetResponse>>("PUT", $"api/dashboards/{dashboardId}/widgets", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT to api/projects/{projectId}/energy with an EnergyProjectEdit body.
        /// </summary>
        public Task<HttpOperationResponse<EnergyProjectResponse>> EditEnergyProjectWithHttpMessagesAsync(int projectId, EnergyProjectEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyProjectResponse>("PUT", $"api/projects/{projectId}/energy", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// placeId fills the path; the EnergyStarPlaceLinkRequest body defaults to null.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarPlaceLinkResponse>> EditEnergyStarPlaceLinkWithHttpMessagesAsync(int placeId, EnergyStarPlaceLinkRequest body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarPlaceLinkResponse>("PUT", $"api/places/{placeId}/energy-star-link", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no path id; GetEnergyStarSettings reads the same path.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarSettingsResponse>> EditEnergyStarSettingsWithHttpMessagesAsync(EnergyStarSettingsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarSettingsResponse>("PUT", "api/energy-star-settings", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// entityType goes through E and entityId is interpolated, so "bill" and 9 give a path
        /// ending in /entities/9.
        /// </summary>
        public Task<HttpOperationResponse<FlagResponse>> EditFlagWithHttpMessagesAsync(string entityType, int entityId, FlagEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<FlagResponse>("PUT", $"api/flags/{E(entityType)}/entities/{entityId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of FormTemplateRequest, the type CreateFormTemplate sends singly.
        /// </summary>
        public Task<HttpOperationResponse<IList<FormTemplateResponse>>> EditFormTemplateListWithHttpMessagesAsync(int accountMeterId, IList<FormTemplateRequest> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FormTemplateResponse>>("PUT", $"api/account-meters/{accountMeterId}/form-template-list", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Replaces GL sub codes in bulk: a list of GLSubcodeRequest in, a list of
        /// GLSubcodeResponse out.
        /// </summary>
        public Task<HttpOperationResponse<IList<GLSubcodeResponse>>> EditGLSubCodesWithHttpMessagesAsync(IList<GLSubcodeRequest> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GLSubcodeResponse>>("PUT", "api/gl-sub-codes", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// generalLedgerId fills the path and GeneralLedgerRequest is shared with creation.
        /// </summary>
        public Task<HttpOperationResponse<GeneralLedgerResponse>> EditGeneralLedgerWithHttpMessagesAsync(int generalLedgerId, GeneralLedgerRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GeneralLedgerResponse>("PUT", $"api/general-ledgers/{generalLedgerId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no path id; the LicenseRequest body carries the changes.
        /// </summary>
        public Task<HttpOperationResponse<LicenseResponse>> EditLicenseDetailsWithHttpMessagesAsync(LicenseRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<LicenseResponse>("PUT", "api/license-details", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Returns ListCreateResponse, the same type CreateDefaultList and CreateAndCopyList
        /// return.
        /// </summary>
        public Task<HttpOperationResponse<ListCreateResponse>> EditListWithHttpMessagesAsync(int listId, ListEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ListCreateResponse>("PUT", $"api/lists/{listId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of ListColumnEdit and the reply a list of ListResponseListField.
        /// </summary>
        public Task<HttpOperationResponse<IList<ListResponseListField>>> EditListColumnsWithHttpMessagesAsync(int listId, IList<ListColumnEdit> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ListResponseListField>>("PUT", $"api/lists/{listId}/columns", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of FilterEdit, the element type MeterGroupRequest validates for
        /// automatic group filters.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterResponse>>> EditListFiltersWithHttpMessagesAsync(int listId, IList<FilterEdit> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterResponse>>("PUT", $"api/lists/{listId}/filters", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a ShareRequest body, the same shape EditDashboardShare sends.
        /// </summary>
        public Task<HttpOperationResponse<ShareResponse>> EditListShareWithHttpMessagesAsync(int listId, ShareRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ShareResponse>("PUT", $"api/lists/{listId}/share", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUTs a ToggleVisible body, while DashboardActionVisible POSTs the same type.
        /// </summary>
        public Task<HttpOperationResponse<ListCreateResponse>> EditListShareVisibilityWithHttpMessagesAsync(int listId, ToggleVisible body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ListCreateResponse>("PUT", $"api/lists/{listId}/share-visibility", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a MeterEdit body to the path GetMeter reads.
        /// </summary>
        public Task<HttpOperationResponse<MeterResponse>> EditMeterWithHttpMessagesAsync(int meterId, MeterEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterResponse>("PUT", $"api/meters/{meterId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT to api/categories/{categoryId}/meter with the same body type CreateMeterCategory
        /// posts.
        /// </summary>
        public Task<HttpOperationResponse<MeterCategoryResponse>> EditMeterCategoryWithHttpMessagesAsync(int categoryId, MeterCategoryRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterCategoryResponse>("PUT", $"api/categories/{categoryId}/meter", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids plus a ChannelEdit body.
        /// </summary>
        public Task<HttpOperationResponse<ChannelResponse>> EditMeterChannelWithHttpMessagesAsync(int meterId, int channelId, ChannelEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelResponse>("PUT", $"api/meters/{meterId}/channels/{channelId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Same MeterGroupRequest body as CreateMeterGroup, with the group id added to the path and
        /// PUT as the verb.
        /// </summary>
        public Task<HttpOperationResponse<GroupMeterGroupResponse>> EditMeterGroupWithHttpMessagesAsync(int meterGroupId, MeterGroupRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GroupMeterGroupResponse>("PUT", $"api/meter-groups/{meterGroupId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Edits membership from the meter side: a list of MeterGroupMember goes in and the meter's
        /// MeterGroupResponse list comes back.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterGroupResponse>>> EditMeterGroupMembershipWithHttpMessagesAsync(int meterId, IList<MeterGroupMember> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterGroupResponse>>("PUT", $"api/meters/{meterId}/group-membership", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a MeterSerialNumberHistoryRequest body; meterId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<MeterSerialNumberHistoryResponse>> EditMeterSerialNumberVersionWithHttpMessagesAsync(int meterId, MeterSerialNumberHistoryRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterSerialNumberHistoryResponse>("PUT", $"api/meters/{meterId}/serial-number-version", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Uses the ud-fs segment, whereas GetMeterUdfs reads from udfs.
        /// </summary>
        public Task<HttpOperationResponse<IList<UDFFieldChild>>> EditMeterUDFsWithHttpMessagesAsync(int meterId, IList<UDFValue> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UDFFieldChild>>("PUT", $"api/meters/{meterId}/ud-fs", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids plus the OtherSavingsRequest body shared with creation.
        /// </summary>
        public Task<HttpOperationResponse<OtherSavingsResponse>> EditOtherSavingsWithHttpMessagesAsync(int meterId, int otherSavingsId, OtherSavingsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<OtherSavingsResponse>("PUT", $"api/meters/{meterId}/other-savings/{otherSavingsId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no path id; the BenchmarkSettingsEdit body defaults to null.
        /// </summary>
        public Task<HttpOperationResponse<BenchmarkSettingsResponse>> EditPlaceBenchmarkSettingsWithHttpMessagesAsync(BenchmarkSettingsEdit body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BenchmarkSettingsResponse>("PUT", "api/place-benchmark-settings", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids and a list of BenchmarkValueRequest, where the create call posts a single
        /// value.
        /// </summary>
        public Task<HttpOperationResponse<BenchmarkValuesResponse>> EditPlaceBenchmarkValuesWithHttpMessagesAsync(int benchmarkIndicator, int placeId, IList<BenchmarkValueRequest> body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BenchmarkValuesResponse>("PUT", $"api/place-benchmark-values/{benchmarkIndicator}/places/{placeId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Edits group membership from the place side: a list of PlaceGroupMember in, a list of
        /// PlaceGroupResponse out.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceGroupResponse>>> EditPlaceGroupMembershipWithHttpMessagesAsync(int placeId, IList<PlaceGroupMember> body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceGroupResponse>>("PUT", $"api/places/{placeId}/group-membership", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a RateEdit body; rateId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<RateResponse>> EditRateWithHttpMessagesAsync(int rateId, RateEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RateResponse>("PUT", $"api/rates/{rateId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids plus the RateVersionRequest body shared with CreateRateVersion.
        /// </summary>
        public Task<HttpOperationResponse<RateVersionResponse>> EditRateVersionWithHttpMessagesAsync(int rateId, int versionId, RateVersionRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RateVersionResponse>("PUT", $"api/rates/{rateId}/versions/{versionId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT to api/profiles/{profileId}/reading-import with the body type
        /// CreateReadingImportProfile uses.
        /// </summary>
        public Task<HttpOperationResponse<ReadingImportProfileResponse>> EditReadingImportProfileWithHttpMessagesAsync(int profileId, ReadingImportProfileRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReadingImportProfileResponse>("PUT", $"api/profiles/{profileId}/reading-import", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with ReportDistributionEditRequest; reportDistributionId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<ReportDistributionDetailsResponse>> EditReportDistributionWithHttpMessagesAsync(int reportDistributionId, ReportDistributionEditRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReportDistributionDetailsResponse>("PUT", $"api/report-distributions/{reportDistributionId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of FilterEdit and the reply a list of FilterResponse, as for list
        /// filters.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterResponse>>> EditReportFiltersWithHttpMessagesAsync(int specificReportId, IList<FilterEdit> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterResponse>>("PUT", $"api/specific-reports/{specificReportId}/report-filters", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with ReportGroupRequest, shared with creation.
        /// </summary>
        public Task<HttpOperationResponse<ReportGroupResponse>> EditReportGroupWithHttpMessagesAsync(int reportGroupId, ReportGroupRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReportGroupResponse>("PUT", $"api/report-groups/{reportGroupId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids plus a ReportSubscriptionRequest; the reply is the SpecificReportResponse.
        /// </summary>
        public Task<HttpOperationResponse<SpecificReportResponse>> EditReportSubscriptionWithHttpMessagesAsync(int specificReportId, int reportSubscriptionId, ReportSubscriptionRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecificReportResponse>("PUT", $"api/specific-reports/{specificReportId}/report-subscriptions/{reportSubscriptionId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The route id parameter is named id; RouteRequest is shared with CreateRoute.
        /// </summary>
        public Task<HttpOperationResponse<RouteResponse>> EditRouteWithHttpMessagesAsync(int id, RouteRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RouteResponse>("PUT", $"api/routes/{id}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids plus a SpecialAdjustmentEdit body.
        /// </summary>
        public Task<HttpOperationResponse<SpecialAdjustmentResponse>> EditSpecialAdjustmentWithHttpMessagesAsync(int meterId, int specialAdjustmentId, SpecialAdjustmentEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecialAdjustmentResponse>("PUT", $"api/meters/{meterId}/special-adjustments/{specialAdjustmentId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a ReportEdit body to the same path GetSpecificReport reads.
        /// </summary>
        public Task<HttpOperationResponse<SpecificReportResponse>> EditSpecificReportWithHttpMessagesAsync(int specificReportId, ReportEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecificReportResponse>("PUT", $"api/specific-reports/{specificReportId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT to api/system-settings-new with a SystemSettingsRequest; the older
        /// api/system-settings takes a list instead.
        /// </summary>
        public Task<HttpOperationResponse<SystemSettingsResponse>> EditSystemSettingsNewWithHttpMessagesAsync(SystemSettingsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SystemSettingsResponse>("PUT", "api/system-settings-new", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// taskId is an int here, while GetTask fills the same api/tasks/{...} position with a
        /// Guid.
        /// </summary>
        public Task<HttpOperationResponse<TaskResponse>> EditTaskWithHttpMessagesAsync(int taskId, TaskEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<TaskResponse>("PUT", $"api/tasks/{taskId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a UDFEdit body; udfId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<UDFResponse>> EditUDFWithHttpMessagesAsync(int udfId, UDFEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UDFResponse>("PUT", $"api/udfs/{udfId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a UserEditRequest body; userId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<UserResponse>> EditUserWithHttpMessagesAsync(int userId, UserEditRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UserResponse>("PUT", $"api/users/{userId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with the UserGroupRequest body shared with creation.
        /// </summary>
        public Task<HttpOperationResponse<UserGroupResponse>> EditUserGroupWithHttpMessagesAsync(int userGroupId, UserGroupRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UserGroupResponse>("PUT", $"api/user-groups/{userGroupId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with SystemUserRoleRequest, the same type CreateUserRole posts.
        /// </summary>
        public Task<HttpOperationResponse<SystemUserRoleResponse>> EditUserRoleWithHttpMessagesAsync(int userRoleId, SystemUserRoleRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SystemUserRoleResponse>("PUT", $"api/user-roles/{userRoleId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with VendorRequest, the same type CreateVendor posts.
        /// </summary>
        public Task<HttpOperationResponse<VendorResponse>> EditVendorWithHttpMessagesAsync(int vendorId, VendorRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<VendorResponse>("PUT", $"api/vendors/{vendorId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Uses the ud-fs segment; GetVendorUdfs reads from udfs.
        /// </summary>
        public Task<HttpOperationResponse<IList<UDFFieldChild>>> EditVendorUDFsWithHttpMessagesAsync(int vendorId, IList<UDFValue> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UDFFieldChild>>("PUT", $"api/vendors/{vendorId}/ud-fs", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with WebhookEditRequest; webhookId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<WebhookResponse>> EditWebhookWithHttpMessagesAsync(int webhookId, WebhookEditRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookResponse>("PUT", $"api/webhooks/{webhookId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT to api/workflow, the same path GetWorkflow reads with GET.
        /// </summary>
        public Task<HttpOperationResponse<WorkflowSettingsResponse>> EditWorkflowWithHttpMessagesAsync(WorkflowSettingsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WorkflowSettingsResponse>("PUT", "api/workflow", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE with no path id, query or body, and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> EmptyWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", "api/empty", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The type is written Models.Environment because the file also imports System, where a
        /// plain Environment would be ambiguous with System.Environment.
        /// </summary>
        public Task<HttpOperationResponse<Models.Environment>> EnvironmentMethodWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<Models.Environment>("GET", "api/environment", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// listId is optional and goes to the query; no body is posted.
        /// </summary>
        public Task<HttpOperationResponse> ExecAuditEngineWithHttpMessagesAsync(int? listId = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/audit-engine/exec", Q(("listId", listId)), null, customHeaders, cancellationToken);

        /// <summary>
        /// The ChargebackProcessorSettings body is shared with ExecuteCalculateBillProcessor; the
        /// reply is a ChargebackTaskResponse.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackTaskResponse>> ExecuteBillSplitProcessorWithHttpMessagesAsync(ChargebackProcessorSettings body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackTaskResponse>("POST", "api/bill-split-processor/execute", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Same body and reply types as the bill split processor, differing only in path.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackTaskResponse>> ExecuteCalculateBillProcessorWithHttpMessagesAsync(ChargebackProcessorSettings body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackTaskResponse>("POST", "api/calculate-bill-processor/execute", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The step id fills the path and ChargebackProcessorSettingsWithoutFilters is the body.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackTaskResponse>> ExecuteProcessorByWorkflowStepWithHttpMessagesAsync(int chargebackWorkflowStepId, ChargebackProcessorSettingsWithoutFilters body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackTaskResponse>("POST", $"api/chargeback-workflow-steps/{chargebackWorkflowStepId}/processor-by-workflow-step/execute", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// overrideUserIds is passed as the JSON body, not the query; reportDistributionId fills
        /// the path.
        /// </summary>
        public Task<HttpOperationResponse<ReportDistributionLogResponse>> ExecuteReportDistributionWithHttpMessagesAsync(int reportDistributionId, IList<int?> overrideUserIds = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReportDistributionLogResponse>("POST", $"api/report-distributions/{reportDistributionId}/execute", null, overrideUserIds, customHeaders, cancellationToken);

        /// <summary>
        /// A POST with no body whose optional filter goes to the query; the reply is a FlagWidget.
        /// </summary>
        public Task<HttpOperationResponse<FlagWidget>> ExecuteSprocWidgetWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<FlagWidget>("POST", $"api/specific-widgets/{specificWidgetId}/sproc-widget/execute", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// listId scopes the export and BillExportOptions is the body; the reply is untyped.
        /// </summary>
        public Task<HttpOperationResponse> ExportBillListWithHttpMessagesAsync(int listId, BillExportOptions body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/lists/{listId}/bill/export", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// exportMode defaults to "ap" and goes to the query; the reply is untyped.
        /// </summary>
        public Task<HttpOperationResponse> ExportBillProfileWithHttpMessagesAsync(string exportMode = "ap", Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/bill-profile/export", Q(("exportMode", exportMode)), null, customHeaders, cancellationToken);

        /// <summary>
        /// The BillExport body selects what is exported; the reply is untyped.
        /// </summary>
        public Task<HttpOperationResponse> ExportBillsMethodWithHttpMessagesAsync(BillExport body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/bills/export", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body; the reply is read as a plain string.
        /// </summary>
        public Task<HttpOperationResponse<System.String>> ExportHistoricalBillListWithHttpMessagesAsync(int listId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<System.String>("POST", $"api/lists/{listId}/historical-bill/export", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// exportFileName goes to the query while the BillActionHistoricalExport body carries the
        /// selection; a string returns.
        /// </summary>
        public Task<HttpOperationResponse<string>> ExportHistoricalBillsWithHttpMessagesAsync(string exportFileName = default, BillActionHistoricalExport body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<string>("POST", "api/historical-bills/export", Q(("exportFileName", exportFileName)), body, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path and ListActionExportHold is the body; UpdateResult returns.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> ExportHoldBillListWithHttpMessagesAsync(int listId, ListActionExportHold body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/lists/{listId}/hold-bill/export", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// entityType goes through E before filling the path; the FlagListAction body holds the
        /// flag action.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> FlagActionWithHttpMessagesAsync(string entityType, FlagListAction body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/actions/{E(entityType)}/flag", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Sends the same FlagEdit body type that EditFlag uses, scoped to a list by listId.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> FlagBillListActionWithHttpMessagesAsync(int listId, FlagEdit body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/lists/{listId}/bill-action/flag", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body; the SingleBoolean reply is the only result.
        /// </summary>
        public Task<HttpOperationResponse<SingleBoolean>> FlagInAccountHierarchyWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SingleBoolean>("POST", $"api/accounts/{accountId}/in-hierarchy/flag", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same pattern as the account hierarchy flag, keyed by costCenterId.
        /// </summary>
        public Task<HttpOperationResponse<SingleBoolean>> FlagInCostCenterHierarchyWithHttpMessagesAsync(int costCenterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SingleBoolean>("POST", $"api/cost-centers/{costCenterId}/in-hierarchy/flag", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same pattern, keyed by meterId.
        /// </summary>
        public Task<HttpOperationResponse<SingleBoolean>> FlagInMeterHierarchyWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SingleBoolean>("POST", $"api/meters/{meterId}/in-hierarchy/flag", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same pattern, keyed by placeId.
        /// </summary>
        public Task<HttpOperationResponse<SingleBoolean>> FlagInPlaceHierarchyWithHttpMessagesAsync(int placeId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SingleBoolean>("POST", $"api/places/{placeId}/in-hierarchy/flag", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// save defaults to false and goes to the query, while the BaselineProcessorRequest body
        /// holds the run settings.
        /// </summary>
        public Task<HttpOperationResponse<BaselineProcessorResponse>> GenerateBaselineWithHttpMessagesAsync(int meterId, bool? save = false, BaselineProcessorRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BaselineProcessorResponse>("POST", $"api/meters/{meterId}/baseline/generate", Q(("save", save)), body, customHeaders, cancellationToken);

        /// <summary>
        /// GET variant of baseline generation with no body or query; meterId is the only input.
        /// </summary>
        public Task<HttpOperationResponse<BaselineProcessorResponse>> GenerateBaselineGetWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BaselineProcessorResponse>("GET", $"api/meters/{meterId}/baseline-get/generate", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed only by accountId; EditAccount PUTs to the same path.
        /// </summary>
        public Task<HttpOperationResponse<AccountResponse>> GetAccountWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountResponse>("GET", $"api/accounts/{accountId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 for monthly digests; accountId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<AccountDigestActualMonthlyResponse>> GetAccountActualMonthlyWithHttpMessagesAsync(int accountId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountDigestActualMonthlyResponse>("GET", $"api/accounts/{accountId}/actual-monthly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// List form of the monthly digest: numberOfYears defaults to 2 and the paging values join
        /// it in the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountDigestActualMonthlyResponse>>> GetAccountActualMonthlyListWithHttpMessagesAsync(int? numberOfYears = 2, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountDigestActualMonthlyResponse>>("GET", "api/account-actual-monthly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 for yearly digests, twice the monthly default.
        /// </summary>
        public Task<HttpOperationResponse<AccountDigestActualYearlyResponse>> GetAccountActualYearlyWithHttpMessagesAsync(int accountId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountDigestActualYearlyResponse>("GET", $"api/accounts/{accountId}/actual-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Yearly list with the same default of 4 plus paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountDigestActualYearlyResponse>>> GetAccountActualYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountDigestActualYearlyResponse>>("GET", "api/account-actual-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids select the alert; UpdateAccountAlert and DeleteAccountAlert share this
        /// path.
        /// </summary>
        public Task<HttpOperationResponse<AccountAlertResponse>> GetAccountAlertWithHttpMessagesAsync(int accountId, int alertId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountAlertResponse>("GET", $"api/accounts/{accountId}/alerts/{alertId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the alerts collection of one account.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountAlertResponse>>> GetAccountAlertsWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountAlertResponse>>("GET", $"api/accounts/{accountId}/alerts", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Four query values: billingPeriod optional, numberOfYears 5, includeVoid false and
        /// includeAccrual false by default.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillHistoryResponse>>> GetAccountBillHistoryWithHttpMessagesAsync(int accountId, int? billingPeriod = default, int? numberOfYears = 5, bool? includeVoid = false, bool? includeAccrual = false, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillHistoryResponse>>("GET", $"api/accounts/{accountId}/bill-history", Q(("billingPeriod", billingPeriod), ("numberOfYears", numberOfYears), ("includeVoid", includeVoid), ("includeAccrual", includeAccrual)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by accountId; GetMeterBillSplitParentDetails is the meter-scoped counterpart.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillSplitParentDetailsResponse>>> GetAccountBillSplitParentDetailsWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillSplitParentDetailsResponse>>("GET", $"api/accounts/{accountId}/bill-split-parent-details", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids; ManageAccountLineItems POSTs to the same path to change the items.
        /// </summary>
        public Task<HttpOperationResponse<IList<GenericBodylineResponse>>> GetAccountLineItemsWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GenericBodylineResponse>>("GET", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/account-line-items", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning a list of AccountPeriodResponse.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountPeriodResponse>>> GetAccountPeriodsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountPeriodResponse>>("GET", "api/account-periods", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by accountId returning a list of AccountRateResponse.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountRateResponse>>> GetAccountRatesWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountRateResponse>>("GET", $"api/accounts/{accountId}/rates", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by accountId returning a list of AccountTemplateResponse.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountTemplateResponse>>> GetAccountTemplatesWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountTemplateResponse>>("GET", $"api/accounts/{accountId}/templates", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Reads from the udfs segment, while EditAccountUDFs writes to ud-fs.
        /// </summary>
        public Task<HttpOperationResponse<IList<UDFFieldChild>>> GetAccountUdfsWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UDFFieldChild>>("GET", $"api/accounts/{accountId}/udfs", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the same path EditAccountingSettings PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<AccountingSettingsResponse>> GetAccountingSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountingSettingsResponse>("GET", "api/accounting-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter, pageSize and pageNumber all go to the query; each defaults to null.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountResponse>>> GetAccountsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountResponse>>("GET", "api/accounts", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Same filter and paging query as GetAccounts, returning AccountUDFResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<AccountUDFResponse>>> GetAccountsUdfsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AccountUDFResponse>>("GET", "api/accounts-udfs", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning AccrualSettingsResponse.
        /// </summary>
        public Task<HttpOperationResponse<AccrualSettingsResponse>> GetAccrualSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccrualSettingsResponse>("GET", "api/accrual-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<ActionableBillCounts>> GetActionableBillCountsWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ActionableBillCounts>("GET", $"api/specific-widgets/{specificWidgetId}/actionable-bill-counts", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query across all bills, returning BodylineResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<BodylineResponse>>> GetAllBillsBodylinesWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BodylineResponse>>("GET", "api/all-bills-bodylines", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value; no paging is offered.
        /// </summary>
        public Task<HttpOperationResponse<IList<GroupMeterGroupResponse>>> GetAllMeterGroupsWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GroupMeterGroupResponse>>("GET", "api/all-meter-groups", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by meterId; GetOneOtherSavings fetches a single entry.
        /// </summary>
        public Task<HttpOperationResponse<IList<OtherSavingsResponse>>> GetAllOtherSavingsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<OtherSavingsResponse>>("GET", $"api/meters/{meterId}/all-other-savings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by apiKeyId; EditApiKey and DeleteApiKey share this path.
        /// </summary>
        public Task<HttpOperationResponse<ApiKeyResponse>> GetApiKeyWithHttpMessagesAsync(int apiKeyId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ApiKeyResponse>("GET", $"api/api-keys/{apiKeyId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<ApiKeyResponse>>> GetApiKeysWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ApiKeyResponse>>("GET", "api/api-keys", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning ApprovalWorkflowSettings.
        /// </summary>
        public Task<HttpOperationResponse<ApprovalWorkflowSettings>> GetApprovalWorkflowWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ApprovalWorkflowSettings>("GET", "api/approval-workflow", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditAucRanges PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<IList<AucRangeResponse>>> GetAucRangesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AucRangeResponse>>("GET", "api/auc-ranges", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path UpdateAuditSettings PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<AuditSettingsResponse>> GetAuditSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AuditSettingsResponse>("GET", "api/audit-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by batchId; EditBatch and DeleteBatch share this path.
        /// </summary>
        public Task<HttpOperationResponse<BatchResponse>> GetBatchWithHttpMessagesAsync(int batchId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BatchResponse>("GET", $"api/batches/{batchId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning BatchWorkflowSettings.
        /// </summary>
        public Task<HttpOperationResponse<BatchWorkflowSettings>> GetBatchWorkflowWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BatchWorkflowSettings>("GET", "api/batch-workflow", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning BatchResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<BatchResponse>>> GetBatchesWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BatchResponse>>("GET", "api/batches", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Reads under api/benchmark-values, the prefix DeleteBenchmarkValue uses, not the
        /// place-benchmark-values prefix of create and edit.
        /// </summary>
        public Task<HttpOperationResponse<BenchmarkValuesResponse>> GetBenchmarkValuesWithHttpMessagesAsync(int benchmarkIndicator, int placeId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BenchmarkValuesResponse>("GET", $"api/benchmark-values/{benchmarkIndicator}/places/{placeId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by billId; EditBill PUTs to the same path.
        /// </summary>
        public Task<HttpOperationResponse<BillResponse>> GetBillWithHttpMessagesAsync(int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillResponse>("GET", $"api/bills/{billId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// billId fills the path and the reply is a list of BillAccountMeterResponse with actual
        /// figures.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillAccountMeterResponse>>> GetBillAccountMeterActualByBillIdWithHttpMessagesAsync(int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillAccountMeterResponse>>("GET", $"api/bills/{billId}/account-meter-actual-by-bill-id", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same shape as the actual variant with a calendarized path suffix.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillAccountMeterResponse>>> GetBillAccountMeterCalendarizedByBillIdWithHttpMessagesAsync(int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillAccountMeterResponse>>("GET", $"api/bills/{billId}/account-meter-calendarized-by-bill-id", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same shape again with a normalized suffix.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillAccountMeterResponse>>> GetBillAccountMeterNormalizedByBillIdWithHttpMessagesAsync(int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillAccountMeterResponse>>("GET", $"api/bills/{billId}/account-meter-normalized-by-bill-id", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Returns BillAccountMeterStatisticsResponse items rather than BillAccountMeterResponse.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillAccountMeterStatisticsResponse>>> GetBillAccountMeterStatisticsByBillIdWithHttpMessagesAsync(int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillAccountMeterStatisticsResponse>>("GET", $"api/bills/{billId}/account-meter-statistics-by-bill-id", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query across all bills rather than one bill id.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillAccountMeterResponse>>> GetBillAccountMetersActualWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillAccountMeterResponse>>("GET", "api/bill-account-meters-actual", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Calendarized counterpart of the actual list with the same query values.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillAccountMeterResponse>>> GetBillAccountMetersCalendarizedWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillAccountMeterResponse>>("GET", "api/bill-account-meters-calendarized", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Normalized counterpart of the actual list.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillAccountMeterResponse>>> GetBillAccountMetersNormalizedWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillAccountMeterResponse>>("GET", "api/bill-account-meters-normalized", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Statistics counterpart of the list calls.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillAccountMeterStatisticsResponse>>> GetBillAccountMetersStatisticsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillAccountMeterStatisticsResponse>>("GET", "api/bill-account-meters-statistics", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// date is an optional DateTime handed to Q; no path id is used.
        /// </summary>
        public Task<HttpOperationResponse<IList<Activity>>> GetBillActivityWithHttpMessagesAsync(DateTime? date = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<Activity>>("GET", "api/bill-activity", Q(("date", date)), null, customHeaders, cancellationToken);

        /// <summary>
        /// billId fills the path and paging values go to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<BodylineResponse>>> GetBillBodylinesWithHttpMessagesAsync(int billId, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BodylineResponse>>("GET", $"api/bills/{billId}/bodylines", Q(("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query; the count arrives as a
        /// SingleValue.
        /// </summary>
        public Task<HttpOperationResponse<SingleValue>> GetBillCountWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SingleValue>("GET", $"api/specific-widgets/{specificWidgetId}/bill-count", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// accountId fills a capitalized Bills/Accounts/.../Entry path and beginDate goes to the
        /// query.
        /// </summary>
        public Task<HttpOperationResponse<BillEntryResponse>> GetBillEntryDataWithHttpMessagesAsync(int accountId, DateTime? beginDate = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillEntryResponse>("GET", $"api/Bills/Accounts/{accountId}/Entry", Q(("beginDate", beginDate)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Keyed by billId instead of accountId and begin date, returning the same
        /// BillEntryResponse.
        /// </summary>
        public Task<HttpOperationResponse<BillEntryResponse>> GetBillEntryDataByBillIdWithHttpMessagesAsync(int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillEntryResponse>("GET", $"api/bills/{billId}/entry-data-by-bill-id", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same numberOfYears 5, includeVoid and includeAccrual defaults as the account bill
        /// history, keyed by billId.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillHistoryResponse>>> GetBillHistoryWithHttpMessagesAsync(int billId, int? numberOfYears = 5, bool? includeVoid = false, bool? includeAccrual = false, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillHistoryResponse>>("GET", $"api/bills/{billId}/history", Q(("numberOfYears", numberOfYears), ("includeVoid", includeVoid), ("includeAccrual", includeAccrual)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on api/profiles/{profileId}/bill-import, shared with edit and delete.
        /// </summary>
        public Task<HttpOperationResponse<BillImportProfileResponse>> GetBillImportProfileWithHttpMessagesAsync(int profileId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillImportProfileResponse>("GET", $"api/profiles/{profileId}/bill-import", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs on the plural bill-import-profiles path.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillImportProfileResponse>>> GetBillImportProfilesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillImportProfileResponse>>("GET", "api/bill-import-profiles", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids: account, meter and version select the tasks.
        /// </summary>
        public Task<HttpOperationResponse<IList<ChargebackTaskVersionResponse>>> GetBillSplitChargebackTaskByVersionWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ChargebackTaskVersionResponse>>("GET", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/bill-split-chargeback-task-by", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Lives under api/v3/service; ManageBillSplitDetails POSTs to this exact path.
        /// </summary>
        public Task<HttpOperationResponse<BillSplitDetailsResponse>> GetBillSplitDetailsWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillSplitDetailsResponse>("GET", $"api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/Versions/{versionId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same v3 prefix; ManageBillSplitVersionHistory POSTs a version list to this path.
        /// </summary>
        public Task<HttpOperationResponse<IList<DistributionVersionResponse>>> GetBillSplitVersionHistoryWithHttpMessagesAsync(int accountId, int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DistributionVersionResponse>>("GET", $"api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/VersionHistory", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The bare v3 BillSplit path with filter and paging in the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<DistributionVersionResponse>>> GetBillSplitVersionsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DistributionVersionResponse>>("GET", "api/v3/service/BillSplit", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// accountId narrows the v3 BillSplit path to one account.
        /// </summary>
        public Task<HttpOperationResponse<IList<DistributionVersionResponse>>> GetBillSplitsWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DistributionVersionResponse>>("GET", $"api/v3/service/BillSplit/Accounts/{accountId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by billId returning BillViewResponse.
        /// </summary>
        public Task<HttpOperationResponse<BillViewResponse>> GetBillViewWithHttpMessagesAsync(int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillViewResponse>("GET", $"api/bills/{billId}/view", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning BillResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillResponse>>> GetBillsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillResponse>>("GET", "api/bills", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Paging values go to the query but no filter is offered.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillsOverdueFromVendorResponse>>> GetBillsOverdueFromVendorWithHttpMessagesAsync(int specificWidgetId, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillsOverdueFromVendorResponse>>("GET", $"api/specific-widgets/{specificWidgetId}/bills-overdue-from-vendor", Q(("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET counterpart of ManageCalculateBillCost, which POSTs to this path plus /manage.
        /// </summary>
        public Task<HttpOperationResponse<CalculatedBillCostResponse>> GetCalculateBillCostWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CalculatedBillCostResponse>("GET", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/calculate-bill-cost", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET counterpart of ManageCalculateBillDemand.
        /// </summary>
        public Task<HttpOperationResponse<CalculatedBillDemandResponse>> GetCalculateBillDemandWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CalculatedBillDemandResponse>("GET", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/calculate-bill-demand", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids returning CalculatedBillDetailsResponse.
        /// </summary>
        public Task<HttpOperationResponse<CalculatedBillDetailsResponse>> GetCalculateBillDetailsWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CalculatedBillDetailsResponse>("GET", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/calculate-bill-details", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET counterpart of ManageCalculateBillUse.
        /// </summary>
        public Task<HttpOperationResponse<CalculatedBillUseResponse>> GetCalculateBillUseWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CalculatedBillUseResponse>("GET", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/calculate-bill-use", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids selecting the calculated-bill chargeback tasks.
        /// </summary>
        public Task<HttpOperationResponse<IList<ChargebackTaskVersionResponse>>> GetCalculatedBillChargebackTaskByVersionWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ChargebackTaskVersionResponse>>("GET", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/calculated-bill-chargeback-task-by", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Under the v3 CalculatedBill prefix; ManageCalculatedBillVersionHistory POSTs to the same
        /// path.
        /// </summary>
        public Task<HttpOperationResponse<IList<DistributionVersionResponse>>> GetCalculatedBillVersionHistoryWithHttpMessagesAsync(int accountId, int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DistributionVersionResponse>>("GET", $"api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/VersionHistory", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The bare v3 CalculatedBill path with filter and paging in the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<DistributionVersionResponse>>> GetCalculatedBillVersionsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DistributionVersionResponse>>("GET", "api/v3/service/CalculatedBill", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Keyed by meterId under api/meters rather than the v3 account path.
        /// </summary>
        public Task<HttpOperationResponse<IList<DistributionVersionResponse>>> GetCalculatedBillsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DistributionVersionResponse>>("GET", $"api/meters/{meterId}/calculated-bills", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by meterId returning a list of calendarized-use-versus-weather rows.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterCalendarizedUseVsWeatherResponse>>> GetCalendarizedUseVsWeatherDataWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterCalendarizedUseVsWeatherResponse>>("GET", $"api/meters/{meterId}/calendarized-use-vs-weather-data", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestGHGYearlyResponse>> GetCarbonFootprintWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestGHGYearlyResponse>("GET", $"api/specific-widgets/{specificWidgetId}/carbon-footprint", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on api/tasks/{taskId}/chargeback, shared with update and delete.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackTaskResponse>> GetChargebackTaskWithHttpMessagesAsync(int taskId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackTaskResponse>("GET", $"api/tasks/{taskId}/chargeback", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Untyped reply, so the error file has to be read from the HTTP response.
        /// </summary>
        public Task<HttpOperationResponse> GetChargebackTaskErrorFileWithHttpMessagesAsync(int taskId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", $"api/tasks/{taskId}/chargeback-error-file", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning ChargebackTaskResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<ChargebackTaskResponse>>> GetChargebackTasksWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ChargebackTaskResponse>>("GET", "api/chargeback-tasks", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the same path EditChargebackWorkflow and DeleteChargebackWorkflow use.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackWorkflowResponse>> GetChargebackWorkflowWithHttpMessagesAsync(int chargebackWorkflowId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackWorkflowResponse>("GET", $"api/chargeback-workflows/{chargebackWorkflowId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The step id fills the path and an optional billingPeriod goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackWorkflowDigestResponse>> GetChargebackWorkflowDigestWithHttpMessagesAsync(int chargebackWorkflowStepId, int? billingPeriod = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackWorkflowDigestResponse>("GET", $"api/chargeback-workflow-steps/{chargebackWorkflowStepId}/chargeback-workflow-digest", Q(("billingPeriod", billingPeriod)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning ChargebackWorkflowSettings.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackWorkflowSettings>> GetChargebackWorkflowSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackWorkflowSettings>("GET", "api/chargeback-workflow-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the step path shared with the delete step call.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackWorkflowStepChild>> GetChargebackWorkflowStepWithHttpMessagesAsync(int chargebackWorkflowStepId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackWorkflowStepChild>("GET", $"api/chargeback-workflow-steps/{chargebackWorkflowStepId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// chargebackWorkflowType is an optional query string.
        /// </summary>
        public Task<HttpOperationResponse<IList<ChargebackWorkflowStepChild>>> GetChargebackWorkflowStepsWithHttpMessagesAsync(string chargebackWorkflowType = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ChargebackWorkflowStepChild>>("GET", "api/chargeback-workflow-steps", Q(("chargebackWorkflowType", chargebackWorkflowType)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning all chargeback workflows.
        /// </summary>
        public Task<HttpOperationResponse<IList<ChargebackWorkflowResponse>>> GetChargebackWorkflowsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ChargebackWorkflowResponse>>("GET", "api/chargeback-workflows", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning Commodity models.
        /// </summary>
        public Task<HttpOperationResponse<IList<Commodity>>> GetCommoditiesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<Commodity>>("GET", "api/commodities", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// commodityId fills the path and the reply is the Commodity model itself.
        /// </summary>
        public Task<HttpOperationResponse<Commodity>> GetCommodityWithHttpMessagesAsync(int commodityId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<Commodity>("GET", $"api/commodities/{commodityId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 as for the other yearly digests.
        /// </summary>
        public Task<HttpOperationResponse<CommodityDigestActualYearlyResponse>> GetCommodityActualYearlyWithHttpMessagesAsync(int commodityId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CommodityDigestActualYearlyResponse>("GET", $"api/commodities/{commodityId}/actual-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestActualAndCalendarizedMonthlyResponse>> GetCommodityCostWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestActualAndCalendarizedMonthlyResponse>("GET", $"api/specific-widgets/{specificWidgetId}/commodity-cost", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning FilterResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterResponse>>> GetCostAvoidanceFiltersWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterResponse>>("GET", "api/cost-avoidance-filters", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Despite its Get prefix it POSTs, because the FilterEdit list travels as the body;
        /// onlyMetersInCAP defaults to true.
        /// </summary>
        public Task<HttpOperationResponse<GenericCount>> GetCostAvoidanceMeterCountWithHttpMessagesAsync(bool? onlyMetersInCAP = true, IList<FilterEdit> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GenericCount>("POST", "api/cost-avoidance-meter-count", Q(("onlyMetersInCAP", onlyMetersInCAP)), body, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestSavingsYearlyResponse>> GetCostAvoidanceProgramSavingsWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestSavingsYearlyResponse>("GET", $"api/specific-widgets/{specificWidgetId}/cost-avoidance-program-savings", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with an untyped reply; EditCostAvoidanceSettings PUTs to the same path.
        /// </summary>
        public Task<HttpOperationResponse> GetCostAvoidanceSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", "api/cost-avoidance-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by costCenterId.
        /// </summary>
        public Task<HttpOperationResponse<CostCenterResponse>> GetCostCenterWithHttpMessagesAsync(int costCenterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostCenterResponse>("GET", $"api/cost-centers/{costCenterId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 for this monthly digest.
        /// </summary>
        public Task<HttpOperationResponse<CostCenterDigestActualMonthlyResponse>> GetCostCenterActualMonthlyWithHttpMessagesAsync(int costCenterId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostCenterDigestActualMonthlyResponse>("GET", $"api/cost-centers/{costCenterId}/actual-monthly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<CostCenterDigestActualMonthlyResponse>>> GetCostCenterActualMonthlyListWithHttpMessagesAsync(int? numberOfYears = 2, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<CostCenterDigestActualMonthlyResponse>>("GET", "api/cost-center-actual-monthly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Keyed by one costCenterId yet still hands pageSize and pageNumber to the query beside
        /// numberOfYears 4.
        /// </summary>
        public Task<HttpOperationResponse<CostCenterDigestActualYearlyResponse>> GetCostCenterActualYearlyWithHttpMessagesAsync(int costCenterId, int? numberOfYears = 4, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostCenterDigestActualYearlyResponse>("GET", $"api/cost-centers/{costCenterId}/actual-yearly", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<CostCenterDigestActualYearlyResponse>>> GetCostCenterActualYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<CostCenterDigestActualYearlyResponse>>("GET", "api/cost-center-actual-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning CostCenterResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<CostCenterResponse>>> GetCostCentersWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<CostCenterResponse>>("GET", "api/cost-centers", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning Country items.
        /// </summary>
        public Task<HttpOperationResponse<IList<Country>>> GetCountriesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<Country>>("GET", "api/countries", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<CustomerResponse>>> GetCustomersWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<CustomerResponse>>("GET", "api/customers", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by dashboardId.
        /// </summary>
        public Task<HttpOperationResponse<DashboardResponse>> GetDashboardWithHttpMessagesAsync(int dashboardId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<DashboardResponse>("GET", $"api/dashboards/{dashboardId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the share path that EditDashboardShare PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<ShareResponse>> GetDashboardShareWithHttpMessagesAsync(int dashboardId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ShareResponse>("GET", $"api/dashboards/{dashboardId}/share", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the widgets path that EditDashboardWidgets PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<IList<SpecificWidgetResponse>>> GetDashboardWidgetsWithHttpMessagesAsync(int dashboardId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SpecificWidgetResponse>>("GET", $"api/dashboards/{dashboardId}/widgets", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<DashboardResponse>>> GetDashboardsWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DashboardResponse>>("GET", "api/dashboards", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// accountId fills the path and optional startDate and endDate go to the query; a
        /// SingleValue returns.
        /// </summary>
        public Task<HttpOperationResponse<SingleValue>> GetDefaultBillingPeriodWithHttpMessagesAsync(int accountId, DateTime? startDate = default, DateTime? endDate = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SingleValue>("GET", $"api/accounts/{accountId}/default-billing-period", Q(("startDate", startDate), ("endDate", endDate)), null, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a DynamicListRequest body while the paging values go to the query; listTypeId
        /// fills the path.
        /// </summary>
        public Task<HttpOperationResponse<ListResponse>> GetDynamicListWithDataWithHttpMessagesAsync(int listTypeId, int? pageSize = default, int? pageNumber = default, DynamicListRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ListResponse>("POST", $"api/list-types/{listTypeId}/dynamic-list-with-data", Q(("pageSize", pageSize), ("pageNumber", pageNumber)), body, customHeaders, cancellationToken);

        /// <summary>
        /// GET on api/projects/{projectId}/energy.
        /// </summary>
        public Task<HttpOperationResponse<EnergyProjectResponse>> GetEnergyProjectWithHttpMessagesAsync(int projectId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyProjectResponse>("GET", $"api/projects/{projectId}/energy", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The search text is a query value named query.
        /// </summary>
        public Task<HttpOperationResponse<IList<ProjectManagerResponse>>> GetEnergyProjectManagerWithHttpMessagesAsync(string query = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ProjectManagerResponse>>("GET", "api/energy-project-manager", Q(("query", query)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning EnergyProjectType models.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyProjectType>>> GetEnergyProjectTypesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyProjectType>>("GET", "api/energy-project-types", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// placeId fills the path and a list of EnergyProjectResponse returns.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyProjectResponse>>> GetEnergyProjectsForPlaceWithHttpMessagesAsync(int placeId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyProjectResponse>>("GET", $"api/places/{placeId}/energy-projects-for", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning EnergyStarCommodityMeterTypeMapping items.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyStarCommodityMeterTypeMapping>>> GetEnergyStarCommodityMappingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyStarCommodityMeterTypeMapping>>("GET", "api/energy-star-commodity-mappings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 and joins filter and paging in the query; specificWidgetId
        /// fills the path.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyStarPlaceHierarchyResponse>>> GetEnergyStarMultipleBuildingsWithHttpMessagesAsync(int specificWidgetId, int? numberOfYears = 2, string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyStarPlaceHierarchyResponse>>("GET", $"api/specific-widgets/{specificWidgetId}/energy-star-multiple-buildings", Q(("numberOfYears", numberOfYears), ("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// verbose defaults to true and goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarPmProperty>> GetEnergyStarPlaceWithHttpMessagesAsync(int placeId, bool? verbose = true, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarPmProperty>("GET", $"api/places/{placeId}/energy-star", Q(("verbose", verbose)), null, customHeaders, cancellationToken);

        /// <summary>
        /// placeId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyStarPlaceHierarchyResponse>>> GetEnergyStarPlaceHierarchyWithHttpMessagesAsync(int placeId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyStarPlaceHierarchyResponse>>("GET", $"api/places/{placeId}/energy-star-hierarchy", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditEnergyStarPlaceLink PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarPlaceLinkResponse>> GetEnergyStarPlaceLinkWithHttpMessagesAsync(int placeId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarPlaceLinkResponse>("GET", $"api/places/{placeId}/energy-star-link", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarPlaceHierarchyResponse>> GetEnergyStarPlaceMetricsWithHttpMessagesAsync(int placeId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarPlaceHierarchyResponse>("GET", $"api/places/{placeId}/energy-star-metrics", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditEnergyStarSettings PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarSettingsResponse>> GetEnergyStarSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarSettingsResponse>("GET", "api/energy-star-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2; only one EnergyStarPlaceHierarchyResponse returns, not a
        /// list.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarPlaceHierarchyResponse>> GetEnergyStarSingleBuildingWithHttpMessagesAsync(int specificWidgetId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarPlaceHierarchyResponse>("GET", $"api/specific-widgets/{specificWidgetId}/energy-star-single-building", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// submissionBeginPeriod and submissionEndPeriod are required ints that go to the query
        /// with an optional filter.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyStarPlaceSubmissionStatusResponse>>> GetEnergyStarSubmissionStatusListWithHttpMessagesAsync(int submissionBeginPeriod, int submissionEndPeriod, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyStarPlaceSubmissionStatusResponse>>("GET", "api/energy-star-submission-status-list", Q(("submissionBeginPeriod", submissionBeginPeriod), ("submissionEndPeriod", submissionEndPeriod), ("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// energyStarTaskId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarTaskResponse>> GetEnergyStarTaskWithHttpMessagesAsync(int energyStarTaskId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarTaskResponse>("GET", $"api/energy-star-tasks/{energyStarTaskId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning EnergyStarTaskResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyStarTaskResponse>>> GetEnergyStarTasksWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyStarTaskResponse>>("GET", "api/energy-star-tasks", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceDigestEnergyUseIntensity>>> GetEuiChartWidgetDataWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceDigestEnergyUseIntensity>>("GET", $"api/specific-widgets/{specificWidgetId}/eui-chart-widget-data", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// exportMode defaults to "ap", the same default ExportBillProfile uses.
        /// </summary>
        public Task<HttpOperationResponse<ExportWorkflowSettings>> GetExportWorkflowWithHttpMessagesAsync(string exportMode = "ap", Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ExportWorkflowSettings>("GET", "api/export-workflow", Q(("exportMode", exportMode)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs; the ids returned feed UploadFile's fileDataTypeId.
        /// </summary>
        public Task<HttpOperationResponse<IList<FileDataTypeResponse>>> GetFileDataTypesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FileDataTypeResponse>>("GET", "api/file-data-types", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// dataFieldId fills the path; search and paging values go to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterDataResponse>>> GetFilterDataWithHttpMessagesAsync(int dataFieldId, string search = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterDataResponse>>("GET", $"api/data-fields/{dataFieldId}/filter-data", Q(("search", search), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// entityType goes through E before filling the path, matching EditFlag.
        /// </summary>
        public Task<HttpOperationResponse<FlagResponse>> GetFlagWithHttpMessagesAsync(string entityType, int entityId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<FlagResponse>("GET", $"api/flags/{E(entityType)}/entities/{entityId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning FlagTypeChild items.
        /// </summary>
        public Task<HttpOperationResponse<IList<FlagTypeChild>>> GetFlagTypesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FlagTypeChild>>("GET", "api/flag-types", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// meterId fills the path and a list of GHGFactorsResponse returns.
        /// </summary>
        public Task<HttpOperationResponse<IList<GHGFactorsResponse>>> GetGHGMeterFactorsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GHGFactorsResponse>>("GET", $"api/meters/{meterId}/ghg-factors", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// subCodeIndex fills the path.
        /// </summary>
        public Task<HttpOperationResponse<GLSubcodeResponse>> GetGLSubCodeWithHttpMessagesAsync(int subCodeIndex, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GLSubcodeResponse>("GET", $"api/gl-sub-codes/{subCodeIndex}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Reads from gl-sub-code-values, a different prefix from gl-sub-codes; the reply is a list
        /// of plain strings.
        /// </summary>
        public Task<HttpOperationResponse<IList<string>>> GetGLSubCodeValuesWithHttpMessagesAsync(int subCodeIndex, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<string>>("GET", $"api/gl-sub-code-values/{subCodeIndex}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditGLSubCodes PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<IList<GLSubcodeResponse>>> GetGLSubCodesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GLSubcodeResponse>>("GET", "api/gl-sub-codes", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by generalLedgerId.
        /// </summary>
        public Task<HttpOperationResponse<GeneralLedgerResponse>> GetGeneralLedgerWithHttpMessagesAsync(int generalLedgerId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GeneralLedgerResponse>("GET", $"api/general-ledgers/{generalLedgerId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning GeneralLedgerResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<GeneralLedgerResponse>>> GetGeneralLedgersWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GeneralLedgerResponse>>("GET", "api/general-ledgers", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId is the only input; a list of Readings returns.
        /// </summary>
        public Task<HttpOperationResponse<IList<Readings>>> GetIntervalDataWithHttpMessagesAsync(int specificWidgetId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<Readings>>("GET", $"api/specific-widgets/{specificWidgetId}/interval-data", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditLicenseDetails PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<LicenseResponse>> GetLicenseDetailsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<LicenseResponse>("GET", "api/license-details", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditListFilters PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterResponse>>> GetListFiltersWithHttpMessagesAsync(int listId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterResponse>>("GET", $"api/lists/{listId}/filters", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditListShare PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<ShareResponse>> GetListShareWithHttpMessagesAsync(int listId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ShareResponse>("GET", $"api/lists/{listId}/share", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path and paging values go to the query.
        /// </summary>
        public Task<HttpOperationResponse<ListResponse>> GetListWithDataWithHttpMessagesAsync(int listId, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ListResponse>("GET", $"api/lists/{listId}/with-data", Q(("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// listTypeId is an optional query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<ListCreateResponse>>> GetListsWithHttpMessagesAsync(int? listTypeId = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ListCreateResponse>>("GET", "api/lists", Q(("listTypeId", listTypeId)), null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path; each MapPlace carries coordinates and a value.
        /// </summary>
        public Task<HttpOperationResponse<IList<MapPlace>>> GetMapPlacesWithHttpMessagesAsync(int specificWidgetId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MapPlace>>("GET", $"api/specific-widgets/{specificWidgetId}/map-places", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by meterId.
        /// </summary>
        public Task<HttpOperationResponse<MeterResponse>> GetMeterWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterResponse>("GET", $"api/meters/{meterId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2; the reply type also covers calendarized data.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestActualAndCalendarizedMonthlyResponse>> GetMeterActualMonthlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestActualAndCalendarizedMonthlyResponse>("GET", $"api/meters/{meterId}/actual-monthly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestActualAndCalendarizedMonthlyResponse>>> GetMeterActualMonthlyListWithHttpMessagesAsync(int? numberOfYears = 2, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestActualAndCalendarizedMonthlyResponse>>("GET", "api/meter-actual-monthly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestActualAndCalendarizedYearlyResponse>> GetMeterActualYearlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestActualAndCalendarizedYearlyResponse>("GET", $"api/meters/{meterId}/actual-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestActualAndCalendarizedYearlyResponse>>> GetMeterActualYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestActualAndCalendarizedYearlyResponse>>("GET", "api/meter-actual-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Meter-scoped counterpart of GetAccountBillSplitParentDetails.
        /// </summary>
        public Task<HttpOperationResponse<IList<BillSplitParentDetailsResponse>>> GetMeterBillSplitParentDetailsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BillSplitParentDetailsResponse>>("GET", $"api/meters/{meterId}/bill-split-parent-details", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by meterId returning MeterBillResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterBillResponse>>> GetMeterBillsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterBillResponse>>("GET", $"api/meters/{meterId}/bills", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 and the reply type matches the actual monthly call.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestActualAndCalendarizedMonthlyResponse>> GetMeterCalendarizedMonthlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestActualAndCalendarizedMonthlyResponse>("GET", $"api/meters/{meterId}/calendarized-monthly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestActualAndCalendarizedMonthlyResponse>>> GetMeterCalendarizedMonthlyListWithHttpMessagesAsync(int? numberOfYears = 2, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestActualAndCalendarizedMonthlyResponse>>("GET", "api/meter-calendarized-monthly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestCalendarizedTrendResponse>> GetMeterCalendarizedTrendWithHttpMessagesAsync(int meterId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestCalendarizedTrendResponse>("GET", $"api/meters/{meterId}/calendarized-trend", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestActualAndCalendarizedYearlyResponse>> GetMeterCalendarizedYearlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestActualAndCalendarizedYearlyResponse>("GET", $"api/meters/{meterId}/calendarized-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestActualAndCalendarizedYearlyResponse>>> GetMeterCalendarizedYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestActualAndCalendarizedYearlyResponse>>("GET", "api/meter-calendarized-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs on the path CreateMeterCategory posts to.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterCategoryResponse>>> GetMeterCategoriesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterCategoryResponse>>("GET", "api/meter-categories", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Reads from api/categories/{categoryId}/meter, not the api/meter-categories collection
        /// path.
        /// </summary>
        public Task<HttpOperationResponse<MeterCategoryResponse>> GetMeterCategoryWithHttpMessagesAsync(int categoryId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterCategoryResponse>("GET", $"api/categories/{categoryId}/meter", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids select the channel.
        /// </summary>
        public Task<HttpOperationResponse<ChannelResponse>> GetMeterChannelWithHttpMessagesAsync(int meterId, int channelId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChannelResponse>("GET", $"api/meters/{meterId}/channels/{channelId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by meterId on the path CreateMeterChannel posts to.
        /// </summary>
        public Task<HttpOperationResponse<IList<ChannelResponse>>> GetMeterChannelsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ChannelResponse>>("GET", $"api/meters/{meterId}/channels", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestGHGYearlyResponse>> GetMeterGHGYearlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestGHGYearlyResponse>("GET", $"api/meters/{meterId}/ghg-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestGHGYearlyResponse>>> GetMeterGHGYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestGHGYearlyResponse>>("GET", "api/meter-ghg-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by meterGroupId, returning GroupMeterGroupResponse like create and edit.
        /// </summary>
        public Task<HttpOperationResponse<GroupMeterGroupResponse>> GetMeterGroupWithHttpMessagesAsync(int meterGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GroupMeterGroupResponse>("GET", $"api/meter-groups/{meterGroupId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Uses the api/groups prefix with groupId; alwaysLimitByTopmost defaults to false and goes
        /// to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterGroupMemberChild>>> GetMeterGroupMembersWithHttpMessagesAsync(int groupId, bool? alwaysLimitByTopmost = false, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterGroupMemberChild>>("GET", $"api/groups/{groupId}/meter-members", Q(("alwaysLimitByTopmost", alwaysLimitByTopmost)), null, customHeaders, cancellationToken);

        /// <summary>
        /// dataView and chart are required strings; seven optional values join them in the query
        /// and the reply is an untyped object.
        /// </summary>
        public Task<HttpOperationResponse<object>> GetMeterGroupRankingWithHttpMessagesAsync(int groupId, string dataView, string chart, string billingPeriodOption = default, int? startPeriod = default, int? endPeriod = default, int? commodityId = default, bool? highToLowRanking = default, bool? showExcludedMembers = default, bool? showZeroAverages = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<object>("GET", $"api/groups/{groupId}/meter-ranking", Q(("dataView", dataView), ("chart", chart), ("billingPeriodOption", billingPeriodOption), ("startPeriod", startPeriod), ("endPeriod", endPeriod), ("commodityId", commodityId), ("highToLowRanking", highToLowRanking), ("showExcludedMembers", showExcludedMembers), ("showZeroAverages", showZeroAverages)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Meter side of group membership, returning the MeterGroupResponse list
        /// EditMeterGroupMembership also returns.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterGroupResponse>>> GetMeterGroupsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterGroupResponse>>("GET", $"api/meters/{meterId}/groups", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids; ManageMeterLineItems POSTs to the same path.
        /// </summary>
        public Task<HttpOperationResponse<IList<GenericBodylineResponse>>> GetMeterLineItemsWithHttpMessagesAsync(int accountId, int meterId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GenericBodylineResponse>>("GET", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/meter-line-items", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestNormalizedMonthlyResponse>> GetMeterNormalizedMonthlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestNormalizedMonthlyResponse>("GET", $"api/meters/{meterId}/normalized-monthly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestNormalizedMonthlyResponse>>> GetMeterNormalizedMonthlyListWithHttpMessagesAsync(int? numberOfYears = 2, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestNormalizedMonthlyResponse>>("GET", "api/meter-normalized-monthly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestNormalizedYearlyResponse>> GetMeterNormalizedYearlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestNormalizedYearlyResponse>("GET", $"api/meters/{meterId}/normalized-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestNormalizedYearlyResponse>>> GetMeterNormalizedYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestNormalizedYearlyResponse>>("GET", "api/meter-normalized-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// meterId fills the path; each MeterRateResponse carries account, vendor and date range.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterRateResponse>>> GetMeterRatesWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterRateResponse>>("GET", $"api/meters/{meterId}/rates", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestSavingsMonthlyResponse>> GetMeterSavingsMonthlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestSavingsMonthlyResponse>("GET", $"api/meters/{meterId}/savings-monthly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestSavingsMonthlyResponse>>> GetMeterSavingsMonthlyListWithHttpMessagesAsync(int? numberOfYears = 2, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestSavingsMonthlyResponse>>("GET", "api/meter-savings-monthly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<MeterDigestSavingsYearlyResponse>> GetMeterSavingsYearlyWithHttpMessagesAsync(int meterId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterDigestSavingsYearlyResponse>("GET", $"api/meters/{meterId}/savings-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterDigestSavingsYearlyResponse>>> GetMeterSavingsYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterDigestSavingsYearlyResponse>>("GET", "api/meter-savings-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by meterId returning MeterTemplateResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterTemplateResponse>>> GetMeterTemplatesWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterTemplateResponse>>("GET", $"api/meters/{meterId}/templates", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Reads from udfs, while EditMeterUDFs writes to ud-fs.
        /// </summary>
        public Task<HttpOperationResponse<IList<UDFFieldChild>>> GetMeterUdfsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UDFFieldChild>>("GET", $"api/meters/{meterId}/udfs", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning MeterResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterResponse>>> GetMetersWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterResponse>>("GET", "api/meters", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Same query values as GetMeters, returning MeterUDFResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterUDFResponse>>> GetMetersUdfsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterUDFResponse>>("GET", "api/meters-udfs", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path; filter and paging values go to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<MissingBillWidget>>> GetMissingBillsWithHttpMessagesAsync(int specificWidgetId, string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MissingBillWidget>>("GET", $"api/specific-widgets/{specificWidgetId}/missing-bills", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestActualAndCalendarizedMonthlyResponse>> GetMonthlyCostTrendWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestActualAndCalendarizedMonthlyResponse>("GET", $"api/specific-widgets/{specificWidgetId}/monthly-cost-trend", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Same reply type and inputs as the cost trend, on a use-trend path.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestActualAndCalendarizedMonthlyResponse>> GetMonthlyUseTrendWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestActualAndCalendarizedMonthlyResponse>("GET", $"api/specific-widgets/{specificWidgetId}/monthly-use-trend", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceCost>>> GetMostExpensiveBuildingsWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceCost>>("GET", $"api/specific-widgets/{specificWidgetId}/most-expensive-buildings", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Meter counterpart of the most expensive buildings call.
        /// </summary>
        public Task<HttpOperationResponse<IList<MeterCost>>> GetMostExpensiveMetersWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MeterCost>>("GET", $"api/specific-widgets/{specificWidgetId}/most-expensive-meters", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning NotificationResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<NotificationResponse>>> GetNotificationsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<NotificationResponse>>("GET", "api/notifications", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// The path gains a /one suffix beyond the edit and delete path for the same entry.
        /// </summary>
        public Task<HttpOperationResponse<OtherSavingsResponse>> GetOneOtherSavingsWithHttpMessagesAsync(int meterId, int otherSavingsId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<OtherSavingsResponse>("GET", $"api/meters/{meterId}/other-savings/{otherSavingsId}/one", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs; the logo arrives as a SingleValue.
        /// </summary>
        public Task<HttpOperationResponse<SingleValue>> GetOrganizationLogoWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SingleValue>("GET", "api/organization-logo", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs on the path CreateOtherSavingsCategory posts to.
        /// </summary>
        public Task<HttpOperationResponse<IList<OtherSavingsCategory>>> GetOtherSavingsCategoriesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<OtherSavingsCategory>>("GET", "api/other-savings-categories", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// pmUserName is an optional query value.
        /// </summary>
        public Task<HttpOperationResponse<AccountConnectionStatusResponse>> GetPMConnectionStatusWithHttpMessagesAsync(string pmUserName = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountConnectionStatusResponse>("GET", "api/pm-connection-status", Q(("pmUserName", pmUserName)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestActualAndCalendarizedMonthlyResponse>> GetPlaceActualMonthlyWithHttpMessagesAsync(int placeId, int? numberOfYears = 2, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestActualAndCalendarizedMonthlyResponse>("GET", $"api/places/{placeId}/actual-monthly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 2; the paging values default to null like the default-valued
        /// ones elsewhere.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceDigestActualAndCalendarizedMonthlyResponse>>> GetPlaceActualMonthlyListWithHttpMessagesAsync(int? numberOfYears = 2, int? pageSize = null, int? pageNumber = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceDigestActualAndCalendarizedMonthlyResponse>>("GET", "api/place-actual-monthly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestActualAndCalendarizedYearlyResponse>> GetPlaceActualYearlyWithHttpMessagesAsync(int placeId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestActualAndCalendarizedYearlyResponse>("GET", $"api/places/{placeId}/actual-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceDigestActualAndCalendarizedYearlyResponse>>> GetPlaceActualYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceDigestActualAndCalendarizedYearlyResponse>>("GET", "api/place-actual-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning BenchmarkCategoryResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<BenchmarkCategoryResponse>>> GetPlaceBenchmarkCategoriesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<BenchmarkCategoryResponse>>("GET", "api/place-benchmark-categories", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditPlaceBenchmarkSettings PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<BenchmarkSettingsResponse>> GetPlaceBenchmarkSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BenchmarkSettingsResponse>("GET", "api/place-benchmark-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestActualAndCalendarizedYearlyResponse>> GetPlaceCalendarizedYearlyWithHttpMessagesAsync(int placeId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestActualAndCalendarizedYearlyResponse>("GET", $"api/places/{placeId}/calendarized-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceDigestActualAndCalendarizedYearlyResponse>>> GetPlaceCalendarizedYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceDigestActualAndCalendarizedYearlyResponse>>("GET", "api/place-calendarized-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestNormalizedYearlyResponse>> GetPlaceNormalizedYearlyWithHttpMessagesAsync(int placeId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestNormalizedYearlyResponse>("GET", $"api/places/{placeId}/normalized-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceDigestNormalizedYearlyResponse>>> GetPlaceNormalizedYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceDigestNormalizedYearlyResponse>>("GET", "api/place-normalized-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<PlaceDigestSavingsYearlyResponse>> GetPlaceSavingsYearlyWithHttpMessagesAsync(int placeId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<PlaceDigestSavingsYearlyResponse>("GET", $"api/places/{placeId}/savings-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4 alongside the paging values.
        /// </summary>
        public Task<HttpOperationResponse<IList<PlaceDigestSavingsYearlyResponse>>> GetPlaceSavingsYearlyListWithHttpMessagesAsync(int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PlaceDigestSavingsYearlyResponse>>("GET", "api/place-savings-yearly-list", Q(("numberOfYears", numberOfYears), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// includeOnlyUnlinked defaults to false and verbose to true; both go to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyStarPmProperty>>> GetPortfolioManagerPropertiesWithHttpMessagesAsync(bool? includeOnlyUnlinked = false, bool? verbose = true, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyStarPmProperty>>("GET", "api/portfolio-manager-properties", Q(("includeOnlyUnlinked", includeOnlyUnlinked), ("verbose", verbose)), null, customHeaders, cancellationToken);

        /// <summary>
        /// pmPropertyId is a long, not an int, and fills the path; verbose defaults to true.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarPmProperty>> GetPortfolioManagerPropertyWithHttpMessagesAsync(long pmPropertyId, bool? verbose = true, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarPmProperty>("GET", $"api/pm-properties/{pmPropertyId}/portfolio-manager-property", Q(("verbose", verbose)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Same long property id and the includeOnlyUnlinked and verbose defaults of the property
        /// list call.
        /// </summary>
        public Task<HttpOperationResponse<IList<EnergyStarPmMeter>>> GetPortfolioManagerPropertyMetersWithHttpMessagesAsync(long pmPropertyId, bool? includeOnlyUnlinked = false, bool? verbose = true, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<EnergyStarPmMeter>>("GET", $"api/pm-properties/{pmPropertyId}/portfolio-manager-property-meters", Q(("includeOnlyUnlinked", includeOnlyUnlinked), ("verbose", verbose)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Despite its Get prefix it POSTs, because the ListIds selection travels in the body.
        /// </summary>
        public Task<HttpOperationResponse<MoveBillsDestination>> GetPossibleDestinationAccountsWithHttpMessagesAsync(ListIds body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MoveBillsDestination>("POST", "api/possible-destination-accounts", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by accountId returning MoveBillsDestination.
        /// </summary>
        public Task<HttpOperationResponse<MoveBillsDestination>> GetPossibleDestinationAccountsForAccountListWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MoveBillsDestination>("GET", $"api/accounts/{accountId}/possible-destination-for-account-list", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by listId returning MoveBillsDestination.
        /// </summary>
        public Task<HttpOperationResponse<MoveBillsDestination>> GetPossibleDestinationAccountsForListWithHttpMessagesAsync(int listId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MoveBillsDestination>("GET", $"api/lists/{listId}/possible-destination-accounts-for", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<PrimaryUseResponse>>> GetPrimaryUsesWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<PrimaryUseResponse>>("GET", "api/primary-uses", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by rateId.
        /// </summary>
        public Task<HttpOperationResponse<RateResponse>> GetRateWithHttpMessagesAsync(int rateId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RateResponse>("GET", $"api/rates/{rateId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<RateDigestActualYearlyResponse>> GetRateActualYearlyWithHttpMessagesAsync(int rateId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RateDigestActualYearlyResponse>("GET", $"api/rates/{rateId}/actual-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by rateId returning UnitResponse.
        /// </summary>
        public Task<HttpOperationResponse<UnitResponse>> GetRateUnitWithHttpMessagesAsync(int rateId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UnitResponse>("GET", $"api/rates/{rateId}/unit", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids select the version.
        /// </summary>
        public Task<HttpOperationResponse<RateVersionResponse>> GetRateVersionWithHttpMessagesAsync(int rateId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RateVersionResponse>("GET", $"api/rates/{rateId}/versions/{versionId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the versions path CreateRateVersion posts to.
        /// </summary>
        public Task<HttpOperationResponse<IList<RateVersionResponse>>> GetRateVersionsWithHttpMessagesAsync(int rateId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<RateVersionResponse>>("GET", $"api/rates/{rateId}/versions", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning RateResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<RateResponse>>> GetRatesWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<RateResponse>>("GET", "api/rates", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on api/profiles/{profileId}/reading-import.
        /// </summary>
        public Task<HttpOperationResponse<ReadingImportProfileResponse>> GetReadingImportProfileWithHttpMessagesAsync(int profileId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReadingImportProfileResponse>("GET", $"api/profiles/{profileId}/reading-import", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning all reading import profiles.
        /// </summary>
        public Task<HttpOperationResponse<IList<ReadingImportProfileResponse>>> GetReadingImportProfilesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ReadingImportProfileResponse>>("GET", "api/reading-import-profiles", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by reportDistributionId.
        /// </summary>
        public Task<HttpOperationResponse<ReportDistributionDetailsResponse>> GetReportDistributionWithHttpMessagesAsync(int reportDistributionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReportDistributionDetailsResponse>("GET", $"api/report-distributions/{reportDistributionId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by reportDistributionId returning FilterResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterResponse>>> GetReportDistributionFiltersWithHttpMessagesAsync(int reportDistributionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterResponse>>("GET", $"api/report-distributions/{reportDistributionId}/filters", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// reportDistributionLogId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<ReportDistributionLogDetailsResponse>> GetReportDistributionLogDetailsWithHttpMessagesAsync(int reportDistributionLogId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReportDistributionLogDetailsResponse>("GET", $"api/report-distribution-logs/{reportDistributionLogId}/details", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// includeInProgress defaults to false and goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<ReportDistributionLogResponse>>> GetReportDistributionLogsWithHttpMessagesAsync(bool? includeInProgress = false, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ReportDistributionLogResponse>>("GET", "api/report-distribution-logs", Q(("includeInProgress", includeInProgress)), null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<ReportDistributionDetailsResponse>>> GetReportDistributionsWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ReportDistributionDetailsResponse>>("GET", "api/report-distributions", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditReportFilters PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterResponse>>> GetReportFiltersWithHttpMessagesAsync(int specificReportId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterResponse>>("GET", $"api/specific-reports/{specificReportId}/report-filters", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by reportGroupId.
        /// </summary>
        public Task<HttpOperationResponse<ReportGroupResponse>> GetReportGroupWithHttpMessagesAsync(int reportGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ReportGroupResponse>("GET", $"api/report-groups/{reportGroupId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning all report groups.
        /// </summary>
        public Task<HttpOperationResponse<IList<ReportGroupResponse>>> GetReportGroupsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ReportGroupResponse>>("GET", "api/report-groups", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by specificReportId returning ShareResponse.
        /// </summary>
        public Task<HttpOperationResponse<ShareResponse>> GetReportSharingDetailsWithHttpMessagesAsync(int specificReportId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ShareResponse>("GET", $"api/specific-reports/{specificReportId}/report-sharing-details", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning schedule type items.
        /// </summary>
        public Task<HttpOperationResponse<IList<ReportSubscriptionScheduleTypeResponse>>> GetReportSubscriptionScheduleTypesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<ReportSubscriptionScheduleTypeResponse>>("GET", "api/report-subscription-schedule-types", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The route id parameter is named id.
        /// </summary>
        public Task<HttpOperationResponse<RouteResponse>> GetRouteWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RouteResponse>("GET", $"api/routes/{id}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Uses api/route-details/{id}, a separate prefix from api/routes.
        /// </summary>
        public Task<HttpOperationResponse<RouteDetailsResponse>> GetRouteDetailsWithHttpMessagesAsync(int id, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<RouteDetailsResponse>("GET", $"api/route-details/{id}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning all routes.
        /// </summary>
        public Task<HttpOperationResponse<IList<RouteResponse>>> GetRoutesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<RouteResponse>>("GET", "api/routes", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<RouteMeterChannelLatestReadingResponse>>> GetRoutesWithMetersChannelsLatestReadingWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<RouteMeterChannelLatestReadingResponse>>("GET", "api/routes-with-meters-channels-latest-reading", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning AdjustedCostTypeResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<AdjustedCostTypeResponse>>> GetSavingsAdjustedCostTypeListWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AdjustedCostTypeResponse>>("GET", "api/savings-adjusted-cost-type-list", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids: meterId and billId select the savings record.
        /// </summary>
        public Task<HttpOperationResponse<SavingsMeterBillResponse>> GetSavingsMeterBillWithHttpMessagesAsync(int meterId, int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SavingsMeterBillResponse>("GET", $"api/meters/{meterId}/bills/{billId}/savings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same two ids with a savings-daily suffix.
        /// </summary>
        public Task<HttpOperationResponse<SavingsMeterBillDailyResponse>> GetSavingsMeterBillDailyWithHttpMessagesAsync(int meterId, int billId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SavingsMeterBillDailyResponse>("GET", $"api/meters/{meterId}/bills/{billId}/savings-daily", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 5 here, not 2 or 4.
        /// </summary>
        public Task<HttpOperationResponse<IList<SavingsMeterBillResponse>>> GetSavingsMeterBillListWithHttpMessagesAsync(int meterId, int? numberOfYears = 5, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SavingsMeterBillResponse>>("GET", $"api/meters/{meterId}/savings-bill-list", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on api/tasks/{taskId}/savings returning CostAvoidanceTask.
        /// </summary>
        public Task<HttpOperationResponse<CostAvoidanceTask>> GetSavingsTaskWithHttpMessagesAsync(int taskId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CostAvoidanceTask>("GET", $"api/tasks/{taskId}/savings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Filter and paging query returning CostAvoidanceTask items.
        /// </summary>
        public Task<HttpOperationResponse<IList<CostAvoidanceTask>>> GetSavingsTasksWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<CostAvoidanceTask>>("GET", "api/savings-tasks", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// limit defaults to 10 and goes to the query with the search text.
        /// </summary>
        public Task<HttpOperationResponse<SearchResponse>> GetSearchResultWithHttpMessagesAsync(string query = default, int? limit = 10, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SearchResponse>("GET", "api/search", Q(("query", query), ("limit", limit)), null, customHeaders, cancellationToken);

        /// <summary>
        /// type and filter go to the query; the reply is a plain string.
        /// </summary>
        public Task<HttpOperationResponse<string>> GetSetupSheetWithHttpMessagesAsync(string type = default, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<string>("GET", "api/setup-sheet", Q(("type", type), ("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// type is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterResponse>>> GetSetupSheetFiltersWithHttpMessagesAsync(string type = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterResponse>>("GET", "api/setup-sheet-filters", Q(("type", type)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids; EditSpecialAdjustment shares this path.
        /// </summary>
        public Task<HttpOperationResponse<SpecialAdjustmentResponse>> GetSpecialAdjustmentWithHttpMessagesAsync(int meterId, int specialAdjustmentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecialAdjustmentResponse>("GET", $"api/meters/{meterId}/special-adjustments/{specialAdjustmentId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning SpecialAdjustmentMethod items.
        /// </summary>
        public Task<HttpOperationResponse<IList<SpecialAdjustmentMethod>>> GetSpecialAdjustmentMethodsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SpecialAdjustmentMethod>>("GET", "api/special-adjustment-methods", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning SpecialAdjustmentType items.
        /// </summary>
        public Task<HttpOperationResponse<IList<SpecialAdjustmentType>>> GetSpecialAdjustmentTypesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SpecialAdjustmentType>>("GET", "api/special-adjustment-types", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path CreateSpecialAdjustment posts to.
        /// </summary>
        public Task<HttpOperationResponse<IList<SpecialAdjustmentResponse>>> GetSpecialAdjustmentsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SpecialAdjustmentResponse>>("GET", $"api/meters/{meterId}/special-adjustments", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by specificReportId.
        /// </summary>
        public Task<HttpOperationResponse<SpecificReportResponse>> GetSpecificReportWithHttpMessagesAsync(int specificReportId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecificReportResponse>("GET", $"api/specific-reports/{specificReportId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<SpecificReportResponse>>> GetSpecificReportsWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SpecificReportResponse>>("GET", "api/specific-reports", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// The reply is a list of AdminSettingsResponse, unlike the single SystemSettingsResponse
        /// of the -new path.
        /// </summary>
        public Task<HttpOperationResponse<IList<AdminSettingsResponse>>> GetSystemSettingsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AdminSettingsResponse>>("GET", "api/system-settings", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on the path EditSystemSettingsNew PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<SystemSettingsResponse>> GetSystemSettingsNewWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SystemSettingsResponse>("GET", "api/system-settings-new", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<TagResponse>>> GetTagsWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<TagResponse>>("GET", "api/tags", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// taskGuid is a Guid filling api/tasks/{...}, the same position EditTask fills with an
        /// int.
        /// </summary>
        public Task<HttpOperationResponse<TaskResponse>> GetTaskWithHttpMessagesAsync(Guid taskGuid, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<TaskResponse>("GET", $"api/tasks/{taskGuid}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Untyped reply, so the output file has to be read from the HTTP response.
        /// </summary>
        public Task<HttpOperationResponse> GetTaskOutputFileWithHttpMessagesAsync(Guid taskGuid, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", $"api/tasks/{taskGuid}/output-file", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two-type SendAsync adds GetTasksHeaders to the result; taskTypeCode joins filter and
        /// paging in the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<TaskResponse>, GetTasksHeaders>> GetTasksWithHttpMessagesAsync(string taskTypeCode = default, string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<TaskResponse>, GetTasksHeaders>("GET", "api/tasks", Q(("taskTypeCode", taskTypeCode), ("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by templateId.
        /// </summary>
        public Task<HttpOperationResponse<TemplateResponse>> GetTemplateWithHttpMessagesAsync(int templateId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<TemplateResponse>("GET", $"api/templates/{templateId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids select the version.
        /// </summary>
        public Task<HttpOperationResponse<TemplateVersion>> GetTemplateVersionWithHttpMessagesAsync(int templateId, int versionId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<TemplateVersion>("GET", $"api/templates/{templateId}/versions/{versionId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by templateId returning TemplateVersion items.
        /// </summary>
        public Task<HttpOperationResponse<IList<TemplateVersion>>> GetTemplateVersionsWithHttpMessagesAsync(int templateId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<TemplateVersion>>("GET", $"api/templates/{templateId}/versions", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two-type SendAsync adds GetTemplatesHeaders to the result.
        /// </summary>
        public Task<HttpOperationResponse<IList<TemplateResponse>, GetTemplatesHeaders>> GetTemplatesWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<TemplateResponse>, GetTemplatesHeaders>("GET", "api/templates", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning TimeZoneResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<TimeZoneResponse>>> GetTimeZonesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<TimeZoneResponse>>("GET", "api/time-zones", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by udfId.
        /// </summary>
        public Task<HttpOperationResponse<UDFResponse>> GetUDFWithHttpMessagesAsync(int udfId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UDFResponse>("GET", $"api/udfs/{udfId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// The collection path uses ud-fs while the single-item path uses udfs.
        /// </summary>
        public Task<HttpOperationResponse<IList<UDFResponse>>> GetUDFsWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UDFResponse>>("GET", "api/ud-fs", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<Unit>>> GetUnitsWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<Unit>>("GET", "api/units", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// classCode, nounCode and unitTypeCode each default to the literal text "( null )", not a
        /// null reference, so that text is handed to Q unless overridden.
        /// </summary>
        public Task<HttpOperationResponse<IList<UnitChild>>> GetUnitsByCommodityWithHttpMessagesAsync(int commodityId, string classCode = "( null )", string nounCode = "( null )", string unitTypeCode = "( null )", Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UnitChild>>("GET", $"api/commodities/{commodityId}/units-by", Q(("classCode", classCode), ("nounCode", nounCode), ("unitTypeCode", unitTypeCode)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by userId.
        /// </summary>
        public Task<HttpOperationResponse<UserResponse>> GetUserWithHttpMessagesAsync(int userId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UserResponse>("GET", $"api/users/{userId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning FilterResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<FilterResponse>>> GetUserDefinedAutoMeterGroupFiltersWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<FilterResponse>>("GET", "api/user-defined-auto-meter-group-filters", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by userGroupId.
        /// </summary>
        public Task<HttpOperationResponse<UserGroupResponse>> GetUserGroupWithHttpMessagesAsync(int userGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UserGroupResponse>("GET", $"api/user-groups/{userGroupId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by userGroupId returning UserChild items.
        /// </summary>
        public Task<HttpOperationResponse<IList<UserChild>>> GetUserGroupMembersWithHttpMessagesAsync(int userGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UserChild>>("GET", $"api/user-groups/{userGroupId}/members", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two-type SendAsync adds GetUserGroupsHeaders to the result.
        /// </summary>
        public Task<HttpOperationResponse<IList<UserGroupResponse>, GetUserGroupsHeaders>> GetUserGroupsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UserGroupResponse>, GetUserGroupsHeaders>("GET", "api/user-groups", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by userRoleId.
        /// </summary>
        public Task<HttpOperationResponse<SystemUserRoleResponse>> GetUserRoleWithHttpMessagesAsync(int userRoleId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SystemUserRoleResponse>("GET", $"api/user-roles/{userRoleId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning all user roles.
        /// </summary>
        public Task<HttpOperationResponse<IList<SystemUserRoleResponse>>> GetUserRolesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SystemUserRoleResponse>>("GET", "api/user-roles", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<UserResponse>>> GetUsersWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UserResponse>>("GET", "api/users", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by vendorId.
        /// </summary>
        public Task<HttpOperationResponse<VendorResponse>> GetVendorWithHttpMessagesAsync(int vendorId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<VendorResponse>("GET", $"api/vendors/{vendorId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// numberOfYears defaults to 4.
        /// </summary>
        public Task<HttpOperationResponse<VendorDigestActualYearlyResponse>> GetVendorActualYearlyWithHttpMessagesAsync(int vendorId, int? numberOfYears = 4, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<VendorDigestActualYearlyResponse>("GET", $"api/vendors/{vendorId}/actual-yearly", Q(("numberOfYears", numberOfYears)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by vendorId returning VendorContractResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<VendorContractResponse>>> GetVendorContractsWithHttpMessagesAsync(int vendorId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<VendorContractResponse>>("GET", $"api/vendors/{vendorId}/contracts", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Reads from udfs, while EditVendorUDFs writes to ud-fs.
        /// </summary>
        public Task<HttpOperationResponse<IList<UDFFieldChild>>> GetVendorUdfsWithHttpMessagesAsync(int vendorId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<UDFFieldChild>>("GET", $"api/vendors/{vendorId}/udfs", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two-type SendAsync adds GetVendorsHeaders to the result.
        /// </summary>
        public Task<HttpOperationResponse<IList<VendorResponse>, GetVendorsHeaders>> GetVendorsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<VendorResponse>, GetVendorsHeaders>("GET", "api/vendors", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Two-type SendAsync adds GetVendorsUdfsHeaders to the result.
        /// </summary>
        public Task<HttpOperationResponse<IList<VendorUDFResponse>, GetVendorsUdfsHeaders>> GetVendorsUdfsWithHttpMessagesAsync(string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<VendorUDFResponse>, GetVendorsUdfsHeaders>("GET", "api/vendors-udfs", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning WeatherStationResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<WeatherStationResponse>>> GetWeatherStationsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<WeatherStationResponse>>("GET", "api/weather-stations", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET keyed by webhookId.
        /// </summary>
        public Task<HttpOperationResponse<WebhookResponse>> GetWebhookWithHttpMessagesAsync(int webhookId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookResponse>("GET", $"api/webhooks/{webhookId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning WebhookEventTypeChild items.
        /// </summary>
        public Task<HttpOperationResponse<IList<WebhookEventTypeChild>>> GetWebhookEventTypesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<WebhookEventTypeChild>>("GET", "api/webhook-event-types", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids select the log entry.
        /// </summary>
        public Task<HttpOperationResponse<WebhookLogDetailsResponse>> GetWebhookLogDetailsWithHttpMessagesAsync(int webhookId, int webhookLogId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookLogDetailsResponse>("GET", $"api/webhooks/{webhookId}/webhook-logs/{webhookLogId}/log-details", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two-type SendAsync adds GetWebhookLogsHeaders; webhookId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<IList<WebhookLogResponse>, GetWebhookLogsHeaders>> GetWebhookLogsWithHttpMessagesAsync(int webhookId, string filter = default, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<WebhookLogResponse>, GetWebhookLogsHeaders>("GET", $"api/webhooks/{webhookId}/logs", Q(("filter", filter), ("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// filter is the only query value.
        /// </summary>
        public Task<HttpOperationResponse<IList<WebhookResponse>>> GetWebhooksWithHttpMessagesAsync(string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<WebhookResponse>>("GET", "api/webhooks", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning WidgetResponse items.
        /// </summary>
        public Task<HttpOperationResponse<IList<WidgetResponse>>> GetWidgetsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<WidgetResponse>>("GET", "api/widgets", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// GET on api/workflow, the path EditWorkflow PUTs to.
        /// </summary>
        public Task<HttpOperationResponse<WorkflowSettingsResponse>> GetWorkflowWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WorkflowSettingsResponse>("GET", "api/workflow", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// An account's ancestry is returned as HierarchicalCostCenters.
        /// </summary>
        public Task<HttpOperationResponse<HierarchicalCostCenters>> HierarchicalAncestryAccountsWithHttpMessagesAsync(int accountId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<HierarchicalCostCenters>("GET", $"api/hierarchical/accounts/{accountId}/ancestry", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same reply type as the account ancestry, keyed by costCenterId.
        /// </summary>
        public Task<HttpOperationResponse<HierarchicalCostCenters>> HierarchicalAncestryCostCentersWithHttpMessagesAsync(int costCenterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<HierarchicalCostCenters>("GET", $"api/hierarchical/cost-centers/{costCenterId}/ancestry", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// A meter's ancestry is returned as HierarchicalPlaces.
        /// </summary>
        public Task<HttpOperationResponse<HierarchicalPlaces>> HierarchicalAncestryMetersWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<HierarchicalPlaces>("GET", $"api/hierarchical/meters/{meterId}/ancestry", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Same reply type as the meter ancestry, keyed by placeId.
        /// </summary>
        public Task<HttpOperationResponse<HierarchicalPlaces>> HierarchicalAncestryPlacesWithHttpMessagesAsync(int placeId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<HierarchicalPlaces>("GET", $"api/hierarchical/places/{placeId}/ancestry", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Without the ancestry suffix the same cost center id returns HierarchicalCostCenters from
        /// a different path.
        /// </summary>
        public Task<HttpOperationResponse<HierarchicalCostCenters>> HierarchicalCostCenterWithHttpMessagesAsync(int costCenterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<HierarchicalCostCenters>("GET", $"api/hierarchical/cost-centers/{costCenterId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Without the ancestry suffix the same place id returns HierarchicalPlaces from a
        /// different path.
        /// </summary>
        public Task<HttpOperationResponse<HierarchicalPlaces>> HierarchicalPlaceWithHttpMessagesAsync(int placeId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<HierarchicalPlaces>("GET", $"api/hierarchical/places/{placeId}", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// WeatherImportSettings body in, WeatherImportResult out.
        /// </summary>
        public Task<HttpOperationResponse<WeatherImportResult>> ImportWeatherDataWithHttpMessagesAsync(WeatherImportSettings body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WeatherImportResult>("POST", "api/weather-data/import", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body and an untyped reply; meterGroupId alone selects the group.
        /// </summary>
        public Task<HttpOperationResponse> IncludeAllMeterGroupMemberInChartsWithHttpMessagesAsync(int meterGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/meter-groups/{meterGroupId}/all-member-in-charts/include", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no inputs whose reply is an untyped object.
        /// </summary>
        public Task<HttpOperationResponse<object>> InstallReportsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<object>("POST", "api/reports/install", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> ListExportWithHttpMessagesAsync(int listId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/lists/{listId}/export", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// LoginRequest body in, LoginResponse out.
        /// </summary>
        public Task<HttpOperationResponse<LoginResponse>> LoginWithHttpMessagesAsync(LoginRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<LoginResponse>("POST", "api/login", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no inputs and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> LogoutWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/logout", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no inputs and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> MakeFactorLinksWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/factor-links/make", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a list of GenericBodylineRequest to the path GetAccountLineItems reads.
        /// </summary>
        public Task<HttpOperationResponse<IList<GenericBodylineResponse>>> ManageAccountLineItemsWithHttpMessagesAsync(int accountId, int meterId, int versionId, IList<GenericBodylineRequest> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GenericBodylineResponse>>("POST", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/account-line-items", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs to the v3 path GetBillSplitDetails reads.
        /// </summary>
        public Task<HttpOperationResponse<BillSplitDetailsResponse>> ManageBillSplitDetailsWithHttpMessagesAsync(int accountId, int meterId, int versionId, BillSplitDetailsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillSplitDetailsResponse>("POST", $"api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/Versions/{versionId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a list of DistributionVersionManage to the v3 version history path.
        /// </summary>
        public Task<HttpOperationResponse<IList<DistributionVersionResponse>>> ManageBillSplitVersionHistoryWithHttpMessagesAsync(int accountId, int meterId, IList<DistributionVersionManage> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DistributionVersionResponse>>("POST", $"api/v3/service/BillSplit/Accounts/{accountId}/Meters/{meterId}/VersionHistory", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Adds /manage to the GetCalculateBillCost path.
        /// </summary>
        public Task<HttpOperationResponse<CalculatedBillCostResponse>> ManageCalculateBillCostWithHttpMessagesAsync(int accountId, int meterId, int versionId, CalculatedBillCostRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CalculatedBillCostResponse>("POST", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/calculate-bill-cost/manage", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Adds /manage to the GetCalculateBillDemand path.
        /// </summary>
        public Task<HttpOperationResponse<CalculatedBillDemandResponse>> ManageCalculateBillDemandWithHttpMessagesAsync(int accountId, int meterId, int versionId, CalculatedBillDemandRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CalculatedBillDemandResponse>("POST", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/calculate-bill-demand/manage", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Adds /manage to the GetCalculateBillUse path.
        /// </summary>
        public Task<HttpOperationResponse<CalculatedBillUseResponse>> ManageCalculateBillUseWithHttpMessagesAsync(int accountId, int meterId, int versionId, CalculatedBillUseRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<CalculatedBillUseResponse>("POST", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/calculate-bill-use/manage", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a list of DistributionVersionManage to the v3 CalculatedBill version history path.
        /// </summary>
        public Task<HttpOperationResponse<IList<DistributionVersionResponse>>> ManageCalculatedBillVersionHistoryWithHttpMessagesAsync(int accountId, int meterId, IList<DistributionVersionManage> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<DistributionVersionResponse>>("POST", $"api/v3/service/CalculatedBill/Accounts/{accountId}/Meters/{meterId}/VersionHistory", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a list of GenericBodylineRequest to the path GetMeterLineItems reads.
        /// </summary>
        public Task<HttpOperationResponse<IList<GenericBodylineResponse>>> ManageMeterLineItemsWithHttpMessagesAsync(int accountId, int meterId, int versionId, IList<GenericBodylineRequest> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<GenericBodylineResponse>>("POST", $"api/accounts/{accountId}/meters/{meterId}/versions/{versionId}/meter-line-items", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with two path ids and a ManualAdjustmentRequest body; the reply is untyped.
        /// </summary>
        public Task<HttpOperationResponse> ManualAdjustmentWithHttpMessagesAsync(int meterId, int billId, ManualAdjustmentRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("PUT", $"api/meters/{meterId}/bills/{billId}/adjustment/manual", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs returning Me; UpdateMe PUTs to the same path.
        /// </summary>
        public Task<HttpOperationResponse<Me>> MeMethodWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<Me>("GET", "api/me", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Two-type SendAsync adds MeterBillListHeaders; meterId fills the path and paging goes to
        /// the query.
        /// </summary>
        public Task<HttpOperationResponse<ListResponse, MeterBillListHeaders>> MeterBillListWithHttpMessagesAsync(int meterId, int? pageSize = default, int? pageNumber = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ListResponse, MeterBillListHeaders>("GET", $"api/meters/{meterId}/bill-list", Q(("pageSize", pageSize), ("pageNumber", pageNumber)), null, customHeaders, cancellationToken);

        /// <summary>
        /// Meter-scoped twin of the account approve call with the same body type.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> MeterBillListApproveWithHttpMessagesAsync(int meterId, ListActionApprove body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/meters/{meterId}/bill-list-approve", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Meter-scoped twin of the account custom action.
        /// </summary>
        public Task<HttpOperationResponse<WebhookLogDetailsResponse>> MeterBillListCustomActionWithHttpMessagesAsync(int meterId, ListActionCustom body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookLogDetailsResponse>("POST", $"api/meters/{meterId}/bill-list-custom-action", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE with only meterId; the reply is BillDeleteActionResult.
        /// </summary>
        public Task<HttpOperationResponse<BillDeleteActionResult>> MeterBillListDeleteBillsWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillDeleteActionResult>("DELETE", $"api/meters/{meterId}/bill-list-delete-bills", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// Untyped reply, so the export has to be read from the HTTP response.
        /// </summary>
        public Task<HttpOperationResponse> MeterBillListExcelExportWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/meters/{meterId}/bill-list-excel-export", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// BillExportOptions body with an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> MeterBillListExportWithHttpMessagesAsync(int meterId, BillExportOptions body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/meters/{meterId}/bill-list-export", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Meter-scoped twin of the account export hold.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> MeterBillListExportHoldWithHttpMessagesAsync(int meterId, ListActionExportHold body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/meters/{meterId}/bill-list-export-hold", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Meter-scoped twin of the account unexport with the same BillUnexportOptions body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> MeterBillListUnexportWithHttpMessagesAsync(int meterId, BillUnexportOptions body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/meters/{meterId}/bill-list-unexport", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Meter-scoped twin of the account void.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> MeterBillListVoidWithHttpMessagesAsync(int meterId, ListActionVoid body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/meters/{meterId}/bill-list-void", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body; the reply is a plain string.
        /// </summary>
        public Task<HttpOperationResponse<System.String>> MeterExportHistoricalBillListWithHttpMessagesAsync(int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<System.String>("POST", $"api/meters/{meterId}/export-historical-bill-list", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// specificWidgetId fills the path and filter goes to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<MonthlyCAPTrend>>> MonthlyCAPTrendMethodWithHttpMessagesAsync(int specificWidgetId, string filter = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<MonthlyCAPTrend>>("GET", $"api/specific-widgets/{specificWidgetId}/monthly-cap-trend", Q(("filter", filter)), null, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with the target parent cost center in the path and the moved ids as a list body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> MoveAccountWithHttpMessagesAsync(int parentCostCenterId, IList<int?> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/parent-cost-centers/{parentCostCenterId}/account/move", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no path id; the BillActionMove body holds the move.
        /// </summary>
        public Task<HttpOperationResponse> MoveBillsToAccountWithHttpMessagesAsync(BillActionMove body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("PUT", "api/bills-to-account/move", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// accountId fills the path and BillActionMoveList is the body.
        /// </summary>
        public Task<HttpOperationResponse> MoveBillsToAccountFromAccountListWithHttpMessagesAsync(int accountId, BillActionMoveList body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("PUT", $"api/accounts/{accountId}/bills-to-from-account-list/move", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path with the same BillActionMoveList body.
        /// </summary>
        public Task<HttpOperationResponse> MoveBillsToAccountFromListWithHttpMessagesAsync(int listId, BillActionMoveList body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("PUT", $"api/lists/{listId}/bills-to-account-from/move", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Same shape as MoveAccount: parent cost center id in the path, ids in the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> MoveCostCenterWithHttpMessagesAsync(int parentCostCenterId, IList<int?> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/parent-cost-centers/{parentCostCenterId}/cost-center/move", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// parentPlaceId fills the path and the meter ids form the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> MoveMeterWithHttpMessagesAsync(int parentPlaceId, IList<int?> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/parent-places/{parentPlaceId}/meter/move", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Same shape as MoveMeter with place ids in the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> MovePlaceWithHttpMessagesAsync(int parentPlaceId, IList<int?> body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/parent-places/{parentPlaceId}/place/move", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a BatchCreate body to api/batch/open, singular, while other batch calls use
        /// api/batches.
        /// </summary>
        public Task<HttpOperationResponse<BatchResponse>> OpenBatchWithHttpMessagesAsync(BatchCreate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BatchResponse>("POST", "api/batch/open", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a raw string and the reply a Setup model.
        /// </summary>
        public Task<HttpOperationResponse<Setup>> PostSetupSheetWithHttpMessagesAsync(string body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<Setup>("POST", "api/setup-sheet/post", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// filter goes to the query and the AccrualProcessorRequest body holds the run settings; a
        /// GuidResponse returns.
        /// </summary>
        public Task<HttpOperationResponse<GuidResponse>> ProcessAccrualsWithHttpMessagesAsync(string filter = default, AccrualProcessorRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GuidResponse>("POST", "api/accruals/process", Q(("filter", filter)), body, customHeaders, cancellationToken);

        /// <summary>
        /// BillActionCustom body in, WebhookLogDetailsResponse out.
        /// </summary>
        public Task<HttpOperationResponse<WebhookLogDetailsResponse>> ProcessBillCustomActionWithHttpMessagesAsync(BillActionCustom body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookLogDetailsResponse>("POST", "api/bill-custom-action/process", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body; webhookId alone selects the action.
        /// </summary>
        public Task<HttpOperationResponse<WebhookLogDetailsResponse>> ProcessCustomAppActionWithHttpMessagesAsync(int webhookId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<WebhookLogDetailsResponse>("POST", $"api/webhooks/{webhookId}/custom-app-action/process", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no inputs and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> ProcessReportSubscriptionsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/report-subscriptions/process", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// ReadingImportRequest body in, GuidResponse out, as for BillImport.
        /// </summary>
        public Task<HttpOperationResponse<GuidResponse>> ReadingImportWithHttpMessagesAsync(ReadingImportRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GuidResponse>("POST", "api/reading-import", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no inputs and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> RecalculateAllUserMeterAutoGroupsMembershipWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/all-user-meter-auto-groups-membership/recalculate", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no inputs and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> RecalculateChargebackFlagsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/chargeback-flags/recalculate", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body; meterGroupId fills the path and GroupMeterGroupResponse returns.
        /// </summary>
        public Task<HttpOperationResponse<GroupMeterGroupResponse>> RecalculateUserMeterAutoGroupMemebershipWithHttpMessagesAsync(int meterGroupId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<GroupMeterGroupResponse>("POST", $"api/meter-groups/{meterGroupId}/user-meter-auto-group-memebership/recalculate", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// DELETE with routeId and meterId both in the path, the reverse of AddMeter.
        /// </summary>
        public Task<HttpOperationResponse> RemoveMeterWithHttpMessagesAsync(int routeId, int meterId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", $"api/routes/{routeId}/meters/{meterId}/remove", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no body and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> ResetListWithHttpMessagesAsync(int listId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/lists/{listId}/reset", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// accountId fills the path and ListActionReverse is the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> ReverseAccountBillListWithHttpMessagesAsync(int accountId, ListActionReverse body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/accounts/{accountId}/bill-list/reverse", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path with the same ListActionReverse body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> ReverseBillListWithHttpMessagesAsync(int listId, ListActionReverse body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/lists/{listId}/bill/reverse", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// No path id; the BillReversalRequest body holds the selection.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> ReverseBillsWithHttpMessagesAsync(BillReversalRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", "api/bills/reverse", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// meterId fills the path with the same ListActionReverse body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> ReverseMeterBillListWithHttpMessagesAsync(int meterId, ListActionReverse body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/meters/{meterId}/bill-list/reverse", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The QuickReport body is the whole input; the reply is untyped.
        /// </summary>
        public Task<HttpOperationResponse> RunQuickReportWithHttpMessagesAsync(QuickReport body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/quick-report/run", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// format is an optional query value; the reply is untyped.
        /// </summary>
        public Task<HttpOperationResponse> RunReportWithHttpMessagesAsync(int specificReportId, string format = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/specific-reports/{specificReportId}/report/run", Q(("format", format)), null, customHeaders, cancellationToken);

        /// <summary>
        /// GET with no inputs and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> RunReportDistributionsWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("GET", "api/report-distributions/run", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// query and includeInactiveAccounts go to the query.
        /// </summary>
        public Task<HttpOperationResponse<IList<SearchAccountMeterBillEntry>>> SearchAccountsWithHttpMessagesAsync(string query = default, bool? includeInactiveAccounts = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<SearchAccountMeterBillEntry>>("GET", "api/accounts/search", Q(("query", query), ("includeInactiveAccounts", includeInactiveAccounts)), null, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no path id; AccountAuditEnable is the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> SetAccountAuditExclusionWithHttpMessagesAsync(AccountAuditEnable body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", "api/account-audit-exclusion/set", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// accountId fills the path and ListActionAccrualExclusion is the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> SetAccountBillListAccrualExclusionWithHttpMessagesAsync(int accountId, ListActionAccrualExclusion body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/accounts/{accountId}/bill-list-accrual-exclusion/set", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no path id; BillAccrualExclusionRequest is the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> SetBillAccrualExclusionWithHttpMessagesAsync(BillAccrualExclusionRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", "api/bill-accrual-exclusion/set", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path with the same ListActionAccrualExclusion body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> SetBillListAccrualExclusionWithHttpMessagesAsync(int listId, ListActionAccrualExclusion body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/lists/{listId}/bill-accrual-exclusion/set", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// meterId fills the path with the same ListActionAccrualExclusion body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> SetMeterBillListAccrualExclusionWithHttpMessagesAsync(int meterId, ListActionAccrualExclusion body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/meters/{meterId}/bill-list-accrual-exclusion/set", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Returns UpdatedOnlyResult, not UpdateResult; vendorId fills the path.
        /// </summary>
        public Task<HttpOperationResponse<UpdatedOnlyResult>> SetVendorAccountsAuditExclusionWithHttpMessagesAsync(int vendorId, VendorAuditEnable body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdatedOnlyResult>("PUT", $"api/vendors/{vendorId}/accounts-audit-exclusion/set", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a ShareRequest, while the dashboard and list share edits PUT the same type.
        /// </summary>
        public Task<HttpOperationResponse<ShareResponse>> ShareSavedReportWithHttpMessagesAsync(int specificReportId, ShareRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ShareResponse>("POST", $"api/specific-reports/{specificReportId}/saved-report/share", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path; ChargebackProcessorSettingsForSplits is the body.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackTaskResponse>> SplitBillListWithHttpMessagesAsync(int listId, ChargebackProcessorSettingsForSplits body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackTaskResponse>("POST", $"api/lists/{listId}/bill/split", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUTs a ToggleVisible body and returns the SpecificReportResponse.
        /// </summary>
        public Task<HttpOperationResponse<SpecificReportResponse>> ToggleSharedReportVisibilityWithHttpMessagesAsync(int specificReportId, ToggleVisible body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<SpecificReportResponse>("PUT", $"api/specific-reports/{specificReportId}/shared-report-visibility/toggle", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path with BillUnexportOptions as the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> UnexportBillListWithHttpMessagesAsync(int listId, BillUnexportOptions body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/lists/{listId}/bill/unexport", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body type is BillUnexport, not the BillUnexportOptions used by list-based unexport.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> UnexportBillsWithHttpMessagesAsync(BillUnexport body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", "api/bills/unexport", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// billExportGuid is a string passed through E, unlike GetTask, which takes a Guid.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> UnexportBillsByGuidWithHttpMessagesAsync(string billExportGuid, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/bill-exports/{E(billExportGuid)}/bills-by-guid/unexport", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// deleteData defaults to false and goes to the query.
        /// </summary>
        public Task<HttpOperationResponse> UnlinkOwnerFromPortfolioManagerWithHttpMessagesAsync(bool? deleteData = false, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("DELETE", "api/owner-from-portfolio-manager/unlink", Q(("deleteData", deleteData)), null, customHeaders, cancellationToken);

        /// <summary>
        /// A DELETE that carries the place ids as a JSON list body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> UnlinkPlacesAndChildMetersFromEnergyStarWithHttpMessagesAsync(IList<int?> body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("DELETE", "api/places-and-child-meters-from-energy-star/unlink", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with two path ids and the AccountAlertRequest body shared with creation.
        /// </summary>
        public Task<HttpOperationResponse<AccountAlertResponse>> UpdateAccountAlertWithHttpMessagesAsync(int accountId, int alertId, AccountAlertRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AccountAlertResponse>("PUT", $"api/accounts/{accountId}/alerts/{alertId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// accountId fills the path and BillHeaderUpdate is the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> UpdateAccountBillListHeadersWithHttpMessagesAsync(int accountId, BillHeaderUpdate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/accounts/{accountId}/bill-list-headers", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// templateId fills the path and the account meter ids form the body.
        /// </summary>
        public Task<HttpOperationResponse> UpdateAccountMetersLatestTemplateWithHttpMessagesAsync(int templateId, IList<int?> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("PUT", $"api/templates/{templateId}/account-meters-latest", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with no path id; AuditSettingsRequest is the body.
        /// </summary>
        public Task<HttpOperationResponse<AuditSettingsResponse>> UpdateAuditSettingsWithHttpMessagesAsync(AuditSettingsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<AuditSettingsResponse>("PUT", "api/audit-settings", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path with the same BillHeaderUpdate body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> UpdateBillListHeadersWithHttpMessagesAsync(int listId, BillHeaderUpdate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/lists/{listId}/bill-headers", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT on api/tasks/{taskId}/chargeback with a ChargebackTaskRequest body.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackTaskResponse>> UpdateChargebackTaskWithHttpMessagesAsync(int taskId, ChargebackTaskRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<ChargebackTaskResponse>("PUT", $"api/tasks/{taskId}/chargeback", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with an EnergyStarPlaceMetricsRequest body; the reply is an EnergyStarTaskResponse.
        /// </summary>
        public Task<HttpOperationResponse<EnergyStarTaskResponse>> UpdateEnergyStarMetricsWithHttpMessagesAsync(EnergyStarPlaceMetricsRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<EnergyStarTaskResponse>("PUT", "api/energy-star-metrics", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT whose PlaceSubmissionTypeRequest body defaults to null.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> UpdateEnergyStarSubmissionTypeWithHttpMessagesAsync(PlaceSubmissionTypeRequest body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", "api/energy-star-submission-type", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT to api/me with a MeRequest body; the reply is the same Me type MeMethod reads.
        /// </summary>
        public Task<HttpOperationResponse<Me>> UpdateMeWithHttpMessagesAsync(MeRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<Me>("PUT", "api/me", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// meterId fills the path with the same BillHeaderUpdate body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> UpdateMeterBillListHeadersWithHttpMessagesAsync(int meterId, BillHeaderUpdate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("PUT", $"api/meters/{meterId}/bill-list-headers", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Two path ids plus a GroupMemberRequest body; MeterGroupMemberChild returns.
        /// </summary>
        public Task<HttpOperationResponse<MeterGroupMemberChild>> UpdateMeterGroupMemberWithHttpMessagesAsync(int meterGroupId, int meterId, GroupMemberRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<MeterGroupMemberChild>("PUT", $"api/meter-groups/{meterGroupId}/meters/{meterId}/member", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Three path ids under api/place-benchmark-values plus a single BenchmarkValueRequest.
        /// </summary>
        public Task<HttpOperationResponse<BenchmarkValuesResponse>> UpdatePlaceBenchmarkValueWithHttpMessagesAsync(int benchmarkIndicator, int placeId, int placeBenchmarkId, BenchmarkValueRequest body = null, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BenchmarkValuesResponse>("PUT", $"api/place-benchmark-values/{benchmarkIndicator}/places/{placeId}/place-benchmarks/{placeBenchmarkId}", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// The body is a list of AdminSettingsRequest and a list of AdminSettingsResponse returns.
        /// </summary>
        public Task<HttpOperationResponse<IList<AdminSettingsResponse>>> UpdateSystemSettingsWithHttpMessagesAsync(IList<AdminSettingsRequest> body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<IList<AdminSettingsResponse>>("PUT", "api/system-settings", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// PUT with a RollupUnitUpdate body; the reply is a TaskResponse.
        /// </summary>
        public Task<HttpOperationResponse<TaskResponse>> UpdateUseRollupUnitsWithHttpMessagesAsync(RollupUnitUpdate body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<TaskResponse>("PUT", "api/use-rollup-units", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// POST with no inputs and an untyped reply.
        /// </summary>
        public Task<HttpOperationResponse> UpgradeWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", "api/upgrade", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// fileName goes to the query, the raw string is the body and a string returns.
        /// </summary>
        public Task<HttpOperationResponse<string>> UploadFileWithHttpMessagesAsync(int fileDataTypeId, string fileName = default, string body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<string>("POST", $"api/file-data-types/{fileDataTypeId}/file/upload", Q(("fileName", fileName)), body, customHeaders, cancellationToken);

        /// <summary>
        /// Adds /void to the accrual task path; DeleteAccrualTask uses the same path without it.
        /// </summary>
        public Task<HttpOperationResponse> VoidAccrualTaskWithHttpMessagesAsync(int taskId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/tasks/{taskId}/accrual/void", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// listId fills the path with ListActionVoid as the body.
        /// </summary>
        public Task<HttpOperationResponse<UpdateResult>> VoidBillListWithHttpMessagesAsync(int listId, ListActionVoid body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<UpdateResult>("POST", $"api/lists/{listId}/bill/void", null, body, customHeaders, cancellationToken);

        /// <summary>
        /// Adds /void to the chargeback task path.
        /// </summary>
        public Task<HttpOperationResponse> VoidChargebackTaskWithHttpMessagesAsync(int taskId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/tasks/{taskId}/chargeback/void", null, null, customHeaders, cancellationToken);

        /// <summary>
        /// billingPeriod is optional and goes to the query, as in the delete step call.
        /// </summary>
        public Task<HttpOperationResponse> VoidChargebackWorkflowStepsWithHttpMessagesAsync(int chargebackWorkflowStepId, int? billingPeriod = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync("POST", $"api/chargeback-workflow-steps/{chargebackWorkflowStepId}/void", Q(("billingPeriod", billingPeriod)), null, customHeaders, cancellationToken);

        /// <summary>
        /// POSTs a BillImportProfileRequest with no path id; EditBillImportProfile PUTs the same
        /// type by id.
        /// </summary>
        public Task<HttpOperationResponse<BillImportProfileResponse>> WriteBillImportProfileWithHttpMessagesAsync(BillImportProfileRequest body = default, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default)
            => SendAsync<BillImportProfileResponse>("POST", "api/bill-import-profile/write", null, body, customHeaders, cancellationToken);
    }
}
