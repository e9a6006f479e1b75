namespace PriveLix.Sdk
{
    using System;
    using System.Threading.Tasks;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Rest;
    using Microsoft.Rest.Serialization;
    using PriveLix.Sdk;
    using PriveLix.Sdk.Models;
    using System.Threading;

    /// <summary>
    /// Extension methods for PriveLixApi.
    /// </summary>
    public static partial class PriveLixApiExtensions
    {
        #region Channels endpoint methods

        /// <summary>
        /// Gets information about a meter channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Meter Channel
        /// </return>
        public static async Task<ChannelResponse> GetMeterChannelAsync(this IPriveLixApi operations, int meterId, int channelId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Disposing the response envelope releases the underlying HTTP message. The
            // deserialized Body is read before disposal, so it stays usable after the using block
            // ends. ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. Without it, the blocking wrappers in this class could deadlock under a
            // single-threaded context.
            using (var _result = await operations.GetMeterChannelWithHttpMessagesAsync(meterId, channelId, null, cancellationToken).ConfigureAwait(false))
            {
                // The Body is whatever the service returned, deserialized. A non-success status
                // throws HttpOperationException before this line is reached, so a failed call
                // never returns a partial body.
                return _result.Body;
            }
        }

        /// <summary>
        /// Edits an existing meter channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Meter Channel
        /// </return>
        public static ChannelResponse EditMeterChannel(this IPriveLixApi operations, int meterId, int channelId, ChannelEdit body = default(ChannelEdit))
        {
            // This blocks the calling thread until the request finishes. GetAwaiter().GetResult()
            // rethrows the original HttpOperationException or SerializationException rather than
            // wrapping it in an AggregateException. No cancellation token is passed, so the
            // blocking form cannot be cancelled.
            return operations.EditMeterChannelAsync(meterId, channelId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edits an existing meter channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Meter Channel
        /// </return>
        public static async Task<ChannelResponse> EditMeterChannelAsync(this IPriveLixApi operations, int meterId, int channelId, ChannelEdit body = default(ChannelEdit), CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null body is passed through as is. This wrapper adds no validation, so any
            // required-field check happens in the WithHttpMessages call or on the service. Null
            // custom headers means only the client's default headers are sent.
            using (var _result = await operations.EditMeterChannelWithHttpMessagesAsync(meterId, channelId, body, null, cancellationToken).ConfigureAwait(false))
            {
                // The caller receives only the body, so response headers are not available through
                // this method.
                return _result.Body;
            }
        }

        /// <summary>
        /// Deletes a meter channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void DeleteMeterChannel(this IPriveLixApi operations, int meterId, int channelId)
        {
            // This blocks until the delete completes. Failure is reported only by the thrown
            // exception, because there is no return value to inspect.
            operations.DeleteMeterChannelAsync(meterId, channelId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes a meter channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task DeleteMeterChannelAsync(this IPriveLixApi operations, int meterId, int channelId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteMeterChannelWithHttpMessagesAsync(meterId, channelId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        #endregion Channels endpoint methods

        #region Channel Versions endpoint methods

        /// <summary>
        /// Gets Adds a new meter channel account in PriveLix. Versions will be added to the newly
        /// created channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Meter Channel
        /// </return>
        public static ChannelResponse CreateChannelVersion(this IPriveLixApi operations, int meterId, int channelId, ChannelVersionWithBeginDateRequest body = default(ChannelVersionWithBeginDateRequest))
        {
            // Same blocking pattern as the other wrappers. The create and edit versions both take
            // ChannelVersionWithBeginDateRequest, so the request type alone does not tell a create
            // from an edit.
            return operations.CreateChannelVersionAsync(meterId, channelId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets Adds a new meter channel account in PriveLix. Versions will be added to the newly
        /// created channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Meter Channel
        /// </return>
        public static async Task<ChannelResponse> CreateChannelVersionAsync(this IPriveLixApi operations, int meterId, int channelId, ChannelVersionWithBeginDateRequest body = default(ChannelVersionWithBeginDateRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The version is created under the channel given by meterId and channelId. The
            // response is the whole channel, not just the new version.
            using (var _result = await operations.CreateChannelVersionWithHttpMessagesAsync(meterId, channelId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Edits a channel version in PriveLix. Versions will be added to the newly created channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// ChannelData is specific to the channel type. View the options below for the object
        /// structure in ChannelData based on Channel Type.  It is recommended to copy the
        /// structure from an existing channel of the same type to ensure equipment, profiling,
        /// etc. is mapped properly.
        /// Pay close attention to the Type (double, string, integer, boolean, object, array) and
        /// make sure your request is setup accordingly.
        /// All versions of a channel must share the same Channel Type.
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <param name='versionId'>
        /// The ID of the version to edit.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Meter Channel
        /// </return>
        public static ChannelResponse EditChannelVersion(this IPriveLixApi operations, int meterId, int channelId, int versionId, ChannelVersionWithBeginDateRequest body = default(ChannelVersionWithBeginDateRequest))
        {
            // This blocks until the edit finishes. The remarks require every version of a channel
            // to keep the same channel type, and this wrapper does not check that rule.
            return operations.EditChannelVersionAsync(meterId, channelId, versionId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edits a channel version in PriveLix. Versions will be added to the newly created channel.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// ChannelData is specific to the channel type. View the options below for the object
        /// structure in ChannelData based on Channel Type.  It is recommended to copy the
        /// structure from an existing channel of the same type to ensure equipment, profiling,
        /// etc. is mapped properly.
        /// Pay close attention to the Type (double, string, integer, boolean, object, array) and
        /// make sure your request is setup accordingly.
        /// All versions of a channel must share the same Channel Type.
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the channel.
        /// </param>
        /// <param name='versionId'>
        /// The ID of the version to edit.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Meter Channel
        /// </return>
        public static async Task<ChannelResponse> EditChannelVersionAsync(this IPriveLixApi operations, int meterId, int channelId, int versionId, ChannelVersionWithBeginDateRequest body = default(ChannelVersionWithBeginDateRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // versionId selects which existing version is replaced. The response again describes
            // the whole channel.
            using (var _result = await operations.EditChannelVersionWithHttpMessagesAsync(meterId, channelId, versionId, body, null, cancellationToken).ConfigureAwait(false))
            {
                // The returned channel reflects the state after the edit, as the service reports
                // it.
                return _result.Body;
            }
        }

        /// <summary>
        /// Deletes a channel version.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the version.
        /// </param>
        /// <param name='versionId'>
        /// The ID of the version to edit.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void DeleteChannelVersion(this IPriveLixApi operations, int meterId, int channelId, int versionId)
        {
            // This blocks until the version delete completes. All three ids are sent unchanged,
            // and only the service decides whether they belong together.
            operations.DeleteChannelVersionAsync(meterId, channelId, versionId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes a channel version.
        /// </summary>
        /// <remarks>
        /// Requires permission to Meter Setup page
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='meterId'>
        /// The meter ID for the channel.
        /// </param>
        /// <param name='channelId'>
        /// The channel ID for the version.
        /// </param>
        /// <param name='versionId'>
        /// The ID of the version to edit.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task DeleteChannelVersionAsync(this IPriveLixApi operations, int meterId, int channelId, int versionId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteChannelVersionWithHttpMessagesAsync(meterId, channelId, versionId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        #endregion Channel Versions endpoint methods
    }

    /// <summary>
    /// Extension methods for PriveLixApi.
    /// </summary>
    public static partial class PriveLixApiExtensions
    {
        #region Chargeback Task endpoint methods

        /// <summary>
        /// Executes the bill split processor.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static ChargebackTaskResponse ExecuteBillSplitProcessor(this IPriveLixApi operations, ChargebackProcessorSettings body = default(ChargebackProcessorSettings))
        {
            // This starts the bill split processor and blocks for the response. Default settings
            // are a null body, and null is sent as is.
            return operations.ExecuteBillSplitProcessorAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Executes the bill split processor.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static async Task<ChargebackTaskResponse> ExecuteBillSplitProcessorAsync(this IPriveLixApi operations, ChargebackProcessorSettings body = default(ChargebackProcessorSettings), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response describes the chargeback task the processor created. Its results are
            // fetched later through GetChargebackTask with the task's id.
            using (var _result = await operations.ExecuteBillSplitProcessorWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Executes the calculate bill processor.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static ChargebackTaskResponse ExecuteCalculateBillProcessor(this IPriveLixApi operations, ChargebackProcessorSettings body = default(ChargebackProcessorSettings))
        {
            // Same blocking pattern as ExecuteBillSplitProcessor. It shares the same settings type
            // and differs only in the endpoint it calls.
            return operations.ExecuteCalculateBillProcessorAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Executes the calculate bill processor.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static async Task<ChargebackTaskResponse> ExecuteCalculateBillProcessorAsync(this IPriveLixApi operations, ChargebackProcessorSettings body = default(ChargebackProcessorSettings), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The returned task can be tracked with GetChargebackTask or GetChargebackTasks.
            using (var _result = await operations.ExecuteCalculateBillProcessorWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Executes a chargeback task for the specified workflow step.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static ChargebackTaskResponse ExecuteProcessorByWorkflowStep(this IPriveLixApi operations, int chargebackWorkflowStepId, ChargebackProcessorSettingsWithoutFilters body = default(ChargebackProcessorSettingsWithoutFilters))
        {
            // This runs the processor for one workflow step. The body type has no filters, because
            // the step's own assigned versions are used.
            return operations.ExecuteProcessorByWorkflowStepAsync(chargebackWorkflowStepId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Executes a chargeback task for the specified workflow step.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static async Task<ChargebackTaskResponse> ExecuteProcessorByWorkflowStepAsync(this IPriveLixApi operations, int chargebackWorkflowStepId, ChargebackProcessorSettingsWithoutFilters body = default(ChargebackProcessorSettingsWithoutFilters), CancellationToken cancellationToken = default(CancellationToken))
        {
            // chargebackWorkflowStepId is sent unchanged and is not checked here.
            using (var _result = await operations.ExecuteProcessorByWorkflowStepWithHttpMessagesAsync(chargebackWorkflowStepId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Voids the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void VoidChargebackTask(this IPriveLixApi operations, int taskId)
        {
            // Voiding is a separate call from DeleteChargebackTask. This method blocks, and it
            // gives no result other than an exception on failure.
            operations.VoidChargebackTaskAsync(taskId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Voids the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task VoidChargebackTaskAsync(this IPriveLixApi operations, int taskId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.VoidChargebackTaskWithHttpMessagesAsync(taskId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Deletes the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void DeleteChargebackTask(this IPriveLixApi operations, int taskId)
        {
            // This blocks until the service deletes the task. Failure surfaces only as an
            // exception.
            operations.DeleteChargebackTaskAsync(taskId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task DeleteChargebackTaskAsync(this IPriveLixApi operations, int taskId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteChargebackTaskWithHttpMessagesAsync(taskId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Gets a list of chargeback tasks and their status.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='filter'>
        /// </param>
        /// <param name='pageSize'>
        /// The number of records to return in one result. Set to -1 to return
        /// all records.
        /// </param>
        /// <param name='pageNumber'>
        /// The result page to return in a multi-page result set.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// A response object containing the response body and response headers.
        /// </return>
        public static IList<ChargebackTaskResponse> GetChargebackTasks(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // This blocks for the page requested. A pageSize of -1 asks for all records in one
            // result. Leaving the paging arguments null leaves them to the service's defaults.
            return operations.GetChargebackTasksAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a list of chargeback tasks and their status.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='filter'>
        /// </param>
        /// <param name='pageSize'>
        /// The number of records to return in one result. Set to -1 to return
        /// all records.
        /// </param>
        /// <param name='pageNumber'>
        /// The result page to return in a multi-page result set.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// A response object containing the response body and response headers.
        /// </return>
        public static async Task<IList<ChargebackTaskResponse>> GetChargebackTasksAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // filter is passed as raw text, and its syntax is interpreted by the service. With
            // pageSize 50 and pageNumber 3, the service is asked for the third block of 50 tasks.
            using (var _result = await operations.GetChargebackTasksWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                // Only the list for the requested page is returned. Nothing here follows on to
                // later pages, so callers must loop over pageNumber themselves.
                return _result.Body;
            }
        }

        /// <summary>
        /// Updates the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static ChargebackTaskResponse UpdateChargebackTask(this IPriveLixApi operations, int taskId, ChargebackTaskRequest body = default(ChargebackTaskRequest))
        {
            // This blocks until the update finishes. taskId and the body are sent unchanged.
            return operations.UpdateChargebackTaskAsync(taskId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Updates the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static async Task<ChargebackTaskResponse> UpdateChargebackTaskAsync(this IPriveLixApi operations, int taskId, ChargebackTaskRequest body = default(ChargebackTaskRequest), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is the task as it stands after the update.
            using (var _result = await operations.UpdateChargebackTaskWithHttpMessagesAsync(taskId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets the results of the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static ChargebackTaskResponse GetChargebackTask(this IPriveLixApi operations, int taskId)
        {
            // This blocks until the task is returned. It can be polled to follow a task started by
            // one of the Execute methods.
            return operations.GetChargebackTaskAsync(taskId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the results of the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Task
        /// </return>
        public static async Task<ChargebackTaskResponse> GetChargebackTaskAsync(this IPriveLixApi operations, int taskId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Polling repeatedly opens and disposes a new response each time.
            using (var _result = await operations.GetChargebackTaskWithHttpMessagesAsync(taskId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets the error file for the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void GetChargebackTaskErrorFile(this IPriveLixApi operations, int taskId)
        {
            // This blocks until the call finishes. The response body is discarded, so the error
            // file content is not returned to the caller by this method.
            operations.GetChargebackTaskErrorFileAsync(taskId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the error file for the chargeback task specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='taskId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task GetChargebackTaskErrorFileAsync(this IPriveLixApi operations, int taskId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.GetChargebackTaskErrorFileWithHttpMessagesAsync(taskId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        #endregion Chargeback Task endpoint methods

        #region Chargeback Workflow endpoint methods

        /// <summary>
        /// Gets all chargeback workflows.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static IList<ChargebackWorkflowResponse> GetChargebackWorkflows(this IPriveLixApi operations)
        {
            // This blocks until the workflows are returned. The call has no paging, so every
            // workflow comes back in one list.
            return operations.GetChargebackWorkflowsAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets all chargeback workflows.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static async Task<IList<ChargebackWorkflowResponse>> GetChargebackWorkflowsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The list is returned exactly as deserialized.
            using (var _result = await operations.GetChargebackWorkflowsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Creates a new chargeback workflow.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static ChargebackWorkflowResponse CreateChargebackWorkflow(this IPriveLixApi operations, ChargebackWorkflowCreate body = default(ChargebackWorkflowCreate))
        {
            // This blocks until the workflow is created. The response carries the id the service
            // assigned.
            return operations.CreateChargebackWorkflowAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Creates a new chargeback workflow.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static async Task<ChargebackWorkflowResponse> CreateChargebackWorkflowAsync(this IPriveLixApi operations, ChargebackWorkflowCreate body = default(ChargebackWorkflowCreate), CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null body is sent as is.
            using (var _result = await operations.CreateChargebackWorkflowWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets the specified Chargeback Workflow.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static ChargebackWorkflowResponse GetChargebackWorkflow(this IPriveLixApi operations, int chargebackWorkflowId)
        {
            // This blocks until the workflow is returned.
            return operations.GetChargebackWorkflowAsync(chargebackWorkflowId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the specified Chargeback Workflow.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static async Task<ChargebackWorkflowResponse> GetChargebackWorkflowAsync(this IPriveLixApi operations, int chargebackWorkflowId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The workflow id is sent unchanged.
            using (var _result = await operations.GetChargebackWorkflowWithHttpMessagesAsync(chargebackWorkflowId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Edits the specified chargeback workflow.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static ChargebackWorkflowResponse EditChargebackWorkflow(this IPriveLixApi operations, int chargebackWorkflowId, ChargebackWorkflowEdit body = default(ChargebackWorkflowEdit))
        {
            // This blocks until the edit finishes. The response is the edited workflow.
            return operations.EditChargebackWorkflowAsync(chargebackWorkflowId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edits the specified chargeback workflow.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static async Task<ChargebackWorkflowResponse> EditChargebackWorkflowAsync(this IPriveLixApi operations, int chargebackWorkflowId, ChargebackWorkflowEdit body = default(ChargebackWorkflowEdit), CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null body is sent as is.
            using (var _result = await operations.EditChargebackWorkflowWithHttpMessagesAsync(chargebackWorkflowId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Deletes the specified Chargeback Workflow.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void DeleteChargebackWorkflow(this IPriveLixApi operations, int chargebackWorkflowId)
        {
            // This blocks until the workflow is deleted. Failure is reported only through an
            // exception.
            operations.DeleteChargebackWorkflowAsync(chargebackWorkflowId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes the specified Chargeback Workflow.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task DeleteChargebackWorkflowAsync(this IPriveLixApi operations, int chargebackWorkflowId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteChargebackWorkflowWithHttpMessagesAsync(chargebackWorkflowId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Gets all chargeback workflow steps for the specified type.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowType'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static IList<ChargebackWorkflowStepChild> GetChargebackWorkflowSteps(this IPriveLixApi operations, string chargebackWorkflowType = default(string))
        {
            // This blocks until the steps are returned. A null chargebackWorkflowType leaves the
            // choice of steps to the service.
            return operations.GetChargebackWorkflowStepsAsync(chargebackWorkflowType).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets all chargeback workflow steps for the specified type.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowType'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static async Task<IList<ChargebackWorkflowStepChild>> GetChargebackWorkflowStepsAsync(this IPriveLixApi operations, string chargebackWorkflowType = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The step type string is sent unchanged.
            using (var _result = await operations.GetChargebackWorkflowStepsWithHttpMessagesAsync(chargebackWorkflowType, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets a chargeback workflow step.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static ChargebackWorkflowStepChild GetChargebackWorkflowStep(this IPriveLixApi operations, int chargebackWorkflowStepId)
        {
            // This blocks until the step is returned.
            return operations.GetChargebackWorkflowStepAsync(chargebackWorkflowStepId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets a chargeback workflow step.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static async Task<ChargebackWorkflowStepChild> GetChargebackWorkflowStepAsync(this IPriveLixApi operations, int chargebackWorkflowStepId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The step id is sent unchanged.
            using (var _result = await operations.GetChargebackWorkflowStepWithHttpMessagesAsync(chargebackWorkflowStepId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Applies the specified filters to the chargeback workflow step and assigns versions to this
        /// step. (not supported for calculated steps).
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='billingPeriod'>
        /// eg 201805
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static ChargebackWorkflowStepChild AssignVersionsToStepMethod(this IPriveLixApi operations, int chargebackWorkflowStepId, int billingPeriod, AssignVersionsToStep body = default(AssignVersionsToStep))
        {
            // This blocks until the step is updated. billingPeriod is a plain integer in the form
            // of the documented example 201805, and it is not checked here. The remarks state that
            // calculated steps are not supported.
            return operations.AssignVersionsToStepMethodAsync(chargebackWorkflowStepId, billingPeriod, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Applies the specified filters to the chargeback workflow step and assigns versions to this
        /// step. (not supported for calculated steps).
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='billingPeriod'>
        /// eg 201805
		/// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static async Task<ChargebackWorkflowStepChild> AssignVersionsToStepMethodAsync(this IPriveLixApi operations, int chargebackWorkflowStepId, int billingPeriod, AssignVersionsToStep body = default(AssignVersionsToStep), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is the step after the filters are applied and the versions assigned.
            using (var _result = await operations.AssignVersionsToStepMethodWithHttpMessagesAsync(chargebackWorkflowStepId, billingPeriod, body, null, cancellationToken).ConfigureAwait(false))
            {
                // Callers can then use GetChargebackWorkflowDigest to see the effect of the
                // assignment on voids.
                return _result.Body;
            }
        }

        /// <summary>
        /// Deletes any voids generated by the step. If billing period is not specified all voids
        /// from the step will be removed.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='billingPeriod'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void VoidChargebackWorkflowSteps(this IPriveLixApi operations, int chargebackWorkflowStepId, int? billingPeriod = default(int?))
        {
            // This blocks until the voids are deleted. A null billingPeriod removes the voids for
            // all periods of the step, so passing null by mistake widens the delete.
            operations.VoidChargebackWorkflowStepsAsync(chargebackWorkflowStepId, billingPeriod).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes any voids generated by the step. If billing period is not specified all voids
        /// from the step will be removed.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='billingPeriod'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task VoidChargebackWorkflowStepsAsync(this IPriveLixApi operations, int chargebackWorkflowStepId, int? billingPeriod = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.VoidChargebackWorkflowStepsWithHttpMessagesAsync(chargebackWorkflowStepId, billingPeriod, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Deletes any voids generated by the step and unassigns versions. If billing period is not
        /// specified all voids from the step will be removed.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='billingPeriod'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void DeleteChargebackWorkflowSteps(this IPriveLixApi operations, int chargebackWorkflowStepId, int? billingPeriod = default(int?))
        {
            // Unlike VoidChargebackWorkflowSteps, this also unassigns the step's versions. A null
            // billingPeriod again covers every period.
            operations.DeleteChargebackWorkflowStepsAsync(chargebackWorkflowStepId, billingPeriod).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes any voids generated by the step and unassigns versions. If billing period is not
        /// specified all voids from the step will be removed.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='billingPeriod'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task DeleteChargebackWorkflowStepsAsync(this IPriveLixApi operations, int chargebackWorkflowStepId, int? billingPeriod = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteChargebackWorkflowStepsWithHttpMessagesAsync(chargebackWorkflowStepId, billingPeriod, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Gets information about the volume of data that was processed and the potential impact of
        /// versions to the chargeback voids in this workflow step. This data is not pushed and can be
        /// retrieved at anytime, with the latest populated as of the last execution of the chargeback
        /// tasks or applying filters to the step.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='billingPeriod'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static ChargebackWorkflowDigestResponse GetChargebackWorkflowDigest(this IPriveLixApi operations, int chargebackWorkflowStepId, int? billingPeriod = default(int?))
        {
            // This blocks until the digest is returned. The digest reflects the last task run or
            // filter application, not a fresh calculation.
            return operations.GetChargebackWorkflowDigestAsync(chargebackWorkflowStepId, billingPeriod).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets information about the volume of data that was processed and the potential impact of
        /// versions to the chargeback voids in this workflow step. This data is not pushed and can be
        /// retrieved at anytime, with the latest populated as of the last execution of the chargeback
        /// tasks or applying filters to the step.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='chargebackWorkflowStepId'>
        /// </param>
        /// <param name='billingPeriod'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Chargeback Workflow
        /// </return>
        public static async Task<ChargebackWorkflowDigestResponse> GetChargebackWorkflowDigestAsync(this IPriveLixApi operations, int chargebackWorkflowStepId, int? billingPeriod = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null billingPeriod is sent as null.
            using (var _result = await operations.GetChargebackWorkflowDigestWithHttpMessagesAsync(chargebackWorkflowStepId, billingPeriod, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        #endregion Chargeback Workflow endpoint methods

        #region Unit Lookup endpoint methods

        /// <summary>
        /// Gets all units that can be used for channels that use the commodity specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='commodityId'>
        /// </param>
        /// <param name='classCode'>
        /// </param>
        /// <param name='nounCode'>
        /// </param>
        /// <param name='unitTypeCode'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Unit
        /// </return>
        public static IList<UnitChild> GetUnitsByCommodity(this IPriveLixApi operations, int commodityId, string classCode = "( null )", string nounCode = "( null )", string unitTypeCode = "( null )")
        {
            // This blocks until the units are returned. The three code parameters default to the
            // literal text shown, not to a null reference, and that text is what gets sent unless
            // the caller overrides it.
            return operations.GetUnitsByCommodityAsync(commodityId, classCode, nounCode, unitTypeCode).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets all units that can be used for channels that use the commodity specified.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='commodityId'>
        /// </param>
        /// <param name='classCode'>
        /// </param>
        /// <param name='nounCode'>
        /// </param>
        /// <param name='unitTypeCode'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Unit
        /// </return>
        public static async Task<IList<UnitChild>> GetUnitsByCommodityAsync(this IPriveLixApi operations, int commodityId, string classCode = "( null )", string nounCode = "( null )", string unitTypeCode = "( null )", CancellationToken cancellationToken = default(CancellationToken))
        {
            // All four lookup arguments are sent unchanged.
            using (var _result = await operations.GetUnitsByCommodityWithHttpMessagesAsync(commodityId, classCode, nounCode, unitTypeCode, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        #endregion Unit Lookup endpoint methods

        #region Commodity Lookup endpoint methods

        /// <summary>
        /// The commodity lookup lists all configured commodities and their data that can be entered
        /// through the the data trio. For documentation purposes, the commodity data is shown for
        /// the default commodities in PriveLix.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// A response object containing the response body and response headers.
        /// </return>
        public static IList<Commodity> GetCommodities(this IPriveLixApi operations)
        {
            // This blocks until the commodities are returned. The full list comes back with no
            // paging.
            return operations.GetCommoditiesAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// The commodity lookup lists all configured commodities and their data that can be entered
        /// through the the data trio. For documentation purposes, the commodity data is shown for
        /// the default commodities in PriveLix.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// A response object containing the response body and response headers.
        /// </return>
        public static async Task<IList<Commodity>> GetCommoditiesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The list is returned as deserialized.
            using (var _result = await operations.GetCommoditiesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets the specified commodity.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='commodityId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Commodity
        /// </return>
        public static Commodity GetCommodity(this IPriveLixApi operations, int commodityId)
        {
            // This blocks until the commodity is returned.
            return operations.GetCommodityAsync(commodityId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the specified commodity.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='commodityId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Commodity
        /// </return>
        public static async Task<Commodity> GetCommodityAsync(this IPriveLixApi operations, int commodityId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The commodity id is sent unchanged.
            using (var _result = await operations.GetCommodityWithHttpMessagesAsync(commodityId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// The annual yearly actual provides usage and cost in PriveLix over time for the specified
        /// commodity.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='commodityId'>
        /// </param>
        /// <param name='numberOfYears'>
        /// The number of resulting years to return in the results, backwards
        /// from the current year.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// A response object containing the response body and response headers.
        /// </return>
        public static CommodityDigestActualYearlyResponse GetCommodityActualYearly(this IPriveLixApi operations, int commodityId, int? numberOfYears = 4)
        {
            // This blocks until the figures are returned. numberOfYears defaults to 4, counting
            // back from the current year. With the default, four yearly entries are requested.
            return operations.GetCommodityActualYearlyAsync(commodityId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The annual yearly actual provides usage and cost in PriveLix over time for the specified
        /// commodity.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='commodityId'>
        /// </param>
        /// <param name='numberOfYears'>
        /// The number of resulting years to return in the results, backwards
        /// from the current year.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// A response object containing the response body and response headers.
        /// </return>
        public static async Task<CommodityDigestActualYearlyResponse> GetCommodityActualYearlyAsync(this IPriveLixApi operations, int commodityId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Passing null instead of 4 sends no year count, which leaves the count to the
            // service.
            using (var _result = await operations.GetCommodityActualYearlyWithHttpMessagesAsync(commodityId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        #endregion Commodity Lookup endpoint methods

        #region Cost Centers endpoint methods

        /// <summary>
        /// Gets all cost centers in the system.
        /// </summary>
        /// <remarks>
        /// Note: Unit Conversion Factors are only populated when the filter
        /// "UsesCommodityCostCenters -eq true" is passed.
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='filter'>
        /// </param>
        /// <param name='pageSize'>
        /// The number of records to return in one result. Set to -1 to return
        /// all records.
        /// </param>
        /// <param name='pageNumber'>
        /// The result page to return in a multi-page result set.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static IList<CostCenterResponse> GetCostCenters(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
        {
            // This blocks for the page requested. A pageSize of -1 returns all records. Unit
            // conversion factors are filled in only when the filter asks for commodity cost
            // centers.
            return operations.GetCostCentersAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets all cost centers in the system.
        /// </summary>
        /// <remarks>
        /// Note: Unit Conversion Factors are only populated when the filter
        /// "UsesCommodityCostCenters -eq true" is passed.
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='filter'>
        /// </param>
        /// <param name='pageSize'>
        /// The number of records to return in one result. Set to -1 to return
        /// all records.
        /// </param>
        /// <param name='pageNumber'>
        /// The result page to return in a multi-page result set.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static async Task<IList<CostCenterResponse>> GetCostCentersAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // filter is passed as raw text. Nothing here follows on to later pages.
            using (var _result = await operations.GetCostCentersWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Creates a new cost center in PriveLix.
        /// </summary>
        /// <remarks>
        /// The unit, unit character, and commodity are not applicable for consumption by building
        /// (unit, unit character) or commodity consumption by building (unit) cost centers.
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static CostCenterResponse CreateCostCenter(this IPriveLixApi operations, CostCenterCreate body = default(CostCenterCreate))
        {
            // This blocks until the cost center is created.
            return operations.CreateCostCenterAsync(body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Creates a new cost center in PriveLix.
        /// </summary>
        /// <remarks>
        /// The unit, unit character, and commodity are not applicable for consumption by building
        /// (unit, unit character) or commodity consumption by building (unit) cost centers.
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static async Task<CostCenterResponse> CreateCostCenterAsync(this IPriveLixApi operations, CostCenterCreate body = default(CostCenterCreate), CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null body is sent as is. The remarks list the fields that do not apply to
            // consumption-by-building cost center types.
            using (var _result = await operations.CreateCostCenterWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Gets the specified cost center.
        /// </summary>
        /// <remarks>
        /// Note: Unit Conversion Factors are only populated when the filter
        /// "UsesCommodityCostCenters -eq true" is passed to the collection
        /// endpoint.
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='costCenterId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static CostCenterResponse GetCostCenter(this IPriveLixApi operations, int costCenterId)
        {
            // This blocks until the cost center is returned. Conversion factors are not filled in
            // by this single-item call.
            return operations.GetCostCenterAsync(costCenterId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Gets the specified cost center.
        /// </summary>
        /// <remarks>
        /// Note: Unit Conversion Factors are only populated when the filter
        /// "UsesCommodityCostCenters -eq true" is passed to the collection
        /// endpoint.
        /// </remarks>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='costCenterId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static async Task<CostCenterResponse> GetCostCenterAsync(this IPriveLixApi operations, int costCenterId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The cost center id is sent unchanged.
            using (var _result = await operations.GetCostCenterWithHttpMessagesAsync(costCenterId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Edits the specified cost center.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='costCenterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static CostCenterResponse EditCostCenter(this IPriveLixApi operations, int costCenterId, CostCenterCreate body = default(CostCenterCreate))
        {
            // Edit uses the same CostCenterCreate type as create, so the same field rules apply to
            // both.
            return operations.EditCostCenterAsync(costCenterId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Edits the specified cost center.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='costCenterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static async Task<CostCenterResponse> EditCostCenterAsync(this IPriveLixApi operations, int costCenterId, CostCenterCreate body = default(CostCenterCreate), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response is the cost center after the edit.
            using (var _result = await operations.EditCostCenterWithHttpMessagesAsync(costCenterId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Deletes the specified cost center.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='costCenterId'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static void DeleteCostCenter(this IPriveLixApi operations, int costCenterId)
        {
            // This blocks until the delete finishes. Failure surfaces only as an exception.
            operations.DeleteCostCenterAsync(costCenterId).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Deletes the specified cost center.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='costCenterId'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        public static async Task DeleteCostCenterAsync(this IPriveLixApi operations, int costCenterId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteCostCenterWithHttpMessagesAsync(costCenterId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }

        /// <summary>
        /// Move one or more cost centers to the parent cost center specified. Any cost center in the
        /// body of the request not allowed to be moved will be returned in the response. Any sharing
        /// that cannot be moved will also be returned. All cost centers in the body of the request
        /// must be under the same parent cost center.
        /// </summary>
        /// <param name='operations'>
        /// The The operations group for this extension method.
        /// </param>
        /// <param name='parentCostCenterId'>
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <exception cref="Microsoft.Rest.HttpOperationException">
        /// Thrown when the operation returned an invalid status code
        /// </exception>
        /// <exception cref="Microsoft.Rest.SerializationException">
        /// Thrown when unable to deserialize the response
        /// </exception>
        /// <return>
        /// Defines a Cost Center
        /// </return>
        public static UpdateResult MoveCostCenter(this IPriveLixApi operations, int parentCostCenterId, IList<int?> body = default(IList<int?>))
        {
            // This blocks until the move finishes. The move can partly succeed: cost centers or
            // sharing that could not be moved come back in the UpdateResult rather than as an
            // exception. Every id in the body must share one current parent.
            return operations.MoveCostCenterAsync(parentCostCenterId, body).GetAwaiter().GetResult();
        }

        #endregion Cost Centers endpoint methods
    }
}
