/*
 * Wraps the operations of IPriveLixApi in extension methods that hide the HTTP envelope. Each
 * async method awaits the matching WithHttpMessagesAsync call, passes null for custom headers and
 * returns only the deserialized Body. Each synchronous method blocks on its async twin. The
 * response object is disposed, by a using block or an explicit Dispose, before the caller receives
 * the model, so callers never see status codes or headers from these methods. The calls cover cost
 * center moves and yearly or monthly actual digests, countries, customers, dashboards with their
 * widgets, sharing and visibility, energy projects with their types and managers, and ENERGY STAR
 * Portfolio Manager properties, meters, submission statuses and tasks.
 */
using PriveLix.Sdk.Models;
using Microsoft.Rest;
using System.Collections.Generic;

namespace PriveLix.Sdk
{
    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// Sends the ids in body along with parentCostCenterId and returns the UpdateResult body.
        /// The list element type is int?, so null entries are forwarded as they stand. Omitting
        /// body sends null, and this wrapper does not check it.
        /// </summary>
        public static async System.Threading.Tasks.Task<PriveLix.Sdk.Models.UpdateResult> MoveCostCenterAsync(this IPriveLixApi operations, int parentCostCenterId, System.Collections.Generic.IList<int?> body = default(System.Collections.Generic.IList<int?>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) lets the continuation resume on a thread-pool thread instead
            // of the captured synchronization context. The synchronous wrappers in this class
            // block on these tasks, and that would deadlock on a single-threaded UI or classic
            // ASP.NET context if the continuation needed that context. The null argument means no
            // extra request headers.
            using (var _result = await operations.MoveCostCenterWithHttpMessagesAsync(parentCostCenterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                // Body is read inside the using block and returned. Disposing the response
                // afterwards releases the HTTP request and response messages, but the already
                // deserialized model stays usable.
                return _result.Body;
            }
        }

        /// <summary>
        /// Blocks the calling thread with GetAwaiter().GetResult(), which rethrows the original
        /// exception instead of wrapping it in an AggregateException. No cancellation token can be
        /// given, so the call runs until it completes or fails. numberOfYears defaults to 4, and
        /// pageSize and pageNumber default to null.
        /// </summary>
        public static IList<CostCenterDigestActualYearlyResponse> GetCostCenterActualYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // Arguments are passed positionally in the same order as the async signature. All
            // three are int?, so the compiler would not catch a swap.
            return operations.GetCostCenterActualYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The optional values reach the service unchanged. The default of 4 applies only when the
        /// argument is omitted: a caller who passes null explicitly sends null, not 4.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<CostCenterDigestActualYearlyResponse>> GetCostCenterActualYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Order is numberOfYears, pageSize, pageNumber, then null headers and the token.
            // Reordering these int? arguments would compile but silently exchange their meanings.
            using (var _result = await operations.GetCostCenterActualYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Single cost center form of the yearly digest. It requires costCenterId, keeps the list
        /// defaults (4 years, no paging values) and still forwards pageSize and pageNumber even
        /// though it returns one object rather than a list.
        /// </summary>
        public static CostCenterDigestActualYearlyResponse GetCostCenterActualYearly(this IPriveLixApi operations, int costCenterId, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // Blocks on the async form with the same argument order and without a cancellation
            // token.
            return operations.GetCostCenterActualYearlyAsync(costCenterId, numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns one CostCenterDigestActualYearlyResponse instead of a list. Apart from that, the
        /// async form behaves like GetCostCenterActualYearlyListAsync.
        /// </summary>
        public static async System.Threading.Tasks.Task<CostCenterDigestActualYearlyResponse> GetCostCenterActualYearlyAsync(this IPriveLixApi operations, int costCenterId, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // costCenterId goes first, ahead of the three optional int? values, which keep their
            // list order.
            using (var _result = await operations.GetCostCenterActualYearlyWithHttpMessagesAsync(costCenterId, numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Monthly digests default to 2 years instead of the 4 used by the yearly calls. For
        /// example, omitting numberOfYears sends 2 here but 4 from GetCostCenterActualYearlyList.
        /// </summary>
        public static IList<CostCenterDigestActualMonthlyResponse> GetCostCenterActualMonthlyList(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            return operations.GetCostCenterActualMonthlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Async monthly list with the same paging parameters as the yearly list. Only the
        /// numberOfYears default differs.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<CostCenterDigestActualMonthlyResponse>> GetCostCenterActualMonthlyListAsync(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Forwarded positionally: numberOfYears, pageSize, pageNumber, null headers, token.
            using (var _result = await operations.GetCostCenterActualMonthlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Unlike its yearly counterpart, the single cost center monthly call takes no paging
        /// arguments. Only costCenterId and numberOfYears (default 2) are forwarded.
        /// </summary>
        public static CostCenterDigestActualMonthlyResponse GetCostCenterActualMonthly(this IPriveLixApi operations, int costCenterId, int? numberOfYears = 2)
        {
            return operations.GetCostCenterActualMonthlyAsync(costCenterId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The async form matches the sync one: costCenterId, numberOfYears defaulting to 2, and a
        /// cancellation token that defaults to none.
        /// </summary>
        public static async System.Threading.Tasks.Task<CostCenterDigestActualMonthlyResponse> GetCostCenterActualMonthlyAsync(this IPriveLixApi operations, int costCenterId, int? numberOfYears = 2, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Only four values are forwarded here because this operation has no paging parameters.
            using (var _result = await operations.GetCostCenterActualMonthlyWithHttpMessagesAsync(costCenterId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Takes no inputs and blocks until the country list arrives or the call throws.
        /// </summary>
        public static IList<Country> GetCountries(this IPriveLixApi operations)
        {
            return operations.GetCountriesAsync().GetAwaiter().GetResult();
        }

        public static async System.Threading.Tasks.Task<IList<Country>> GetCountriesAsync(this IPriveLixApi operations, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // With nothing to send, only the null headers argument and the token are forwarded.
            using (var _result = await operations.GetCountriesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// filter defaults to null and is passed through untouched. This wrapper does not decide
        /// how the string is interpreted.
        /// </summary>
        public static IList<CustomerResponse> GetCustomers(this IPriveLixApi operations, string filter = default(string))
        {
            return operations.GetCustomersAsync(filter).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the customer list body. An explicit null filter and an omitted one send the same
        /// value.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<CustomerResponse>> GetCustomersAsync(this IPriveLixApi operations, string filter = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetCustomersWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Same filter pattern as GetCustomers, applied to dashboards.
        /// </summary>
        public static IList<DashboardResponse> GetDashboards(this IPriveLixApi operations, string filter = default(string))
        {
            return operations.GetDashboardsAsync(filter).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Forwards filter, null headers and the token, then returns the dashboard list.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<DashboardResponse>> GetDashboardsAsync(this IPriveLixApi operations, string filter = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetDashboardsWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// body defaults to null, so CreateDashboard() with no argument still issues the request.
        /// This wrapper does not validate the body.
        /// </summary>
        public static DashboardResponse CreateDashboard(this IPriveLixApi operations, DashboardCreate body = default(DashboardCreate))
        {
            return operations.CreateDashboardAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the created dashboard as the service reports it. Use the id from this result for
        /// later GetDashboard, EditDashboard or CopyDashboard calls.
        /// </summary>
        public static async System.Threading.Tasks.Task<DashboardResponse> CreateDashboardAsync(this IPriveLixApi operations, DashboardCreate body = default(DashboardCreate), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.CreateDashboardWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Blocks on GetDashboardAsync for a single dashboard by id.
        /// </summary>
        public static DashboardResponse GetDashboard(this IPriveLixApi operations, int dashboardId)
        {
            return operations.GetDashboardAsync(dashboardId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the single DashboardResponse body for dashboardId.
        /// </summary>
        public static async System.Threading.Tasks.Task<DashboardResponse> GetDashboardAsync(this IPriveLixApi operations, int dashboardId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetDashboardWithHttpMessagesAsync(dashboardId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Sends the DashboardEdit body for dashboardId and returns the updated dashboard. A null
        /// body is forwarded unchanged.
        /// </summary>
        public static DashboardResponse EditDashboard(this IPriveLixApi operations, int dashboardId, DashboardEdit body = default(DashboardEdit))
        {
            return operations.EditDashboardAsync(dashboardId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Forwards dashboardId before the body. The result is the dashboard after the edit, not
        /// the input echoed back.
        /// </summary>
        public static async System.Threading.Tasks.Task<DashboardResponse> EditDashboardAsync(this IPriveLixApi operations, int dashboardId, DashboardEdit body = default(DashboardEdit), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.EditDashboardWithHttpMessagesAsync(dashboardId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// The void result still blocks until the delete finishes and rethrows any failure from the
        /// async form.
        /// </summary>
        public static void DeleteDashboard(this IPriveLixApi operations, int dashboardId)
        {
            operations.DeleteDashboardAsync(dashboardId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// There is no Body to return, so the awaited response is disposed immediately instead of
        /// being held in a using block. If the call throws, no response object exists, so there is
        /// nothing to dispose.
        /// </summary>
        public static async System.Threading.Tasks.Task DeleteDashboardAsync(this IPriveLixApi operations, int dashboardId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            (await operations.DeleteDashboardWithHttpMessagesAsync(dashboardId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Copies dashboardId using the DashboardCopy body and returns the new dashboard. The
        /// returned id can differ from the one passed in.
        /// </summary>
        public static DashboardResponse CopyDashboard(this IPriveLixApi operations, int dashboardId, DashboardCopy body = default(DashboardCopy))
        {
            return operations.CopyDashboardAsync(dashboardId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Same forwarding shape as EditDashboardAsync: id, body, null headers, token.
        /// </summary>
        public static async System.Threading.Tasks.Task<DashboardResponse> CopyDashboardAsync(this IPriveLixApi operations, int dashboardId, DashboardCopy body = default(DashboardCopy), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.CopyDashboardWithHttpMessagesAsync(dashboardId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Blocks on GetDashboardWidgetsAsync and returns the widget list for one dashboard.
        /// </summary>
        public static IList<SpecificWidgetResponse> GetDashboardWidgets(this IPriveLixApi operations, int dashboardId)
        {
            return operations.GetDashboardWidgetsAsync(dashboardId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the list of SpecificWidgetResponse items belonging to dashboardId.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<SpecificWidgetResponse>> GetDashboardWidgetsAsync(this IPriveLixApi operations, int dashboardId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetDashboardWidgetsWithHttpMessagesAsync(dashboardId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Adds one widget described by a WidgetCreate and returns that single widget, not the
        /// whole list.
        /// </summary>
        public static SpecificWidgetResponse AddWidget(this IPriveLixApi operations, int dashboardId, WidgetCreate body = default(WidgetCreate))
        {
            return operations.AddWidgetAsync(dashboardId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// A null body is forwarded as is, and the result is the created widget.
        /// </summary>
        public static async System.Threading.Tasks.Task<SpecificWidgetResponse> AddWidgetAsync(this IPriveLixApi operations, int dashboardId, WidgetCreate body = default(WidgetCreate), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.AddWidgetWithHttpMessagesAsync(dashboardId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Sends every WidgetEdit in one request and returns a list of widgets. A null list is
        /// forwarded unchanged.
        /// </summary>
        public static IList<SpecificWidgetResponse> EditDashboardWidgets(this IPriveLixApi operations, int dashboardId, IList<WidgetEdit> body = default(IList<WidgetEdit>))
        {
            return operations.EditDashboardWidgetsAsync(dashboardId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Batch counterpart of AddWidgetAsync: the body and the result are both lists.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<SpecificWidgetResponse>> EditDashboardWidgetsAsync(this IPriveLixApi operations, int dashboardId, IList<WidgetEdit> body = default(IList<WidgetEdit>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.EditDashboardWidgetsWithHttpMessagesAsync(dashboardId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Reads the sharing settings of a dashboard as a ShareResponse.
        /// </summary>
        public static ShareResponse GetDashboardShare(this IPriveLixApi operations, int dashboardId)
        {
            return operations.GetDashboardShareAsync(dashboardId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the ShareResponse body for dashboardId.
        /// </summary>
        public static async System.Threading.Tasks.Task<ShareResponse> GetDashboardShareAsync(this IPriveLixApi operations, int dashboardId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetDashboardShareWithHttpMessagesAsync(dashboardId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Sends a ShareRequest for dashboardId and returns the resulting ShareResponse. This is
        /// the same model GetDashboardShare reads, so the two can be compared directly.
        /// </summary>
        public static ShareResponse EditDashboardShare(this IPriveLixApi operations, int dashboardId, ShareRequest body = default(ShareRequest))
        {
            return operations.EditDashboardShareAsync(dashboardId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Forwards dashboardId, the share body, null headers and the token.
        /// </summary>
        public static async System.Threading.Tasks.Task<ShareResponse> EditDashboardShareAsync(this IPriveLixApi operations, int dashboardId, ShareRequest body = default(ShareRequest), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.EditDashboardShareWithHttpMessagesAsync(dashboardId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Sends a ToggleVisible body and returns the whole DashboardResponse rather than just the
        /// visibility value.
        /// </summary>
        public static DashboardResponse DashboardActionVisible(this IPriveLixApi operations, int dashboardId, ToggleVisible body = default(ToggleVisible))
        {
            return operations.DashboardActionVisibleAsync(dashboardId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Same id-then-body forwarding as the other dashboard edits.
        /// </summary>
        public static async System.Threading.Tasks.Task<DashboardResponse> DashboardActionVisibleAsync(this IPriveLixApi operations, int dashboardId, ToggleVisible body = default(ToggleVisible), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.DashboardActionVisibleWithHttpMessagesAsync(dashboardId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Blocks on GetEnergyProjectAsync for one project by projectId.
        /// </summary>
        public static EnergyProjectResponse GetEnergyProject(this IPriveLixApi operations, int projectId)
        {
            return operations.GetEnergyProjectAsync(projectId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the EnergyProjectResponse body for projectId.
        /// </summary>
        public static async System.Threading.Tasks.Task<EnergyProjectResponse> GetEnergyProjectAsync(this IPriveLixApi operations, int projectId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetEnergyProjectWithHttpMessagesAsync(projectId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Edits the project and returns it as the service reports it after the change.
        /// </summary>
        public static EnergyProjectResponse EditEnergyProject(this IPriveLixApi operations, int projectId, EnergyProjectEdit body = default(EnergyProjectEdit))
        {
            return operations.EditEnergyProjectAsync(projectId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// A null EnergyProjectEdit body is forwarded without checks.
        /// </summary>
        public static async System.Threading.Tasks.Task<EnergyProjectResponse> EditEnergyProjectAsync(this IPriveLixApi operations, int projectId, EnergyProjectEdit body = default(EnergyProjectEdit), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.EditEnergyProjectWithHttpMessagesAsync(projectId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Blocks until the project delete completes and rethrows any failure.
        /// </summary>
        public static void DeleteEnergyProject(this IPriveLixApi operations, int projectId)
        {
            operations.DeleteEnergyProjectAsync(projectId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Disposes the body-less response right after the await, as DeleteDashboardAsync does.
        /// </summary>
        public static async System.Threading.Tasks.Task DeleteEnergyProjectAsync(this IPriveLixApi operations, int projectId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            (await operations.DeleteEnergyProjectWithHttpMessagesAsync(projectId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Creates a project from an EnergyProjectCreate body and returns the new project.
        /// </summary>
        public static EnergyProjectResponse CreateEnergyProject(this IPriveLixApi operations, EnergyProjectCreate body = default(EnergyProjectCreate))
        {
            return operations.CreateEnergyProjectAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Forwards only the body, null headers and the token, because a new project has no id yet.
        /// </summary>
        public static async System.Threading.Tasks.Task<EnergyProjectResponse> CreateEnergyProjectAsync(this IPriveLixApi operations, EnergyProjectCreate body = default(EnergyProjectCreate), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.CreateEnergyProjectWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Lists the energy project types without any filter or paging.
        /// </summary>
        public static IList<EnergyProjectType> GetEnergyProjectTypes(this IPriveLixApi operations)
        {
            return operations.GetEnergyProjectTypesAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the IList&lt;EnergyProjectType&gt; body.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<EnergyProjectType>> GetEnergyProjectTypesAsync(this IPriveLixApi operations, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetEnergyProjectTypesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns an EnergyProjectType directly, the same model GetEnergyProjectTypes lists, not a
        /// separate response type.
        /// </summary>
        public static EnergyProjectType CreateEnergyProjectType(this IPriveLixApi operations, EnergyProjectTypeCreate body = default(EnergyProjectTypeCreate))
        {
            return operations.CreateEnergyProjectTypeAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Forwards the create body, null headers and the token.
        /// </summary>
        public static async System.Threading.Tasks.Task<EnergyProjectType> CreateEnergyProjectTypeAsync(this IPriveLixApi operations, EnergyProjectTypeCreate body = default(EnergyProjectTypeCreate), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.CreateEnergyProjectTypeWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// query defaults to null and is forwarded unchanged to look up project managers.
        /// </summary>
        public static IList<ProjectManagerResponse> GetEnergyProjectManager(this IPriveLixApi operations, string query = default(string))
        {
            return operations.GetEnergyProjectManagerAsync(query).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the list of ProjectManagerResponse entries that the service matched for query.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<ProjectManagerResponse>> GetEnergyProjectManagerAsync(this IPriveLixApi operations, string query = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetEnergyProjectManagerWithHttpMessagesAsync(query, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// includeOnlyUnlinked defaults to false and verbose to true. Both are bool?, so an
        /// explicit null replaces these defaults and is sent as null.
        /// </summary>
        public static IList<EnergyStarPmProperty> GetPortfolioManagerProperties(this IPriveLixApi operations, bool? includeOnlyUnlinked = false, bool? verbose = true)
        {
            return operations.GetPortfolioManagerPropertiesAsync(includeOnlyUnlinked, verbose).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Forwards includeOnlyUnlinked before verbose. Both are bool?, so swapping them would
        /// compile unnoticed.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<EnergyStarPmProperty>> GetPortfolioManagerPropertiesAsync(this IPriveLixApi operations, bool? includeOnlyUnlinked = false, bool? verbose = true, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetPortfolioManagerPropertiesWithHttpMessagesAsync(includeOnlyUnlinked, verbose, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// pmPropertyId is a long, unlike the int ids used for dashboards and projects. Keep it
        /// long in callers so large ids are not narrowed.
        /// </summary>
        public static EnergyStarPmProperty GetPortfolioManagerProperty(this IPriveLixApi operations, long pmPropertyId, bool? verbose = true)
        {
            return operations.GetPortfolioManagerPropertyAsync(pmPropertyId, verbose).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns one EnergyStarPmProperty, with verbose defaulting to true as in the list call.
        /// </summary>
        public static async System.Threading.Tasks.Task<EnergyStarPmProperty> GetPortfolioManagerPropertyAsync(this IPriveLixApi operations, long pmPropertyId, bool? verbose = true, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetPortfolioManagerPropertyWithHttpMessagesAsync(pmPropertyId, verbose, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Lists the meters of one Portfolio Manager property. It uses the same includeOnlyUnlinked
        /// and verbose defaults as GetPortfolioManagerProperties.
        /// </summary>
        public static IList<EnergyStarPmMeter> GetPortfolioManagerPropertyMeters(this IPriveLixApi operations, long pmPropertyId, bool? includeOnlyUnlinked = false, bool? verbose = true)
        {
            return operations.GetPortfolioManagerPropertyMetersAsync(pmPropertyId, includeOnlyUnlinked, verbose).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The long property id goes first, then the two bool? flags in the same order as the
        /// property list call.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<EnergyStarPmMeter>> GetPortfolioManagerPropertyMetersAsync(this IPriveLixApi operations, long pmPropertyId, bool? includeOnlyUnlinked = false, bool? verbose = true, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetPortfolioManagerPropertyMetersWithHttpMessagesAsync(pmPropertyId, includeOnlyUnlinked, verbose, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Both period bounds are required ints passed as begin then end. Because they share a
        /// type, swapped arguments compile without error.
        /// </summary>
        public static IList<EnergyStarPlaceSubmissionStatusResponse> GetEnergyStarSubmissionStatusList(this IPriveLixApi operations, int submissionBeginPeriod, int submissionEndPeriod, string filter = default(string))
        {
            return operations.GetEnergyStarSubmissionStatusListAsync(submissionBeginPeriod, submissionEndPeriod, filter).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Forwards the two periods, then the optional filter, null headers and the token.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<EnergyStarPlaceSubmissionStatusResponse>> GetEnergyStarSubmissionStatusListAsync(this IPriveLixApi operations, int submissionBeginPeriod, int submissionEndPeriod, string filter = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetEnergyStarSubmissionStatusListWithHttpMessagesAsync(submissionBeginPeriod, submissionEndPeriod, filter, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Combines a filter with optional paging. All three default to null and are passed through
        /// unchanged.
        /// </summary>
        public static IList<EnergyStarTaskResponse> GetEnergyStarTasks(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            return operations.GetEnergyStarTasksAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the page of EnergyStarTaskResponse items as the service returns it.
        /// </summary>
        public static async System.Threading.Tasks.Task<IList<EnergyStarTaskResponse>> GetEnergyStarTasksAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetEnergyStarTasksWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Blocks on GetEnergyStarTaskAsync for one task by its int id.
        /// </summary>
        public static EnergyStarTaskResponse GetEnergyStarTask(this IPriveLixApi operations, int energyStarTaskId)
        {
            return operations.GetEnergyStarTaskAsync(energyStarTaskId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the single EnergyStarTaskResponse body for energyStarTaskId.
        /// </summary>
        public static async System.Threading.Tasks.Task<EnergyStarTaskResponse> GetEnergyStarTaskAsync(this IPriveLixApi operations, int energyStarTaskId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            using (var _result = await operations.GetEnergyStarTaskWithHttpMessagesAsync(energyStarTaskId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Blocks on CreateEnergyStarSubmissionAsync and returns an EnergyStarTaskResponse. That is
        /// the same model GetEnergyStarTask reads, so a submission can be followed up through the
        /// task calls. A null body is forwarded unchanged.
        /// </summary>
        public static EnergyStarTaskResponse CreateEnergyStarSubmission(this IPriveLixApi operations, EnergyStarSubmissionRequest body = default(EnergyStarSubmissionRequest))
        {
            // Like every sync wrapper here, it passes no cancellation token and rethrows the
            // original exception through GetResult.
            return operations.CreateEnergyStarSubmissionAsync(body).GetAwaiter().GetResult();
        }
    }
}
