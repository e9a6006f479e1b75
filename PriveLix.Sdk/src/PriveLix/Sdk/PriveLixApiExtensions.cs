namespace PriveLix.Sdk
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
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
            /// The Account model represents an account record in PriveLix, both
            /// Laboratory and Cost Center level types. Laboratory level accounts
            /// have submetering, budgets, rates, naturalation, different usage
            /// units, differnet billing frequencies, etc.
            /// </summary>
            /// <remarks>
            /// To keep a valid global environments resource consumption and costs
            /// at the cost center level accounts and laboratory account most be
            /// in a heirachy above the global account (Marked with the
            /// IsEnvironmentsAccount property)
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountId'>
            /// The global account Id of the account.
            /// </param>
        public static AccountResponse GetAccount(this IPriveLixApi operations, int accountId)
        {
            // This blocks the calling thread until the asynchronous call finishes.
            // GetAwaiter().GetResult() rethrows the original exception, such as
            // HttpOperationException or ValidationException, instead of wrapping it in an
            // AggregateException, so callers can catch the same types from both forms. The async
            // path uses ConfigureAwait(false) throughout, so the continuation does not need the
            // caller's synchronization context. That keeps this wait from deadlocking when it is
            // called from a UI thread or a classic ASP.NET request thread.
            return operations.GetAccountAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The Account model represents an account record in PriveLix, both
        /// Laboratory and Cost Center level types. Laboratory level accounts
        /// have submetering, budgets, rates, naturalation, different usage
        /// units, differnet billing frequencies, etc.
        /// </summary>
        /// <remarks>
        /// To keep a valid global environments resource consumption and costs
        /// at the cost center level accounts and laboratory account most be
        /// in a heirachy above the global account (Marked with the
        /// IsEnvironmentsAccount property)
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The global account Id of the account.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountResponse> GetAccountAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is read and then disposed before returning, which is fine because Body
            // is already deserialized by the time the awaited call completes. The returned
            // AccountResponse does not depend on the HTTP message, so disposing the request and
            // response here frees their buffers and sockets without affecting the caller.
            // Returning the whole response instead of Body would move that disposal duty to every
            // caller.
            using (var _result = await operations.GetAccountWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Edit an account using the new UI endpoint
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The accountId.
        /// </param>
        /// <param name='body'>
        /// The PriveLix account resource.
        /// </param>
        public static AccountResponse EditAccount(this IPriveLixApi operations, int accountId, AccountEdit body = default(AccountEdit))
        {
            // body may be null, and the null is forwarded as is. What an empty edit does is
            // decided by the service, not here.
            return operations.EditAccountAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edit an account using the new UI endpoint
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The accountId.
        /// </param>
        /// <param name='body'>
        /// The PriveLix account resource.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountResponse> EditAccountAsync(this IPriveLixApi operations, int accountId, AccountEdit body = default(AccountEdit), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same response handling as GetAccountAsync. The edited account is returned after the
            // response is disposed, and any non-success status surfaces as an exception before
            // this line returns.
            using (var _result = await operations.EditAccountWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Deletes an account and all sub-accounts.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix account.
        /// </param>
        /// <param name='deleteBills'>
        /// Deleting an account will delete all sub-accounts too. Bills, however,
        /// cannot be deleted with the account they were originally attributed
        /// to. If the user wants to delete bills within the account first,
        /// the query parameter deleteBills can be set to true, which will
        /// delete the bills and the account. The default value for the
        /// deleteBills is false.
        ///
        /// Although a user may be authorized to an account through inheritance,
        /// the user may still be denied permission to delete all bills within
        /// that account and all subaccounts if s/he is not specifically
        /// authorized to delete bills from the environment account to which
        /// the bill is attributed.
        /// </param>
        public static void DeleteAccount(this IPriveLixApi operations, int accountId, bool? deleteBills = default(bool?))
        {
            // The async counterpart disposes the whole response right after the call completes,
            // because a delete has no body to hand back. Disposing frees the HTTP request and
            // response messages. A failed delete surfaces as an exception from the awaited call,
            // not as a silent no-op. The blocking wait here rethrows that exception unwrapped.
            // Passing deleteBills as null leaves the choice to the service, which the parameter
            // notes describe as false.
            operations.DeleteAccountAsync(accountId, deleteBills).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes an account and all sub-accounts.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix account.
        /// </param>
        /// <param name='deleteBills'>
        /// Deleting an account will delete all sub-accounts too. Bills, however,
        /// cannot be deleted with the account they were originally attributed
        /// to. If the user wants to delete bills within the account first,
        /// the query parameter deleteBills can be set to true, which will
        /// delete the bills and the account. The default value for the
        /// deleteBills is false.
        ///
        /// Although a user may be authorized to an account through inheritance,
        /// the user may still be denied permission to delete all bills within
        /// that account and all subaccounts if s/he is not specifically
        /// authorized to delete bills from the environment account to which
        /// the bill is attributed.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DeleteAccountAsync(this IPriveLixApi operations, int accountId, bool? deleteBills = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteAccountWithHttpMessagesAsync(accountId, deleteBills, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Gets a paged list of Account records in PriveLix. Both Cost
        /// Centers and Laboratory accounts. Laboratory Accounts may have
        /// submeters as well, which are represented just like Laboratory
        /// Accounts too.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='filter'>
        /// Filter allows the client to populate the account records by simple
        /// queries. Queries by contains (eg. $filter='name
        /// eq @q'&amp;$filter=@q='Central'); by, 'starts with',
        /// (eg. $filter='name like @q || '_%'&amp;$filter=@q='Elec')
        /// and compound queries using (eg.
        /// $filter='name like @q || '_%' and isActive eq
        /// @d'&amp;$filter=@d=true&amp;$filter=@q='Main') like queries
        /// are case insensitive.
        ///
        /// This filter model supports aggregate notation functions Count, And,
        /// and Or. As well as less-than, greater-than operators such as lte,
        /// lt, gte, and gt. Grouping with notation parentheses "()", and slash
        /// "\" for escaping values.
        ///
        /// Note: The AccountsFilter model will produce an auto-genertaed
        /// filter translated into the notation supported by PriveLix.
        /// </param>
        /// <param name='pageSize'>
        /// Page size of the list of account records returned.
        ///
        /// Valid range: 1 - 5000
        /// </param>
        /// <param name='pageNumber'>
        /// Page number of the list of accounts returned.
        ///
        /// Must be a positive number.
        /// </param>
        public static IList<AccountResponse> GetAccounts(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // filter, pageSize and pageNumber are all forwarded as given, including null, so none
            // of them is validated on the client side. Values outside the documented page range of
            // 1 to 5000, or a page number that is not positive, reach the service and fail there
            // as an exception from this call. Only one page comes back per call, so reading the
            // whole list means repeating the call with increasing pageNumber until a short or
            // empty page is returned.
            return operations.GetAccountsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a paged list of Account records in PriveLix. Both Cost
        /// Centers and Laboratory accounts. Laboratory Accounts may have
        /// submeters as well, which are represented just like Laboratory
        /// Accounts too.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='filter'>
        /// Filter allows the client to populate the account records by simple
        /// queries. Queries by contains (eg. $filter='name
        /// eq @q'&amp;$filter=@q='Central'); by, 'starts with',
        /// (eg. $filter='name like @q || '_%'&amp;$filter=@q='Elec')
        /// and compound queries using (eg.
        /// $filter='name like @q || '_%' and isActive eq
        /// @d'&amp;$filter=@d=true&amp;$filter=@q='Main') like queries
        /// are case insensitive.
        ///
        /// This filter model supports aggregate notation functions Count, And,
        /// and Or. As well as less-than, greater-than operators such as lte,
        /// lt, gte, and gt. Grouping with notation parentheses "()", and slash
        /// "\" for escaping values.
        ///
        /// Note: The AccountsFilter model will produce an auto-genertaed
        /// filter translated into the notation supported by PriveLix.
        /// </param>
        /// <param name='pageSize'>
        /// Page size of the list of account records returned.
        ///
        /// Valid range: 1 - 5000
        /// </param>
        /// <param name='pageNumber'>
        /// Page number of the list of accounts returned.
        ///
        /// Must be a positive number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountResponse>> GetAccountsAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The list is taken from the response and the response is then disposed. The list
            // stays valid because it is already materialized.
            using (var _result = await operations.GetAccountsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Create an account using the new UI endpoint
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// The PriveLix account resource.
        /// </param>
        public static AccountResponse CreateAccount(this IPriveLixApi operations, AccountCreate body = default(AccountCreate))
        {
            // A null body is forwarded unchanged, so the service receives no account data. The
            // created account, with its assigned id, is returned.
            return operations.CreateAccountAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Create an account using the new UI endpoint
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// The PriveLix account resource.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountResponse> CreateAccountAsync(this IPriveLixApi operations, AccountCreate body = default(AccountCreate), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Body holds the created account. Disposing the response afterwards does not affect
            // it.
            using (var _result = await operations.CreateAccountWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Used in the accounts, meters, and bills views to search a full list
        /// of accounts, meters, or bills.
        ///
        /// Search strings must be at least 3 characters.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='query'>
        /// The search filter to apply to the list of accounts, meters, and
        /// bills returned.
        /// </param>
        /// <param name='includeInactiveAccounts'>
        /// Include accounts and meters that have been made inactive.
        /// </param>
        public static IList<SearchAccountMeterBillEntry> SearchAccounts(this IPriveLixApi operations, string query = default(string), bool? includeInactiveAccounts = default(bool?))
        {
            // Search strings must be at least 3 characters. A shorter or null query is forwarded
            // unchanged, so it is the service that rejects it or returns nothing.
            // includeInactiveAccounts left null leaves inactive accounts to the service default.
            return operations.SearchAccountsAsync(query, includeInactiveAccounts).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Used in the accounts, meters, and bills views to search a full list
        /// of accounts, meters, or bills.
        ///
        /// Search strings must be at least 3 characters.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='query'>
        /// The search filter to apply to the list of accounts, meters, and
        /// bills returned.
        /// </param>
        /// <param name='includeInactiveAccounts'>
        /// Include accounts and meters that have been made inactive.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<SearchAccountMeterBillEntry>> SearchAccountsAsync(this IPriveLixApi operations, string query = default(string), bool? includeInactiveAccounts = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The search results are materialized before the response is disposed.
            using (var _result = await operations.SearchAccountsWithHttpMessagesAsync(query, includeInactiveAccounts, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Charts and reporting functionality in PriveLix depend upon the
        /// accounts' user-defined field configurations. Configure all account
        /// UDFs associated with an account. Where no values are supplied for a
        /// given UDF, the UDF's value is cleared.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The id of an PriveLix account.
        /// </param>
        /// <param name='body'>
        /// An array of UDFValue.
        /// </param>
        public static IList<UDFFieldChild> EditAccountUDFs(this IPriveLixApi operations, int accountId, IList<UDFValue> body = default(IList<UDFValue>))
        {
            // Every UDF on the account that has no value in body has its value cleared. A partial
            // list therefore wipes the fields it leaves out, and it does not leave them unchanged.
            // Send the complete set of values, starting from the current values from
            // GetAccountUdfs when only one field needs to change.
            return operations.EditAccountUDFsAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Charts and reporting functionality in PriveLix depend upon the
        /// accounts' user-defined field configurations. Configure all account
        /// UDFs associated with an account. Where no values are supplied for a
        /// given UDF, the UDF's value is cleared.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The id of an PriveLix account.
        /// </param>
        /// <param name='body'>
        /// An array of UDFValue.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<UDFFieldChild>> EditAccountUDFsAsync(this IPriveLixApi operations, int accountId, IList<UDFValue> body = default(IList<UDFValue>), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The returned list is the account's UDFs after the replacement, so cleared fields
            // appear without values.
            using (var _result = await operations.EditAccountUDFsWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets a list of associated account UDFs. These UDF are configured in
        /// System Settings.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix account.
        /// </param>
        public static IList<UDFFieldChild> GetAccountUdfs(this IPriveLixApi operations, int accountId)
        {
            // This returns the UDFs configured in System Settings for the account, and it is the
            // usual source for building a full list for EditAccountUDFs.
            return operations.GetAccountUdfsAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a list of associated account UDFs. These UDF are configured in
        /// System Settings.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix account.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<UDFFieldChild>> GetAccountUdfsAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is disposed after Body is read, and null is passed for the custom
            // headers, as in every wrapper in this class.
            using (var _result = await operations.GetAccountUdfsWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets a paged list of account user-defined field values.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='filter'>
        /// The API compiles a query-builder that allows the client to apply a
        /// simple filter and get a filtered list of account UDF field values.
        /// </param>
        /// <param name='pageSize'>
        /// Page size of the list of account admin records returned. Must be a
        /// number between 1 - 5000 (Default: '50')
        /// </param>
        /// <param name='pageNumber'>
        /// Number representing the page of the list of account admin records
        /// returned. Must be a positive number
        /// </param>
        public static IList<AccountUDFResponse> GetAccountsUdfs(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // This call returns a single page. The documented default page size is 50, so a caller
            // that omits pageSize and reads one page sees at most 50 records. Reading every record
            // requires looping over pageNumber until a page comes back shorter than the page size.
            return operations.GetAccountsUdfsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a paged list of account user-defined field values.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='filter'>
        /// The API compiles a query-builder that allows the client to apply a
        /// simple filter and get a filtered list of account UDF field values.
        ///
        /// This filter model supports aggregate notation functions Count, And,
        /// and Or. As well as less-than, greater-than operators such as lte,
        /// lt, gte, and gt. Grouping with notation parentheses "()", and slash
        /// "\" for escaping values.
        ///
        /// Note: The AccountUDFsFilter and AccountsFilter model, require the
        /// client use the model AccountsFilter property to auto-genertae this
        /// filter string for compilation.
        /// </param>
        /// <param name='pageSize'>
        /// Page size of the list of account admin records returned. Must be a
        /// number between 1 - 5000 (Default: '50')
        /// </param>
        /// <param name='pageNumber'>
        /// Number representing the page of the list of account admin records
        /// returned. Must be a positive number
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountUDFResponse>> GetAccountsUdfsAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // One page of UDF values is returned per call, and the response is disposed after Body
            // is read.
            using (var _result = await operations.GetAccountsUdfsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// The AccountRate represents a rate value in the rates column of the
        /// account view. Depending upon the contract type of the account, this
        /// rate value may or may not be used. In the case of a fixed contract,
        /// the rate will determine costs for all costs, Budgets set to auto,
        /// because they're calculated from a fixed price at a specific data
        /// resolution etc. With a Market contract, this rate does not come into
        /// play. It is simply passive record for bookkeeping.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The if of the Laboratory level account supporting the rates.
        /// </param>
        public static IList<AccountRateResponse> GetAccountRates(this IPriveLixApi operations, int accountId)
        {
            // These rates are used to price costs only under fixed contracts. Under market
            // contracts they are bookkeeping records.
            return operations.GetAccountRatesAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The AccountRate represents a rate value in the rates column of the
        /// account view. Depending upon the contract type of the account, this
        /// rate value may or may not be used. In the case of a fixed contract,
        /// the rate will determine costs for all costs, Budgets set to auto,
        /// because they're calculated from a fixed price at a specific data
        /// resolution etc. With a Market contract, this rate does not come into
        /// play. It is simply passive record for bookkeeping.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The if of the Laboratory level account supporting the rates.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountRateResponse>> GetAccountRatesAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The rate list is materialized before disposal.
            using (var _result = await operations.GetAccountRatesWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Gets a list of associated form templates.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The id of the Laboratory level account.
        /// </param>
        public static IList<AccountTemplateResponse> GetAccountTemplates(this IPriveLixApi operations, int accountId)
        {
            // This returns the form templates associated with the laboratory account.
            return operations.GetAccountTemplatesAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a list of associated form templates.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The id of the Laboratory level account.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountTemplateResponse>> GetAccountTemplatesAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same dispose-after-read handling as the other list calls.
            using (var _result = await operations.GetAccountTemplatesWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Gets a list of account alert records for an account record. Each
        /// Laboratory account can have one alert configured, Cost Centers can
        /// have many.
        /// </summary>
        /// <remarks>
        /// Alerts sent to users with the Email Address failing keyword in the
        /// Email Address may not reach their destination. The keyword used
        /// must match the destination system's flag settings. This list is
        /// configured as a system setting which can be changed under [System
        /// Team &gt; Settings &gt; Alert Settings &gt; Email Flag Keywords]
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The id of the Laboratory level account.
        /// </param>
        public static IList<AccountAlertResponse> GetAccountAlerts(this IPriveLixApi operations, int accountId)
        {
            // Laboratory accounts hold at most one alert, while cost centers can hold many, so the
            // list length depends on the account type.
            return operations.GetAccountAlertsAsync(accountId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a list of account alert records for an account record. Each
        /// Laboratory account can have one alert configured, Cost Centers can
        /// have many.
        /// </summary>
        /// <remarks>
        /// Alerts sent to users with the Email Address failing keyword in the
        /// Email Address may not reach their destination. The keyword used
        /// must match the destination system's flag settings. This list is
        /// configured as a system setting which can be changed under [System
        /// Team &gt; Settings &gt; Alert Settings &gt; Email Flag Keywords]
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// The id of the Laboratory level account.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountAlertResponse>> GetAccountAlertsAsync(this IPriveLixApi operations, int accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The alert list is read before the response is disposed.
            using (var _result = await operations.GetAccountAlertsWithHttpMessagesAsync(accountId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Alert resources are used for automated reporting by setting the
        /// recurrence in reference to the report.
        ///
        /// Alerts for disabled users are not configurable via the web UI, but
        /// exist as data from remote users. If a disabled user's data is
        /// needed, simply look up the AccountAlert by accountId and alertId.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// A global account id.
        /// </param>
        /// <param name='body'>
        /// The account alert request data.
        /// </param>
        public static AccountAlertResponse CreateAccountAlert(this IPriveLixApi operations, int accountId, AccountAlertRequest body = default(AccountAlertRequest))
        {
            // On a laboratory account that already has its single alert, creating another depends
            // on the service's rule of one alert per laboratory account.
            return operations.CreateAccountAlertAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Alert resources are used for automated reporting by setting the
        /// recurrence in reference to the report.
        ///
        /// Alerts for disabled users are not configurable via the web UI, but
        /// exist as data from remote users. If a disabled user's data is
        /// needed, simply look up the AccountAlert by accountId and alertId.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// A global account id.
        /// </param>
        /// <param name='body'>
        /// The account alert request data.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountAlertResponse> CreateAccountAlertAsync(this IPriveLixApi operations, int accountId, AccountAlertRequest body = default(AccountAlertRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The created alert, including its id, is returned for later calls to GetAccountAlert,
            // UpdateAccountAlert or DeleteAccountAlert.
            using (var _result = await operations.CreateAccountAlertWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Gets an existing account alert.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// A global account id.
        /// </param>
        /// <param name='alertId'>
        /// An account alert id.
        /// </param>
        public static AccountAlertResponse GetAccountAlert(this IPriveLixApi operations, int accountId, int alertId)
        {
            // Both ids must match. An alert id that belongs to a different account does not
            // resolve through this account.
            return operations.GetAccountAlertAsync(accountId, alertId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets an existing account alert.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// A global account id.
        /// </param>
        /// <param name='alertId'>
        /// An account alert id.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountAlertResponse> GetAccountAlertAsync(this IPriveLixApi operations, int accountId, int alertId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Dispose-after-read, as in the other wrappers.
            using (var _result = await operations.GetAccountAlertWithHttpMessagesAsync(accountId, alertId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Deletes an account alert.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// A global account id.
        /// </param>
        /// <param name='alertId'>
        /// An account alert id.
        /// </param>
        public static void DeleteAccountAlert(this IPriveLixApi operations, int accountId, int alertId)
        {
            // This blocks until the delete completes. A missing alert surfaces as an exception.
            operations.DeleteAccountAlertAsync(accountId, alertId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes an account alert.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// A global account id.
        /// </param>
        /// <param name='alertId'>
        /// An account alert id.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DeleteAccountAlertAsync(this IPriveLixApi operations, int accountId, int alertId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteAccountAlertWithHttpMessagesAsync(accountId, alertId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }


        /// <summary>
        /// Updates an existing account alert.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// A global account id.
        /// </param>
        /// <param name='alertId'>
        /// An account alert id.
        /// </param>
        /// <param name='body'>
        /// The account alert request data.
        /// </param>
        public static AccountAlertResponse UpdateAccountAlert(this IPriveLixApi operations, int accountId, int alertId, AccountAlertRequest body = default(AccountAlertRequest))
        {
            // The body is sent as the alert's new state for this account and alert id pair.
            return operations.UpdateAccountAlertAsync(accountId, alertId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Updates an existing account alert.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// A global account id.
        /// </param>
        /// <param name='alertId'>
        /// An account alert id.
        /// </param>
        /// <param name='body'>
        /// The account alert request data.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountAlertResponse> UpdateAccountAlertAsync(this IPriveLixApi operations, int accountId, int alertId, AccountAlertRequest body = default(AccountAlertRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The updated alert is returned after the response is disposed.
            using (var _result = await operations.UpdateAccountAlertWithHttpMessagesAsync(accountId, alertId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Provides the default billing period for an account.
        /// </summary>
        /// <remarks>
        /// Useful for providing default start and end dates for creating bills.
        ///
        /// The billing period is determined by the billing cycle (ie.
        /// "Monthly", "Bi-Monthly", etc.), the billing cut off date, the bill
        /// date offset, and the starting date entered by the user.
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix "Laboratory" account.
        ///
        /// Note: Passing a cost center will throw a 500 error. Client
        /// applications might want to suppress this error by always checking
        /// the "isLaboratoryAccount" prior for one not throwing this error
        /// </param>
        /// <param name='startDate'>
        /// Starting date of the period for a bill.
        /// </param>
        /// <param name='endDate'>
        /// Ending date of the period for a bill.
        ///
        /// Optional parameter only required for accounts with a EIAManual mode
        /// </param>
        public static SingleValue GetDefaultBillingPeriod(this IPriveLixApi operations, int accountId, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?))
        {
            // Passing a cost center id instead of a laboratory account id produces a server error.
            // That error comes back here as an exception from the blocking wait. endDate is needed
            // only for accounts in EIAManual mode, and leaving it null for other accounts is
            // expected.
            return operations.GetDefaultBillingPeriodAsync(accountId, startDate, endDate).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Provides the default billing period for an account.
        /// </summary>
        /// <remarks>
        /// Useful for providing default start and end dates for creating bills.
        ///
        /// The billing period is determined by the billing cycle (ie.
        /// "Monthly", "Bi-Monthly", etc.), the billing cut off date, the bill
        /// date offset, and the starting date entered by the user.
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix "Laboratory" account.
        ///
        /// Note: Passing a cost center will throw a 500 error. Client
        /// applications might want to suppress this error by always checking
        /// the "isLaboratoryAccount" prior for one not throwing this error
        /// </param>
        /// <param name='startDate'>
        /// Starting date of the period for a bill.
        /// </param>
        /// <param name='endDate'>
        /// Ending date of the period for a bill.
        ///
        /// Optional parameter only required for accounts with a EIAManual mode
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<SingleValue> GetDefaultBillingPeriodAsync(this IPriveLixApi operations, int accountId, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Body holds the computed period, which is derived from the billing cycle, the cut-off
            // date, the bill date offset and startDate.
            using (var _result = await operations.GetDefaultBillingPeriodWithHttpMessagesAsync(accountId, startDate, endDate, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// All cost centers and accounts can be moved easily in the tree. The
        /// only method necessary is the altering of the new parent cost
        /// center's identifier. The tree of accounts and sub-accounts will move
        /// under the new parent cost center.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='parentCostCenterId'>
        /// Id of a parent cost center account.
        /// </param>
        /// <param name='body'>
        /// (Optional) - A collection of account ids belonging to sub-accounts.
        /// This optional parameter will move only this particular set of
        /// accounts. The security permissions of the user performing the action
        /// will however limit the permission.
        ///
        /// WARNING: Moving the whole correspondent tree will alter all accounts'
        /// security permissions. User's with security permissions to the tree
        /// will share the same permissions across the new tree.
        /// </param>
        public static UpdateResult MoveAccount(this IPriveLixApi operations, int parentCostCenterId, IList<int?> body = default(IList<int?>))
        {
            // When body is null, the whole subtree moves under the new parent cost center, and
            // permissions across that tree change to match the new location. Passing a list of
            // sub-account ids moves only those accounts. The ids are nullable ints because the
            // list is sent as is, including any null entries.
            return operations.MoveAccountAsync(parentCostCenterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// All cost centers and accounts can be moved easily in the tree. The
        /// only method necessary is the altering of the new parent cost
        /// center's identifier. The tree of accounts and sub-accounts will move
        /// under the new parent cost center.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='parentCostCenterId'>
        /// Id of a parent cost center account.
        /// </param>
        /// <param name='body'>
        /// (Optional) - A collection of account ids belonging to sub-accounts.
        /// This optional parameter will move only this particular set of
        /// accounts. The security permissions of the user performing the action
        /// will however limit the permission.
        ///
        /// WARNING: Moving the whole correspondent tree will alter all accounts'
        /// security permissions. User's with security permissions to the tree
        /// will share the same permissions across the new tree.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdateResult> MoveAccountAsync(this IPriveLixApi operations, int parentCostCenterId, IList<int?> body = default(IList<int?>), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The UpdateResult is read before the response is disposed.
            using (var _result = await operations.MoveAccountWithHttpMessagesAsync(parentCostCenterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Edit the detailed cost center version details. The version model is
        /// returned with each account resource when the parameter
        /// expandAccountVersion is set to 'true'
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix account.
        /// </param>
        /// <param name='body'>
        /// The account version history model to change.
        /// </param>
        public static AccountCodeHistoryResponse EditAccountCodeVersion(this IPriveLixApi operations, int accountId, AccountCodeHistoryRequest body = default(AccountCodeHistoryRequest))
        {
            // This changes the version details that accounts return when expandAccountVersion is
            // true.
            return operations.EditAccountCodeVersionAsync(accountId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edit the detailed cost center version details. The version model is
        /// returned with each account resource when the parameter
        /// expandAccountVersion is set to 'true'
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix account.
        /// </param>
        /// <param name='body'>
        /// The account version history model to change.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountCodeHistoryResponse> EditAccountCodeVersionAsync(this IPriveLixApi operations, int accountId, AccountCodeHistoryRequest body = default(AccountCodeHistoryRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The edited version record is returned after disposal.
            using (var _result = await operations.EditAccountCodeVersionWithHttpMessagesAsync(accountId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Downloads the UDF file value.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Global account id.
        /// </param>
        /// <param name='udfId'>
        /// The account UDF Id to fetch the file.
        /// </param>
        public static void DownloadAccountCustomFieldFile(this IPriveLixApi operations, int accountId, int udfId)
        {
            // Only the completion of the request is awaited here. The async form disposes the
            // response, and this method returns nothing, so no file content reaches the caller
            // through this call.
            operations.DownloadAccountCustomFieldFileAsync(accountId, udfId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Downloads the UDF file value.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Global account id.
        /// </param>
        /// <param name='udfId'>
        /// The account UDF Id to fetch the file.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DownloadAccountCustomFieldFileAsync(this IPriveLixApi operations, int accountId, int udfId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DownloadAccountCustomFieldFileWithHttpMessagesAsync(accountId, udfId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }


        /// <summary>
        /// Excludes an account from any audit service for a specified amount of
        /// time. Pass a timeLength of infinite to exclude the account for the
        /// life of the account.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// The account audit exclusion request model.
        /// </param>
        public static UpdateResult SetAccountAuditExclusion(this IPriveLixApi operations, AccountAuditEnable body = default(AccountAuditEnable))
        {
            // body carries the account and the exclusion length. A timeLength of infinite excludes
            // the account for its whole life. The returned UpdateResult reports the outcome, and
            // failures surface as exceptions.
            return operations.SetAccountAuditExclusionAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Excludes an account from any audit service for a specified amount of
        /// time. Pass a timeLength of infinite to exclude the account for the
        /// life of the account.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// The account audit exclusion request model.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdateResult> SetAccountAuditExclusionAsync(this IPriveLixApi operations, AccountAuditEnable body = default(AccountAuditEnable), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The result is read before the response is disposed.
            using (var _result = await operations.SetAccountAuditExclusionWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Get a list of payable and unpayable bills with costs from prior
        /// calendar years in the trailing number of years.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='numberOfYears'>
        /// The amoubt of years (including the current calendar year) to return
        /// data for.
        /// </param>
        /// <param name='pageSize'>
        /// Page size of the list of account records returned.
        ///
        /// Valid range: 1 - 5000
        /// </param>
        /// <param name='pageNumber'>
        /// Page number of the list of accounts returned.
        ///
        /// Must be a positive number.
        /// </param>
        public static IList<AccountDigestActualYearlyResponse> GetAccountActualYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // The default of 4 years applies only when the argument is omitted. An explicit null
            // is forwarded as is. pageSize and pageNumber default to null, so paging falls to the
            // service's own defaults when either is left out. The documented pageSize range is 1
            // to 5000, and pageNumber must be positive.
            return operations.GetAccountActualYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get a list of payable and unpayable bills with costs from prior
        /// calendar years in the trailing number of years.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='numberOfYears'>
        /// The amoubt of years (including the current calendar year) to return
        /// data for.
        /// </param>
        /// <param name='pageSize'>
        /// Page size of the list of account records returned.
        ///
        /// Valid range: 1 - 5000
        /// </param>
        /// <param name='pageNumber'>
        /// Page number of the list of accounts returned.
        ///
        /// Must be a positive number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountDigestActualYearlyResponse>> GetAccountActualYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // One page of yearly digests is read and the response is then disposed.
            using (var _result = await operations.GetAccountActualYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns a summary of the account's basic information and yearly cost
        /// roll-ups.
        ///
        /// Summary costs include:
        ///
        /// Paid - Amount of cost for bills which are marked for payment
        ///
        /// Unpaid - Amount of cost for bills which are not marked for payment
        ///
        /// Total - Sum of all bill costs (both paid and unpaid)
        ///
        /// Currency - Monetary unit of the account
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix Account
        /// </param>
        /// <param name='numberOfYears'>
        /// The amoubt of years (including the current calendar year) to return
        /// data for.
        /// </param>
        public static AccountDigestActualYearlyResponse GetAccountActualYearly(this IPriveLixApi operations, int accountId, int? numberOfYears = 4)
        {
            // numberOfYears defaults to 4 here but to 2 on the monthly forms, so switching between
            // the yearly and monthly calls without passing a value changes the span of data
            // returned. The count includes the current calendar year. For example, a value of 4
            // requested during the fifth year of a range covers that year and the three before it.
            // Passing null explicitly sends no value at all, which differs from omitting the
            // argument, because omitting it sends 4.
            return operations.GetAccountActualYearlyAsync(accountId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns a summary of the account's basic information and yearly cost
        /// roll-ups.
        ///
        /// Summary costs include:
        ///
        /// Paid - Amount of cost for bills which are marked for payment
        ///
        /// Unpaid - Amount of cost for bills which are not marked for payment
        ///
        /// Total - Sum of all bill costs (both paid and unpaid)
        ///
        /// Currency - Monetary unit of the account
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix Account
        /// </param>
        /// <param name='numberOfYears'>
        /// The amoubt of years (including the current calendar year) to return
        /// data for.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountDigestActualYearlyResponse> GetAccountActualYearlyAsync(this IPriveLixApi operations, int accountId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The account's yearly digest is returned. Total is Paid plus Unpaid, for example 300
            // plus 50 gives 350.
            using (var _result = await operations.GetAccountActualYearlyWithHttpMessagesAsync(accountId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Get a list of payable and unpayable bills with costs for each month
        /// of each calendar year in the trailing number of years.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='numberOfYears'>
        /// The amoubt of years (including the current calendar year) to return
        /// data for.
        /// </param>
        /// <param name='pageSize'>
        /// Page size of the list of account records returned.
        ///
        /// Valid range: 1 - 5000
        /// </param>
        /// <param name='pageNumber'>
        /// Page number of the list of accounts returned.
        ///
        /// Must be a positive number.
        /// </param>
        public static IList<AccountDigestActualMonthlyResponse> GetAccountActualMonthlyList(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // The default here is 2 years, half of the yearly list's 4. Each account in a page
            // then carries monthly entries for those years. Paging arguments are forwarded
            // unchanged, and a null value leaves the choice to the service.
            return operations.GetAccountActualMonthlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get a list of payable and unpayable bills with costs for each month
        /// of each calendar year in the trailing number of years.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='numberOfYears'>
        /// The amoubt of years (including the current calendar year) to return
        /// data for.
        /// </param>
        /// <param name='pageSize'>
        /// Page size of the list of account records returned.
        ///
        /// Valid range: 1 - 5000
        /// </param>
        /// <param name='pageNumber'>
        /// Page number of the list of accounts returned.
        ///
        /// Must be a positive number.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountDigestActualMonthlyResponse>> GetAccountActualMonthlyListAsync(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // One page of monthly digests is read before disposal.
            using (var _result = await operations.GetAccountActualMonthlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Returns a summary of the account's basic information and monthly
        /// cost roll-ups by calendar year.
        ///
        /// Summary costs include:
        ///
        /// Paid - Amount of cost for bills which are marked for payment
        ///
        /// Unpaid - Amount of cost for bills which are not marked for payment
        ///
        /// Total - Sum of all bill costs (both paid and unpaid)
        ///
        /// Currency - Monetary unit of the account
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix Account
        /// </param>
        /// <param name='numberOfYears'>
        /// The amoubt of years (including the current calendar year) to return
        /// data for.
        /// </param>
        public static AccountDigestActualMonthlyResponse GetAccountActualMonthly(this IPriveLixApi operations, int accountId, int? numberOfYears = 2)
        {
            // The default here is 2 years, not the 4 used by the yearly summary, because monthly
            // roll-ups return twelve entries per year. At 2 years that is up to 24 month buckets,
            // compared with 4 buckets for the yearly form's default. Passing null explicitly
            // overrides the default and sends no value.
            return operations.GetAccountActualMonthlyAsync(accountId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns a summary of the account's basic information and monthly
        /// cost roll-ups by calendar year.
        ///
        /// Summary costs include:
        ///
        /// Paid - Amount of cost for bills which are marked for payment
        ///
        /// Unpaid - Amount of cost for bills which are not marked for payment
        ///
        /// Total - Sum of all bill costs (both paid and unpaid)
        ///
        /// Currency - Monetary unit of the account
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountId'>
        /// Id of an PriveLix Account
        /// </param>
        /// <param name='numberOfYears'>
        /// The amoubt of years (including the current calendar year) to return
        /// data for.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountDigestActualMonthlyResponse> GetAccountActualMonthlyAsync(this IPriveLixApi operations, int accountId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Monthly totals follow the same rule of Paid plus Unpaid for each month.
            using (var _result = await operations.GetAccountActualMonthlyWithHttpMessagesAsync(accountId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Represents a meter (a.k.a. Submeter) and its attributes available to
        /// assignment via a parent laboratory account.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// An array of account meter request
        /// </param>
        public static IList<AccountMeterResponse> CreateAccountMeter(this IPriveLixApi operations, IList<AccountMeterRequest> body = default(IList<AccountMeterRequest>))
        {
            // body is a list, so several meters can be created in one call, and the response
            // returns one entry per created meter.
            return operations.CreateAccountMeterAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Represents a meter (a.k.a. Submeter) and its attributes available to
        /// assignment via a parent laboratory account.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// An array of account meter request
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountMeterResponse>> CreateAccountMeterAsync(this IPriveLixApi operations, IList<AccountMeterRequest> body = default(IList<AccountMeterRequest>), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The created meters are materialized before the response is disposed.
            using (var _result = await operations.CreateAccountMeterWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Edit an account meter using the new UI endpoint
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// The account meter id.
        /// </param>
        /// <param name='deleteBills'>
        /// Historically deleting a submeter record deleted all bills within the
        /// meter. To prevent the action of destroying data, bill reassignment
        /// has been introduce. To support historical behavior, when deleting a
        /// submeter, pass the deleteBills boolean parameter true.
        ///
        /// Note: If you do not pass in this deleteBills boolean parameter as
        /// true, it will attempt to reassign the bills to the parent, best-fit
        /// submeter.
        /// </param>
        /// <param name='body'>
        /// The PriveLix account resource.
        /// </param>
        public static AccountMeterResponse EditAccountMeter(this IPriveLixApi operations, int accountMeterId, bool? deleteBills = default(bool?), AccountMeterEdit body = default(AccountMeterEdit))
        {
            // deleteBills only matters when the edit removes the submeter. When it is left null or
            // false, the service tries to reassign the bills to the best-fit parent submeter
            // instead of deleting them. Bills are deleted only when true is passed.
            return operations.EditAccountMeterAsync(accountMeterId, deleteBills, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edit an account meter using the new UI endpoint
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// The account meter id.
        /// </param>
        /// <param name='deleteBills'>
        /// Historically deleting a submeter record deleted all bills within the
        /// meter. To prevent the action of destroying data, bill reassignment
        /// has been introduce. To support historical behavior, when deleting a
        /// submeter, pass the deleteBills boolean parameter true.
        ///
        /// Note: If you do not pass in this deleteBills boolean parameter as
        /// true, it will attempt to reassign the bills to the parent, best-fit
        /// submeter.
        /// </param>
        /// <param name='body'>
        /// The PriveLix account resource.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountMeterResponse> EditAccountMeterAsync(this IPriveLixApi operations, int accountMeterId, bool? deleteBills = default(bool?), AccountMeterEdit body = default(AccountMeterEdit), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The edited meter is returned after disposal.
            using (var _result = await operations.EditAccountMeterWithHttpMessagesAsync(accountMeterId, deleteBills, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Deletes a submeter and all child resources.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// ID of an account meter record.
        /// </param>
        /// <param name='deleteBills'>
        /// Historically deleting a submeter record deleted all bills within the
        /// meter. To prevent the action of destroying data, bill reassignment
        /// has been introduce. To support historical behavior, when deleting a
        /// submeter, pass the deleteBills boolean parameter true.
        ///
        /// Note: If you do not pass in this deleteBills boolean parameter as
        /// true, it will attempt to reassign the bills to the parent, best-fit
        /// submeter.
        /// </param>
        public static void DeleteAccountMeter(this IPriveLixApi operations, int accountMeterId, bool? deleteBills = default(bool?))
        {
            // Deleting a submeter also removes its child resources. Leaving deleteBills unset
            // reassigns the meter's bills to the best-fit parent submeter. Passing true deletes
            // those bills instead, and that cannot be undone from this client.
            operations.DeleteAccountMeterAsync(accountMeterId, deleteBills).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes a submeter and all child resources.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// ID of an account meter record.
        /// </param>
        /// <param name='deleteBills'>
        /// Historically deleting a submeter record deleted all bills within the
        /// meter. To prevent the action of destroying data, bill reassignment
        /// has been introduce. To support historical behavior, when deleting a
        /// submeter, pass the deleteBills boolean parameter true.
        ///
        /// Note: If you do not pass in this deleteBills boolean parameter as
        /// true, it will attempt to reassign the bills to the parent, best-fit
        /// submeter.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DeleteAccountMeterAsync(this IPriveLixApi operations, int accountMeterId, bool? deleteBills = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteAccountMeterWithHttpMessagesAsync(accountMeterId, deleteBills, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }


        /// <summary>
        /// Adds a new rate record to an account meter.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// The account meter Id
        /// </param>
        /// <param name='body'>
        /// The account rate request model
        /// </param>
        public static AccountMeterRateResponse CreateAccountRate(this IPriveLixApi operations, int accountMeterId, AccountRateRequest body = default(AccountRateRequest))
        {
            // This adds a single rate without touching the meter's existing ones, unlike
            // EditAccountRateList.
            return operations.CreateAccountRateAsync(accountMeterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Adds a new rate record to an account meter.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// The account meter Id
        /// </param>
        /// <param name='body'>
        /// The account rate request model
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<AccountMeterRateResponse> CreateAccountRateAsync(this IPriveLixApi operations, int accountMeterId, AccountRateRequest body = default(AccountRateRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The created rate is returned after the response is disposed.
            using (var _result = await operations.CreateAccountRateWithHttpMessagesAsync(accountMeterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Edit one or many rate records to an account meter.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// The account meter Id
        /// </param>
        /// <param name='body'>
        /// An array the model holding all of the information about the rates.
        /// Any rates not included in this model array will be deleted.
        /// </param>
        public static IList<AccountMeterRateResponse> EditAccountRateList(this IPriveLixApi operations, int accountMeterId, IList<AccountRateRequest> body = default(IList<AccountRateRequest>))
        {
            // The list sent here replaces the meter's rates rather than merging with them. Any
            // existing rate left out of body is deleted, so sending an empty list can remove all
            // rates from the meter. Read the current rates first, then send the full intended set.
            return operations.EditAccountRateListAsync(accountMeterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edit one or many rate records to an account meter.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// The account meter Id
        /// </param>
        /// <param name='body'>
        /// An array the model holding all of the information about the rates.
        /// Any rates not included in this model array will be deleted.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<AccountMeterRateResponse>> EditAccountRateListAsync(this IPriveLixApi operations, int accountMeterId, IList<AccountRateRequest> body = default(IList<AccountRateRequest>), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The returned list is the meter's full rate set after the replacement.
            using (var _result = await operations.EditAccountRateListWithHttpMessagesAsync(accountMeterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Assigns a template to a meter. Not all parameters are required. If
        /// only a single parameter is required, pass the single ID to the
        /// respected formTemplateId.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// An accountMeter Id.
        /// </param>
        /// <param name='body'>
        /// A model where all of the top level parameters refer to individual
        /// template configurations. The true and false configurations are for
        /// predicting the flow of a bill within a specified template.
        /// </param>
        public static FormTemplateResponse CreateFormTemplate(this IPriveLixApi operations, int accountMeterId, FormTemplateRequest body = default(FormTemplateRequest))
        {
            // Only the template ids that are needed have to be set in body. A single template goes
            // in formTemplateId.
            return operations.CreateFormTemplateAsync(accountMeterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Assigns a template to a meter. Not all parameters are required. If
        /// only a single parameter is required, pass the single ID to the
        /// respected formTemplateId.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// An accountMeter Id.
        /// </param>
        /// <param name='body'>
        /// A model where all of the top level parameters refer to individual
        /// template configurations. The true and false configurations are for
        /// predicting the flow of a bill within a specified template.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<FormTemplateResponse> CreateFormTemplateAsync(this IPriveLixApi operations, int accountMeterId, FormTemplateRequest body = default(FormTemplateRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The assignment is returned after disposal.
            using (var _result = await operations.CreateFormTemplateWithHttpMessagesAsync(accountMeterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Assigns a template to a meter. Not all parameters are required. If
        /// only a single parameter is required, pass the single ID to the
        /// respected formTemplateId.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// An accountMeter Id.
        /// </param>
        /// <param name='body'>
        /// The model holds an array of formTemplateRequests pertaining to the
        /// many to many relationship between account meters and form templates.
        /// </param>
        public static IList<FormTemplateResponse> EditFormTemplateList(this IPriveLixApi operations, int accountMeterId, IList<FormTemplateRequest> body = default(IList<FormTemplateRequest>))
        {
            // Each entry in body is one meter-to-template assignment, reflecting the many-to-many
            // relationship between meters and templates.
            return operations.EditFormTemplateListAsync(accountMeterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Assigns a template to a meter. Not all parameters are required. If
        /// only a single parameter is required, pass the single ID to the
        /// respected formTemplateId.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// An accountMeter Id.
        /// </param>
        /// <param name='body'>
        /// The model holds an array of formTemplateRequests pertaining to the
        /// many to many relationship between account meters and form templates.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<FormTemplateResponse>> EditFormTemplateListAsync(this IPriveLixApi operations, int accountMeterId, IList<FormTemplateRequest> body = default(IList<FormTemplateRequest>), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The resulting assignments are returned after the response is disposed.
            using (var _result = await operations.EditFormTemplateListWithHttpMessagesAsync(accountMeterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Deletes a form template assignment from an account meter.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// An accountMeter Id.
        /// </param>
        /// <param name='formTemplateId'>
        /// The formTemplate Id to be deleted.
        /// </param>
        public static void DeleteTemplateAssignment(this IPriveLixApi operations, int accountMeterId, int formTemplateId)
        {
            // This removes only the assignment between the meter and the template. The template
            // itself is not deleted.
            operations.DeleteTemplateAssignmentAsync(accountMeterId, formTemplateId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes a form template assignment from an account meter.
        /// </summary>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='accountMeterId'>
        /// An accountMeter Id.
        /// </param>
        /// <param name='formTemplateId'>
        /// The formTemplate Id to be deleted.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DeleteTemplateAssignmentAsync(this IPriveLixApi operations, int accountMeterId, int formTemplateId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteTemplateAssignmentWithHttpMessagesAsync(accountMeterId, formTemplateId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

    }
}
