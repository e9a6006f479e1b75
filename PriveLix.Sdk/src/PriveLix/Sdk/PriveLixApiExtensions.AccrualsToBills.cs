using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Rest;
using System.Collections.Generic;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk
{
    public static partial class PriveLixApiExtensions
    {
            /// <summary>
            /// Processes all accruals matching the input filter. When this method finishes,
            /// everything in the job will be processed or an error will be generated. When
            /// PriveLix is committing data in the job, it runs asynchronously and periodically
            /// updates statistics in the task. These can be obtained with a call to View
            /// Self-Tasks. When the job completes, final statistics on what took place can
            /// also be obtained from View Self-Tasks.
            /// </summary>
            /// <param name='filter'>
            /// Defines the scope of accruals that will be processed. Sample filters:
            /// 
            /// * year = 2019 and AccountNumber.Contains("123")
            /// * HasPayment = false and RevenueMonthDate &gt;= startMonth and RevenueMonthDate &lt;= endMonth
            /// </param>
            /// <param name='body'>
            /// Configures the job that processes all accruals matching the input filter
            /// </param>
            public static GuidResponse ProcessAccruals(this IPriveLixApi operations, string filter = default(string), AccrualProcessorRequest body = default(AccrualProcessorRequest))
            {
                // Blocks the calling thread until the job request returns. GetResult rethrows the
                // first exception from the task directly, not wrapped in an AggregateException, so
                // callers can catch the same exception types as with the async version.
                return operations.ProcessAccrualsAsync(filter, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Processes all accruals matching the input filter. When this method finishes,
            /// everything in the job will be processed or an error will be generated. When
            /// PriveLix is committing data in the job, it runs asynchronously and periodically
            /// updates statistics in the task. These can be obtained with a call to View
            /// Self-Tasks. When the job completes, final statistics on what took place can
            /// also be obtained from View Self-Tasks.
            /// </summary>
            /// <param name='filter'>
            /// Defines the scope of accruals that will be processed. Sample filters:
            /// 
            /// * year = 2019 and AccountNumber.Contains("123")
            /// * HasPayment = false and RevenueMonthDate &gt;= startMonth and RevenueMonthDate &lt;= endMonth
            /// </param>
            /// <param name='body'>
            /// Configures the job that processes all accruals matching the input filter
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GuidResponse> ProcessAccrualsAsync(this IPriveLixApi operations, string filter = default(string), AccrualProcessorRequest body = default(AccrualProcessorRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation off the caller's synchronization
                // context. The blocking wrappers depend on this: with a UI or classic ASP.NET
                // context, the awaited continuation would otherwise wait for the thread that
                // GetResult is blocking, and the call would deadlock.
                using (var _result = await operations.ProcessAccrualsWithHttpMessagesAsync(filter, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read inside the using block and returned after the HTTP response
                    // wrapper is disposed. This works because Body holds an already deserialized
                    // object, not a view over the response stream.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Voids a pending accrual task. If the task has already completed, this will
            /// change an error on the overall task.
            /// </summary>
            /// <param name='taskId'>
            /// The Id of the task to void.
            /// </param>
            public static void VoidAccrualTask(this IPriveLixApi operations, int taskId)
            {
                // Waits for the void request to finish. The void call yields no body, so nothing
                // is returned, and failures surface as exceptions from GetResult.
                operations.VoidAccrualTaskAsync(taskId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Voids a pending accrual task. If the task has already completed, this will
            /// change an error on the overall task.
            /// </summary>
            /// <param name='taskId'>
            /// The Id of the task to void.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task VoidAccrualTaskAsync(this IPriveLixApi operations, int taskId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.VoidAccrualTaskWithHttpMessagesAsync(taskId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Deletes a task
            /// </summary>
            /// <param name='taskId'>
            /// The Id of the task to delete.
            /// </param>
            public static void DeleteAccrualTask(this IPriveLixApi operations, int taskId)
            {
                // Blocks until deletion completes. Only an exception signals failure, because no
                // result value is returned.
                operations.DeleteAccrualTaskAsync(taskId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes a task
            /// </summary>
            /// <param name='taskId'>
            /// The Id of the task to delete.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteAccrualTaskAsync(this IPriveLixApi operations, int taskId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteAccrualTaskWithHttpMessagesAsync(taskId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Gets accrual system settings
            /// </summary>
            public static AccrualSettingsResponse GetAccrualSettings(this IPriveLixApi operations)
            {
                // Synchronous wrapper over the async call. It is subject to the same blocking
                // considerations as the other wrappers.
                return operations.GetAccrualSettingsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets accrual system settings
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AccrualSettingsResponse> GetAccrualSettingsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Disposing the operation response releases the underlying HTTP request and
                // response messages once the body has been taken.
                using (var _result = await operations.GetAccrualSettingsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The deserialized settings object outlives the disposed response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get bill activity feed information
            /// </summary>
            /// <param name='date'>
            /// The date to get bill activity from. The earliest you can fetch bill activity
            /// for is 7 days back. Will use the current organization timezone if supplied
            /// date isn't already in UTC.
            /// </param>
            public static IList<Activity> GetBillActivity(this IPriveLixApi operations, DateTime? date = default(DateTime?))
            {
                // Blocks on the async feed call and returns the list as deserialized.
                return operations.GetBillActivityAsync(date).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get bill activity feed information
            /// </summary>
            /// <param name='date'>
            /// The date to get bill activity from. The earliest you can fetch bill activity
            /// for is 7 days back. Will use the current organization timezone if supplied
            /// date isn't already in UTC.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<Activity>> GetBillActivityAsync(this IPriveLixApi operations, DateTime? date = default(DateTime?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null date is passed through unchanged. The service then picks the starting
                // point, and no default is computed here.
                using (var _result = await operations.GetBillActivityWithHttpMessagesAsync(date, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list is returned after disposal because it is already materialized.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets all system settings
            /// </summary>
            public static IList<AdminSettingsResponse> GetSystemSettings(this IPriveLixApi operations)
            {
                // Blocking wrapper. It rethrows service errors directly.
                return operations.GetSystemSettingsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all system settings
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<AdminSettingsResponse>> GetSystemSettingsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response wrapper is disposed after the settings list is read.
                using (var _result = await operations.GetSystemSettingsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned list does not depend on the disposed response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updates all system settings
            /// </summary>
            /// <param name='body'>
            /// </param>
            public static IList<AdminSettingsResponse> UpdateSystemSettings(this IPriveLixApi operations, IList<AdminSettingsRequest> body = default(IList<AdminSettingsRequest>))
            {
                // Blocking update that forwards the body unchanged.
                return operations.UpdateSystemSettingsAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates all system settings
            /// </summary>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<AdminSettingsResponse>> UpdateSystemSettingsAsync(this IPriveLixApi operations, IList<AdminSettingsRequest> body = default(IList<AdminSettingsRequest>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null body list is forwarded as is. Whether that clears settings or fails is
                // decided by the service.
                using (var _result = await operations.UpdateSystemSettingsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the settings that the service reports after the update.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets accounting settings
            /// </summary>
            public static AccountingSettingsResponse GetAccountingSettings(this IPriveLixApi operations)
            {
                // Blocking wrapper over the accounting settings read.
                return operations.GetAccountingSettingsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets accounting settings
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AccountingSettingsResponse> GetAccountingSettingsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed once its body is taken.
                using (var _result = await operations.GetAccountingSettingsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is already deserialized.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updates accounting settings
            /// </summary>
            /// <param name='body'>
            /// </param>
            public static AccountingSettingsResponse EditAccountingSettings(this IPriveLixApi operations, AccountingSettingsRequest body = default(AccountingSettingsRequest))
            {
                // Blocking edit. The body is forwarded as given, including null.
                return operations.EditAccountingSettingsAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates accounting settings
            /// </summary>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AccountingSettingsResponse> EditAccountingSettingsAsync(this IPriveLixApi operations, AccountingSettingsRequest body = default(AccountingSettingsRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after the updated settings are read.
                using (var _result = await operations.EditAccountingSettingsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the service's view of the settings after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets account periods
            /// </summary>
            public static IList<AccountPeriodResponse> GetAccountPeriods(this IPriveLixApi operations)
            {
                // Blocking wrapper over the period list read.
                return operations.GetAccountPeriodsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets account periods
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<AccountPeriodResponse>> GetAccountPeriodsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is released after its body is read.
                using (var _result = await operations.GetAccountPeriodsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the materialized period list.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets organization logo
            /// </summary>
            public static SingleValue GetOrganizationLogo(this IPriveLixApi operations)
            {
                // Blocking logo read.
                return operations.GetOrganizationLogoAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets organization logo
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SingleValue> GetOrganizationLogoAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after the logo value is extracted.
                using (var _result = await operations.GetOrganizationLogoWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // SingleValue is deserialized and independent of the response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the system settings
            /// </summary>
            public static SystemSettingsResponse GetSystemSettingsNew(this IPriveLixApi operations)
            {
                // Blocking wrapper over the settings read.
                return operations.GetSystemSettingsNewAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the system settings
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SystemSettingsResponse> GetSystemSettingsNewAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed once the body is taken.
                using (var _result = await operations.GetSystemSettingsNewWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the deserialized settings.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updates the system settings
            /// </summary>
            /// <param name='body'>
            /// </param>
            public static SystemSettingsResponse EditSystemSettingsNew(this IPriveLixApi operations, SystemSettingsRequest body = default(SystemSettingsRequest))
            {
                // Blocking edit that passes the body through.
                return operations.EditSystemSettingsNewAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates the system settings
            /// </summary>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SystemSettingsResponse> EditSystemSettingsNewAsync(this IPriveLixApi operations, SystemSettingsRequest body = default(SystemSettingsRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is released after the result is read.
                using (var _result = await operations.EditSystemSettingsNewWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the settings as reported after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets license details
            /// </summary>
            public static LicenseResponse GetLicenseDetails(this IPriveLixApi operations)
            {
                // Blocking licence read.
                return operations.GetLicenseDetailsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets license details
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<LicenseResponse> GetLicenseDetailsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after its body is read.
                using (var _result = await operations.GetLicenseDetailsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the deserialized licence details.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits license details
            /// </summary>
            /// <param name='body'>
            /// </param>
            public static LicenseResponse EditLicenseDetails(this IPriveLixApi operations, LicenseRequest body = default(LicenseRequest))
            {
                // Blocking licence edit.
                return operations.EditLicenseDetailsAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits license details
            /// </summary>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<LicenseResponse> EditLicenseDetailsAsync(this IPriveLixApi operations, LicenseRequest body = default(LicenseRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is released after the body is read.
                using (var _result = await operations.EditLicenseDetailsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the licence state after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Reprocess a custom app event. Returns the new webhook log entry.
            /// </summary>
            /// <param name='webhookId'>
            /// </param>
            public static WebhookLogDetailsResponse ProcessCustomAppAction(this IPriveLixApi operations, int webhookId)
            {
                // Blocking reprocess call that returns the new log entry.
                return operations.ProcessCustomAppActionAsync(webhookId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Reprocess a custom app event. Returns the new webhook log entry.
            /// </summary>
            /// <param name='webhookId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebhookLogDetailsResponse> ProcessCustomAppActionAsync(this IPriveLixApi operations, int webhookId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The webhook Id is forwarded. The response is disposed after reading.
                using (var _result = await operations.ProcessCustomAppActionWithHttpMessagesAsync(webhookId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the deserialized log entry.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create API key
            /// </summary>
            /// <param name='body'>
            /// </param>
            public static ApiKeyCreateResponse CreateApiKey(this IPriveLixApi operations, ApiKeyCreateRequest body = default(ApiKeyCreateRequest))
            {
                // Blocking key creation.
                return operations.CreateApiKeyAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create API key
            /// </summary>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ApiKeyCreateResponse> CreateApiKeyAsync(this IPriveLixApi operations, ApiKeyCreateRequest body = default(ApiKeyCreateRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after the created key data is read.
                using (var _result = await operations.CreateApiKeyWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the creation result, which stays available after disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get api keys
            /// </summary>
            /// <param name='filter'>
            /// OData filter. Only sorts by Id, initial and final fields are supported
            /// </param>
            public static IList<ApiKeyResponse> GetApiKeys(this IPriveLixApi operations, string filter = default(string))
            {
                // Blocking key list read.
                return operations.GetApiKeysAsync(filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get api keys
            /// </summary>
            /// <param name='filter'>
            /// OData filter. Only sorts by Id, initial and final fields are supported
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<ApiKeyResponse>> GetApiKeysAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The filter string is forwarded without validation. Malformed filters are
                // rejected only by the service.
                using (var _result = await operations.GetApiKeysWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the materialized key list.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get an api key
            /// </summary>
            /// <param name='apiKeyId'>
            /// </param>
            public static ApiKeyResponse GetApiKey(this IPriveLixApi operations, int apiKeyId)
            {
                // Blocking single-key read.
                return operations.GetApiKeyAsync(apiKeyId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an api key
            /// </summary>
            /// <param name='apiKeyId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ApiKeyResponse> GetApiKeyAsync(this IPriveLixApi operations, int apiKeyId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after the body is read.
                using (var _result = await operations.GetApiKeyWithHttpMessagesAsync(apiKeyId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the deserialized key.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes an Api Key
            /// </summary>
            /// <param name='apiKeyId'>
            /// </param>
            public static void DeleteApiKey(this IPriveLixApi operations, int apiKeyId)
            {
                // Blocking delete. Success is signalled only by the absence of an exception.
                operations.DeleteApiKeyAsync(apiKeyId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes an Api Key
            /// </summary>
            /// <param name='apiKeyId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteApiKeyAsync(this IPriveLixApi operations, int apiKeyId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteApiKeyWithHttpMessagesAsync(apiKeyId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Edit an Api Key
            /// </summary>
            /// <param name='apiKeyId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static ApiKeyResponse EditApiKey(this IPriveLixApi operations, int apiKeyId, ApiKeyEditRequest body = default(ApiKeyEditRequest))
            {
                // Blocking key edit that forwards both Id and body.
                return operations.EditApiKeyAsync(apiKeyId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit an Api Key
            /// </summary>
            /// <param name='apiKeyId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ApiKeyResponse> EditApiKeyAsync(this IPriveLixApi operations, int apiKeyId, ApiKeyEditRequest body = default(ApiKeyEditRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is released after the edited key is read.
                using (var _result = await operations.EditApiKeyWithHttpMessagesAsync(apiKeyId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the key as reported after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Executes the Audit engine. If listId parameter exists, the audit engine will
            /// be executed only for the items in the specified list.
            /// </summary>
            public static void ExecAuditEngine(this IPriveLixApi operations, int? listId = default(int?))
            {
                // A null listId is forwarded, which leaves the engine's scope to the service.
                operations.ExecAuditEngineAsync(listId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Executes the Audit engine. If listId parameter exists, the audit engine will
            /// be executed only for the items in the specified list.
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task ExecAuditEngineAsync(this IPriveLixApi operations, int? listId = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.ExecAuditEngineWithHttpMessagesAsync(listId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Gets the audit settings
            /// </summary>
            public static AuditSettingsResponse GetAuditSettings(this IPriveLixApi operations)
            {
                // Blocking audit settings read.
                return operations.GetAuditSettingsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the audit settings
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AuditSettingsResponse> GetAuditSettingsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed once its body is taken.
                using (var _result = await operations.GetAuditSettingsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the deserialized settings.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updates the audit settings
            /// </summary>
            /// <param name='body'>
            /// </param>
            public static AuditSettingsResponse UpdateAuditSettings(this IPriveLixApi operations, AuditSettingsRequest body = default(AuditSettingsRequest))
            {
                // Blocking audit settings update.
                return operations.UpdateAuditSettingsAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates the audit settings
            /// </summary>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AuditSettingsResponse> UpdateAuditSettingsAsync(this IPriveLixApi operations, AuditSettingsRequest body = default(AuditSettingsRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is released after reading.
                using (var _result = await operations.UpdateAuditSettingsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the settings after the update.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Securely logs into an account. The returned token must then be used as the
            /// Authorization: header on future calls. Example: Authorization: ECToken
            /// {token}
            /// </summary>
            /// <param name='body'>
            /// </param>
            public static LoginResponse Login(this IPriveLixApi operations, LoginRequest body = default(LoginRequest))
            {
                // Blocking login. The token is returned in the body.
                return operations.LoginAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Securely logs into an account. The returned token must then be used as the
            /// Authorization: header on future calls. Example: Authorization: ECToken
            /// {token}
            /// </summary>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<LoginResponse> LoginAsync(this IPriveLixApi operations, LoginRequest body = default(LoginRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The login response is extracted before disposal, so the returned token stays
                // usable. Nothing in these calls attaches it to later requests; that is left to
                // the client's credentials.
                using (var _result = await operations.LoginWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the login result after the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the status of the Beta settings.
            /// </summary>
            public static IDictionary<string, bool?> Beta(this IPriveLixApi operations)
            {
                // Blocking read of the flag dictionary.
                return operations.BetaAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the status of the Beta settings.
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IDictionary<string, bool?>> BetaAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after the dictionary is read.
                using (var _result = await operations.BetaWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Values are nullable, so a flag may be present with no value set.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Logs out of an account, immediately invalidating the passed authentication
            /// token.
            /// </summary>
            public static void Logout(this IPriveLixApi operations)
            {
                // Blocks until the logout request completes. Its response carries no body.
                operations.LogoutAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Logs out of an account, immediately invalidating the passed authentication
            /// token.
            /// </summary>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task LogoutAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.LogoutWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Obtain a token that is scoped to the specified partition (client). This may be
            /// used to switch between data for different partitions.
            /// </summary>
            /// <param name='partition'>
            /// The partition to create a session token for
            /// </param>
            public static SingleValue CreateTokenForPartition(this IPriveLixApi operations, string partition = default(string))
            {
                // Blocking token request for a partition.
                return operations.CreateTokenForPartitionAsync(partition).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Obtain a token that is scoped to the specified partition (client). This may be
            /// used to switch between data for different partitions.
            /// </summary>
            /// <param name='partition'>
            /// The partition to create a session token for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SingleValue> CreateTokenForPartitionAsync(this IPriveLixApi operations, string partition = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null partition is passed through as is. No local check stops the request.
                using (var _result = await operations.CreateTokenForPartitionWithHttpMessagesAsync(partition, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the token value after disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Open a new batch. When opening a batch, you can optionally specify an AccountId
            /// if all of the bills in the batch are for the same account. This can save you
            /// time adding bills, because you don't need to specify an account number on
            /// each. Y ou can't, however, combine bills for different accounts in the same
            /// batch if you choose to specify the AccountId with this call. Returns the newly
            /// created batch Id along with other high-level batch information.
            /// </summary>
            /// <param name='body'>
            /// </param>
            public static BatchResponse OpenBatch(this IPriveLixApi operations, BatchCreate body = default(BatchCreate))
            {
                // Blocking batch open.
                return operations.OpenBatchAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Open a new batch. When opening a batch, you can optionally specify an AccountId
            /// if all of the bills in the batch are for the same account. This can save you
            /// time adding bills, because you don't need to specify an account number on
            /// each. Y ou can't, however, combine bills for different accounts in the same
            /// batch if you choose to specify the AccountId with this call. Returns the newly
            /// created batch Id along with other high-level batch information.
            /// </summary>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BatchResponse> OpenBatchAsync(this IPriveLixApi operations, BatchCreate body = default(BatchCreate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is released after the new batch data is read.
                using (var _result = await operations.OpenBatchWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the created batch.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get batches for the current organization that match the provided filter. The
            /// results may be sorted by Id, Name, Location, and Date with the default sort
            /// being Date descending followed by Name. The results may be limited with skip
            /// and top. For example, to sort by Date with a top of 10, provide these call
            /// parameters: Filter=&quot;sortby=Date&quot;, Top=10, Skip=0. Note: A related
            /// call, Get Batch Summaries provides batch summary stats such as total consumption
            /// and cost of all bills in a batch. Both calls may be chained in a user interface
            /// to show that information.
            /// </summary>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static IList<BatchResponse> GetBatches(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // Blocking batch query.
                return operations.GetBatchesAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get batches for the current organization that match the provided filter. The
            /// results may be sorted by Id, Name, Location, and Date with the default sort
            /// being Date descending followed by Name. The results may be limited with skip
            /// and top. For example, to sort by Date with a top of 10, provide these call
            /// parameters: Filter=&quot;sortby=Date&quot;, Top=10, Skip=0. Note: A related
            /// call, Get Batch Summaries provides batch summary stats such as total consumption
            /// and cost of all bills in a batch. Both calls may be chained in a user interface
            /// to show that information.
            /// </summary>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<BatchResponse>> GetBatchesAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // pageSize and pageNumber are nullable and passed through as given. A null value
                // leaves paging to the service rather than to this client.
                using (var _result = await operations.GetBatchesWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the materialized page of batches.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get an individual batch for the current organization. Use Get Batches to
            /// retrieve batch Ids
            /// </summary>
            /// <param name='batchId'>
            /// Id of the batch to return
            /// </param>
            public static BatchResponse GetBatch(this IPriveLixApi operations, int batchId)
            {
                // Blocking single-batch read.
                return operations.GetBatchAsync(batchId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an individual batch for the current organization. Use Get Batches to
            /// retrieve batch Ids
            /// </summary>
            /// <param name='batchId'>
            /// Id of the batch to return
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BatchResponse> GetBatchAsync(this IPriveLixApi operations, int batchId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after reading.
                using (var _result = await operations.GetBatchWithHttpMessagesAsync(batchId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the deserialized batch.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update an open batch
            /// </summary>
            /// <param name='batchId'>
            /// Id of the open batch to update
            /// </param>
            /// <param name='body'>
            /// </param>
            public static BatchResponse EditBatch(this IPriveLixApi operations, int batchId, BatchEdit body = default(BatchEdit))
            {
                // Blocking batch edit.
                return operations.EditBatchAsync(batchId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update an open batch
            /// </summary>
            /// <param name='batchId'>
            /// Id of the open batch to update
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BatchResponse> EditBatchAsync(this IPriveLixApi operations, int batchId, BatchEdit body = default(BatchEdit), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is released after the updated batch is read.
                using (var _result = await operations.EditBatchWithHttpMessagesAsync(batchId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the batch after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Delete a batch
            /// </summary>
            /// <param name='batchId'>
            /// Id of the batch to delete
            /// </param>
            public static void DeleteBatch(this IPriveLixApi operations, int batchId)
            {
                // Blocking batch delete. Any failure is rethrown unwrapped by GetResult.
                operations.DeleteBatchAsync(batchId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Delete a batch
            /// </summary>
            /// <param name='batchId'>
            /// Id of the batch to delete
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteBatchAsync(this IPriveLixApi operations, int batchId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteBatchWithHttpMessagesAsync(batchId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Finalize and commit all bills in a batch. This will save all bill data to
            /// PriveLix for all bills in the batch and process them according to the batch
            /// settings. This includes closing out and removing taxes if appropriate, and
            /// percent distributing charges over meters. Bills in this state are closed for
            /// editing and will generally need to be reset to open status to update. Unlike
            /// Resolve Bills, which is used to get individual bills ready to be committed,
            /// Close Batch goes much further to finalize overall batch data.
            /// </summary>
            /// <param name='batchId'>
            /// Id of the batch to close
            /// </param>
            public static BatchResponse CloseBatch(this IPriveLixApi operations, int batchId)
            {
                // Blocking close. It returns the batch state that the service reports after
                // closing.
                return operations.CloseBatchAsync(batchId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Finalize and commit all bills in a batch. This will save all bill data to
            /// PriveLix for all bills in the batch and process them according to the batch
            /// settings. This includes closing out and removing taxes if appropriate, and
            /// percent distributing charges over meters. Bills in this state are closed for
            /// editing and will generally need to be reset to open status to update. Unlike
            /// Resolve Bills, which is used to get individual bills ready to be committed,
            /// Close Batch goes much further to finalize overall batch data.
            /// </summary>
            /// <param name='batchId'>
            /// Id of the batch to close
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BatchResponse> CloseBatchAsync(this IPriveLixApi operations, int batchId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after the closed batch is read.
                using (var _result = await operations.CloseBatchWithHttpMessagesAsync(batchId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the batch state after closing.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Resolves the specified bills and distributes any account-level charges and
            /// credits to the individual meters included. Bills within a batch stay open for
            /// submission, at which point they resolve and perform additional post-submission
            /// work such as tax removal.
            /// </summary>
            /// <param name='batchId'>
            /// The Id of the batch
            /// </param>
            /// <param name='body'>
            /// </param>
            public static UpdateResult DistributeAccountChargesToMetersForBillsInBatch(this IPriveLixApi operations, int batchId, DistributeAccountChargesBase body = default(DistributeAccountChargesBase))
            {
                // Waits synchronously for distribution and returns the update result.
                return operations.DistributeAccountChargesToMetersForBillsInBatchAsync(batchId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Resolves the specified bills and distributes any account-level charges and
            /// credits to the individual meters included. Bills within a batch stay open for
            /// submission, at which point they resolve and perform additional post-submission
            /// work such as tax removal.
            /// </summary>
            /// <param name='batchId'>
            /// The Id of the batch
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateResult> DistributeAccountChargesToMetersForBillsInBatchAsync(this IPriveLixApi operations, int batchId, DistributeAccountChargesBase body = default(DistributeAccountChargesBase), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The batch Id travels separately from the body. A null body still sends a request
                // for the given batch.
                using (var _result = await operations.DistributeAccountChargesToMetersForBillsInBatchWithHttpMessagesAsync(batchId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the update result from the distribution.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get bills that match the supplied filter. The returned entries contain all of
            /// the same information as the Get Bill Details call, but in batches of 100 bills
            /// if no smaller range is provided. You may sort by Id, Batch NAme, Status, Start,
            /// Final, Status, Account Number, Meter Number, Batch Name and Bill Date. The
            /// default sort is by bill Start date followed by Account Number and Meter Number.
            /// The results may be limited with skip and top. For example, to sort by Location
            /// with a top of 10, provide this filter: &quot;sortby=Date&quot; and these call
            /// parameters: Top=10, Skip=0.
            /// </summary>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            public static IList<BillResponse> GetBills(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // Blocking bill query.
                return operations.GetBillsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get bills that match the supplied filter. The returned entries contain all of
            /// the same information as the Get Bill Details call, but in batches of 100 bills
            /// if no smaller range is provided. You may sort by Id, Batch NAme, Status, Start,
            /// Final, Status, Account Number, Meter Number, Batch Name and Bill Date. The
            /// default sort is by bill Start date followed by Account Number and Meter Number.
            /// The results may be limited with skip and top. For example, to sort by Location
            /// with a top of 10, provide this filter: &quot;sortby=Date&quot; and these call
            /// parameters: Top=10, Skip=0.
            /// </summary>
            /// <param name='filter'>
            /// </param>
            /// <param name='pageSize'>
            /// </param>
            /// <param name='pageNumber'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<BillResponse>> GetBillsAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Paging arguments are passed through unchanged. A null pageSize leaves the page
                // length to the service.
                using (var _result = await operations.GetBillsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the materialized page of bills.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a bill. If BatchId is provided, the bill will become part of that batch.
            /// Otherwise, PriveLix will automatically insert it into a batch, and either
            /// resolve it or mark it as an exception depending on the data present and
            /// settings on the account. Bills with missing optional fields like peak demand
            /// will be flagged as exceptions if there is not identical price data from a
            /// previously added bill Use the saveAsResolved parameter to insert and resolve
            /// the bill yourself, preventing an exception
            /// </summary>
            /// <param name='saveAsResolved'>
            /// Whether to forcibly save the bill and resolve it, bypassing the exception
            /// generation process
            /// </param>
            /// <param name='comment'>
            /// Comment to save with the bill
            /// </param>
            /// <param name='body'>
            /// Bill to create
            /// </param>
            public static BillIdResponse CreateBill(this IPriveLixApi operations, bool? saveAsResolved = false, string comment = "", BillCreate body = default(BillCreate))
            {
                // The blocking form runs the async call and waits for it. It keeps the async
                // defaults only because it passes every argument through explicitly.
                return operations.CreateBillAsync(saveAsResolved, comment, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a bill. If BatchId is provided, the bill will become part of that batch.
            /// Otherwise, PriveLix will automatically insert it into a batch, and either
            /// resolve it or mark it as an exception depending on the data present and
            /// settings on the account. Bills with missing optional fields like peak demand
            /// will be flagged as exceptions if there is not identical price data from a
            /// previously added bill Use the saveAsResolved parameter to insert and resolve
            /// the bill yourself, preventing an exception
            /// </summary>
            /// <param name='saveAsResolved'>
            /// Whether to forcibly save the bill and resolve it, bypassing the exception
            /// generation process
            /// </param>
            /// <param name='comment'>
            /// Comment to save with the bill
            /// </param>
            /// <param name='body'>
            /// Bill to create
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BillIdResponse> CreateBillAsync(this IPriveLixApi operations, bool? saveAsResolved = false, string comment = "", BillCreate body = default(BillCreate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // saveAsResolved and comment go through with their defaults unless the caller
                // overrides them. The defaults sit on both the blocking and the async signature,
                // so changing one without the other makes the two versions send different
                // requests.
                using (var _result = await operations.CreateBillWithHttpMessagesAsync(saveAsResolved, comment, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the Id response for the created bill.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a bill. The ID is available with for example Get Bills.
            /// </summary>
            /// <param name='billId'>
            /// </param>
            public static BillResponse GetBill(this IPriveLixApi operations, int billId)
            {
                // Blocking bill read.
                return operations.GetBillAsync(billId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a bill. The ID is available with for example Get Bills.
            /// </summary>
            /// <param name='billId'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BillResponse> GetBillAsync(this IPriveLixApi operations, int billId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed after reading.
                using (var _result = await operations.GetBillWithHttpMessagesAsync(billId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the deserialized bill.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit any aspect of a bill. This operation may also change the batch the bill
            /// is in and automatically close the batch for editing. It will return the Id of
            /// the edited bill and any new batch associated with it (including the automatically
            /// changed batch if appropaite).
            /// </summary>
            /// <param name='billId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            public static BillIdResponse EditBill(this IPriveLixApi operations, int billId, BillEdit body = default(BillEdit))
            {
                // Blocking bill edit.
                return operations.EditBillAsync(billId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit any aspect of a bill. This operation may also change the batch the bill
            /// is in and automatically close the batch for editing. It will return the Id of
            /// the edited bill and any new batch associated with it (including the automatically
            /// changed batch if appropaite).
            /// </summary>
            /// <param name='billId'>
            /// </param>
            /// <param name='body'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<BillIdResponse> EditBillAsync(this IPriveLixApi operations, int billId, BillEdit body = default(BillEdit), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is released after the Id result is read.
                using (var _result = await operations.EditBillWithHttpMessagesAsync(billId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned Ids may name a different batch than before the edit.
                    return _result.Body;
                }
            }

    }
}
