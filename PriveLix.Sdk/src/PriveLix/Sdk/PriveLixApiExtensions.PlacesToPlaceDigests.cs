/*
 * Gives callers one-line access to place, Energy Star, benchmark and place digest operations. Each
 * method is an extension on IPriveLixApi and forwards its arguments unchanged to the matching
 * WithHttpMessagesAsync call on the interface. Async methods await that call with
 * ConfigureAwait(false) and dispose the returned response wrapper. Most return only its Body; the
 * three Task-only methods return nothing. Each synchronous twin blocks on its async version, so
 * both paths share one request path. No state is kept between calls, and any method may be called
 * in any order.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriveLix.Sdk.Models;
using Microsoft.Rest;

namespace PriveLix.Sdk
{
    public static partial class PriveLixApiExtensions
    {
        /// <summary>
        /// Sends the given membership list for one place and returns the group list taken from the
        /// response body. A null body is not replaced with an empty list; it is passed on as null
        /// for the lower call to handle.
        /// </summary>
        public static async Task<IList<PlaceGroupResponse>> EditPlaceGroupMembershipAsync(this IPriveLixApi operations, int placeId, IList<PlaceGroupMember> body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The null fills the slot just before the token, and these wrappers never let a caller
            // set it. ConfigureAwait(false) resumes without the captured context, which lowers the
            // risk of deadlock when a synchronous twin blocks on this task.
            using (var _result = await operations.EditPlaceGroupMembershipWithHttpMessagesAsync(placeId, body, null, cancellationToken).ConfigureAwait(false))
            {
                // Body is read inside the using block, so the caller gets the payload object while
                // the wrapper that carried it is disposed on exit.
                return _result.Body;
            }
        }

        /// <summary>
        /// Blocks the calling thread until the async version finishes. It has no token parameter,
        /// so this call cannot be cancelled.
        /// </summary>
        public static IList<EnergyProjectResponse> GetEnergyProjectsForPlace(this IPriveLixApi operations, int placeId)
        {
            // GetAwaiter().GetResult() rethrows the original exception from the task instead of
            // wrapping it in an AggregateException, so callers catch the same types as on the
            // async path.
            return operations.GetEnergyProjectsForPlaceAsync(placeId).GetAwaiter().GetResult();
        }

        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<EnergyProjectResponse>> GetEnergyProjectsForPlaceAsync(this IPriveLixApi operations, int placeId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same await, dispose and return pattern as the other wrappers. Only the place id and
            // the token go to the lower call.
            using (var _result = await operations.GetEnergyProjectsForPlaceWithHttpMessagesAsync(placeId, null, cancellationToken).ConfigureAwait(false))
            {
                // The list comes back as the lower call produced it, with no filtering or copying.
                return _result.Body;
            }
        }


        /// <summary>
        /// Blocking form of the move. Its body is a list of nullable ints, so null entries can be
        /// passed through unchanged.
        /// </summary>
        public static UpdateResult MovePlace(this IPriveLixApi operations, int parentPlaceId, IList<int?> body = null)
        {
            // Forwards the parent id and the list as given. A call with only the parent id sends a
            // null body.
            return operations.MovePlaceAsync(parentPlaceId, body).GetAwaiter().GetResult();
        }

        /// <param name='parentPlaceId'>
        /// The ID for the parent under which children are moving.
        /// </param>
        /// <param name='body'>
        /// The place IDs of the places to move. Children must already have an
        /// intended parent.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdateResult> MovePlaceAsync(this IPriveLixApi operations, int parentPlaceId, IList<int?> body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The parent id and the list are forwarded unchanged, and the UpdateResult comes from
            // the response body.
            using (var _result = await operations.MovePlaceWithHttpMessagesAsync(parentPlaceId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Synchronous read of a single place's Energy Star link. It returns one object, not a
        /// list.
        /// </summary>
        public static EnergyStarPlaceLinkResponse GetEnergyStarPlaceLink(this IPriveLixApi operations, int placeId)
        {
            // Blocks on the async version, and the default token means the request cannot be
            // cancelled from here.
            return operations.GetEnergyStarPlaceLinkAsync(placeId).GetAwaiter().GetResult();
        }

        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<EnergyStarPlaceLinkResponse> GetEnergyStarPlaceLinkAsync(this IPriveLixApi operations, int placeId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Reads one place's link and releases the response wrapper once its Body has been
            // taken.
            using (var _result = await operations.GetEnergyStarPlaceLinkWithHttpMessagesAsync(placeId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Synchronous edit that returns the link as read from the response to the edit, not a
        /// second fetch.
        /// </summary>
        public static EnergyStarPlaceLinkResponse EditEnergyStarPlaceLink(this IPriveLixApi operations, int placeId, EnergyStarPlaceLinkRequest body = null)
        {
            // A missing body is forwarded as null, not as an empty request object.
            return operations.EditEnergyStarPlaceLinkAsync(placeId, body).GetAwaiter().GetResult();
        }

        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='body'>
        /// Energy Star place link.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<EnergyStarPlaceLinkResponse> EditEnergyStarPlaceLinkAsync(this IPriveLixApi operations, int placeId, EnergyStarPlaceLinkRequest body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the place id and request body, then returns the link object from the response
            // body.
            using (var _result = await operations.EditEnergyStarPlaceLinkWithHttpMessagesAsync(placeId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// The filter defaults to null, so a call that leaves it out sends no filter value at all.
        /// </summary>
        public static IList<EnergyStarPlaceHierarchyResponse> GetEnergyStarPlaceHierarchy(this IPriveLixApi operations, int placeId, string filter = default(string))
        {
            // Passes the filter string through unchanged. No check against the allowed forms
            // happens here.
            return operations.GetEnergyStarPlaceHierarchyAsync(placeId, filter).GetAwaiter().GetResult();
        }

        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='filter'>
        /// Optional, filter forms can be 'linked', 'unlinked' or 'REPORTING' to
        /// target those specific submission types. Otherwise, if not provided, it
        /// will return any places which have an EnergyStar Portfolio Manager
        /// account number or are linked to a property in our PriveLix EnergyStar
        /// submission system. See /{place_id}/energyStar/link response for
        /// 'SubmissionType'.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<EnergyStarPlaceHierarchyResponse>> GetEnergyStarPlaceHierarchyAsync(this IPriveLixApi operations, int placeId, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the place id and filter in that order, then returns the list from the
            // response body.
            using (var _result = await operations.GetEnergyStarPlaceHierarchyWithHttpMessagesAsync(placeId, filter, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// The verbose default of true applies only when the argument is left out; an explicit null
        /// is forwarded as null and is not turned into true.
        /// </summary>
        public static EnergyStarPmProperty GetEnergyStarPlace(this IPriveLixApi operations, int placeId, bool? verbose = true)
        {
            // GetEnergyStarPlace(5) forwards (5, true) to the async version, which adds the
            // default token.
            return operations.GetEnergyStarPlaceAsync(placeId, verbose).GetAwaiter().GetResult();
        }


        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='verbose'>
        /// Optional. Default is true. When false, the query returns a minimal set
        /// of property values where no year information is returned in the
        /// metrics
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<EnergyStarPmProperty> GetEnergyStarPlaceAsync(this IPriveLixApi operations, int placeId, bool? verbose = true, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The nullable verbose flag reaches the lower call as given, followed by the unused
            // slot and the token.
            using (var _result = await operations.GetEnergyStarPlaceWithHttpMessagesAsync(placeId, verbose, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Returns a single EnergyStarPlaceHierarchyResponse, the same type as each element of the
        /// hierarchy list above. Years default to 2.
        /// </summary>
        public static EnergyStarPlaceHierarchyResponse GetEnergyStarPlaceMetrics(this IPriveLixApi operations, int placeId, int? numberOfYears = 2)
        {
            // GetEnergyStarPlaceMetrics(9) forwards (9, 2). An explicit null for the years is
            // forwarded as null and does not fall back to 2.
            return operations.GetEnergyStarPlaceMetricsAsync(placeId, numberOfYears).GetAwaiter().GetResult();
        }


        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='numberOfYears'>
        /// Optional. Default is 2 The number of past years to return metrics
        /// for, provide -1 for all the metrics within privelix
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<EnergyStarPlaceHierarchyResponse> GetEnergyStarPlaceMetricsAsync(this IPriveLixApi operations, int placeId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Passes numberOfYears through unchecked, so the special value described above and any
            // other int reach the lower call unchanged.
            using (var _result = await operations.GetEnergyStarPlaceMetricsWithHttpMessagesAsync(placeId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Takes no place id; the whole request is the list in the body, which defaults to null.
        /// </summary>
        public static UpdateResult UnlinkPlacesAndChildMetersFromEnergyStar(this IPriveLixApi operations, IList<int?> body = null)
        {
            // Blocks until the unlink call ends and returns its UpdateResult.
            return operations.UnlinkPlacesAndChildMetersFromEnergyStarAsync(body).GetAwaiter().GetResult();
        }

        /// <param name='body'>
        /// The requested Energy Star Portfolio Manager property codes to update.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdateResult> UnlinkPlacesAndChildMetersFromEnergyStarAsync(this IPriveLixApi operations, IList<int?> body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only the body, the unused slot and the token go to the lower call.
            using (var _result = await operations.UnlinkPlacesAndChildMetersFromEnergyStarWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Synchronous submission-type update, wrapping a single request object and not a list.
        /// </summary>
        public static UpdateResult UpdateEnergyStarSubmissionType(this IPriveLixApi operations, PlaceSubmissionTypeRequest body = null)
        {
            // A call with no argument forwards a null body.
            return operations.UpdateEnergyStarSubmissionTypeAsync(body).GetAwaiter().GetResult();
        }

        /// <param name='body'>
        /// The new required Submission Type for our PriveLix EnergyStar
        /// submission system
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdateResult> UpdateEnergyStarSubmissionTypeAsync(this IPriveLixApi operations, PlaceSubmissionTypeRequest body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Returns the UpdateResult carried in the response body after the wrapper is released.
            using (var _result = await operations.UpdateEnergyStarSubmissionTypeWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Returns nothing, so a caller learns only whether the call completed or threw.
        /// </summary>
        public static void DownloadPlaceCustomFieldFile(this IPriveLixApi operations, int placeId, int udfId)
        {
            // The Task is awaited only so that its completion or exception reaches this caller.
            operations.DownloadPlaceCustomFieldFileAsync(placeId, udfId).GetAwaiter().GetResult();
        }


        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='udfId'>
        /// The unique identifier.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DownloadPlaceCustomFieldFileAsync(this IPriveLixApi operations, int placeId, int udfId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DownloadPlaceCustomFieldFileWithHttpMessagesAsync(placeId, udfId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }



        /// <summary>
        /// Takes no parameters beyond the extension target, and the async version adds only the
        /// default token.
        /// </summary>
        public static BenchmarkSettingsResponse GetPlaceBenchmarkSettings(this IPriveLixApi operations)
        {
            // Blocks until the settings arrive.
            return operations.GetPlaceBenchmarkSettingsAsync().GetAwaiter().GetResult();
        }

        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<BenchmarkSettingsResponse> GetPlaceBenchmarkSettingsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only the unused slot and the token are forwarded, because the request carries no
            // caller data.
            using (var _result = await operations.GetPlaceBenchmarkSettingsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Synchronous edit that returns the settings read from the edit's response.
        /// </summary>
        public static BenchmarkSettingsResponse EditPlaceBenchmarkSettings(this IPriveLixApi operations, BenchmarkSettingsEdit body = null)
        {
            // An omitted body is forwarded as null.
            return operations.EditPlaceBenchmarkSettingsAsync(body).GetAwaiter().GetResult();
        }

        /// <param name='body'>
        /// Benchmark Settings
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<BenchmarkSettingsResponse> EditPlaceBenchmarkSettingsAsync(this IPriveLixApi operations, BenchmarkSettingsEdit body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the edit body and returns the settings object from the response.
            using (var _result = await operations.EditPlaceBenchmarkSettingsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Void delete keyed by the benchmark indicator alone.
        /// </summary>
        public static void DeletePlaceBenchmarkSetting(this IPriveLixApi operations, int benchmarkIndicator)
        {
            // Blocks until the delete completes. Errors surface as exceptions, since there is no
            // return value to check.
            operations.DeletePlaceBenchmarkSettingAsync(benchmarkIndicator).GetAwaiter().GetResult();
        }

        /// <param name='benchmarkIndicator'>
        /// The unique identifier.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DeletePlaceBenchmarkSettingAsync(this IPriveLixApi operations, int benchmarkIndicator, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeletePlaceBenchmarkSettingWithHttpMessagesAsync(benchmarkIndicator, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }


        /// <summary>
        /// Parameterless read of the benchmark categories.
        /// </summary>
        public static IList<BenchmarkCategoryResponse> GetPlaceBenchmarkCategories(this IPriveLixApi operations)
        {
            // Blocks on the async version with no way to cancel.
            return operations.GetPlaceBenchmarkCategoriesAsync().GetAwaiter().GetResult();
        }

        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<IList<BenchmarkCategoryResponse>> GetPlaceBenchmarkCategoriesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Returns the category list from the response body once the wrapper is disposed.
            using (var _result = await operations.GetPlaceBenchmarkCategoriesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }



        /// <summary>
        /// Bulk edit that takes a list of value requests for one indicator and place pair, and
        /// returns one combined response object.
        /// </summary>
        public static BenchmarkValuesResponse EditPlaceBenchmarkValues(this IPriveLixApi operations, int benchmarkIndicator, int placeId, IList<BenchmarkValueRequest> body = null)
        {
            // The argument order benchmarkIndicator, placeId and body is kept in every
            // benchmark-value wrapper below. Swapping the two ints compiles but targets a
            // different record.
            return operations.EditPlaceBenchmarkValuesAsync(benchmarkIndicator, placeId, body).GetAwaiter().GetResult();
        }

        /// <param name='benchmarkIndicator'>
        /// The unique identifier.
        /// </param>
        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='body'>
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<BenchmarkValuesResponse> EditPlaceBenchmarkValuesAsync(this IPriveLixApi operations, int benchmarkIndicator, int placeId, IList<BenchmarkValueRequest> body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the indicator, place id and list in order, then returns the
            // BenchmarkValuesResponse body.
            using (var _result = await operations.EditPlaceBenchmarkValuesWithHttpMessagesAsync(benchmarkIndicator, placeId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Read counterpart of the edit above. It uses the same indicator and place key and returns
        /// the same response type.
        /// </summary>
        public static BenchmarkValuesResponse GetBenchmarkValues(this IPriveLixApi operations, int benchmarkIndicator, int placeId)
        {
            // Blocks until the values arrive.
            return operations.GetBenchmarkValuesAsync(benchmarkIndicator, placeId).GetAwaiter().GetResult();
        }

        /// <param name='benchmarkIndicator'>
        /// The unique identifier.
        /// </param>
        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<BenchmarkValuesResponse> GetBenchmarkValuesAsync(this IPriveLixApi operations, int benchmarkIndicator, int placeId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The two int keys are forwarded unchanged, with no range checks here.
            using (var _result = await operations.GetBenchmarkValuesWithHttpMessagesAsync(benchmarkIndicator, placeId, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Creates one value from a single request object, unlike the list-based edit.
        /// </summary>
        public static BenchmarkValuesResponse CreatePlaceBenchmarkValue(this IPriveLixApi operations, int benchmarkIndicator, int placeId, BenchmarkValueRequest body = null)
        {
            // A call with only the two keys sends a null body.
            return operations.CreatePlaceBenchmarkValueAsync(benchmarkIndicator, placeId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Awaits the create call and returns the response body, which has the same type as the
        /// edit and read methods.
        /// </summary>
        public static async Task<BenchmarkValuesResponse> CreatePlaceBenchmarkValueAsync(this IPriveLixApi operations, int benchmarkIndicator, int placeId, BenchmarkValueRequest body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the indicator, place id and body, then disposes the wrapper after reading
            // Body.
            using (var _result = await operations.CreatePlaceBenchmarkValueWithHttpMessagesAsync(benchmarkIndicator, placeId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }


        /// <summary>
        /// Needs three keys to delete one value: the indicator, the place and the placeBenchmarkId
        /// of the entry.
        /// </summary>
        public static void DeleteBenchmarkValue(this IPriveLixApi operations, int benchmarkIndicator, int placeId, int placeBenchmarkId)
        {
            // Blocks until completion and discards any response content.
            operations.DeleteBenchmarkValueAsync(benchmarkIndicator, placeId, placeBenchmarkId).GetAwaiter().GetResult();
        }

        /// <param name='benchmarkIndicator'>
        /// The unique identifier.
        /// </param>
        /// <param name='placeId'>
        /// The unique identifier.
        /// </param>
        /// <param name='placeBenchmarkId'>
        /// The unique identifier.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task DeleteBenchmarkValueAsync(this IPriveLixApi operations, int benchmarkIndicator, int placeId, int placeBenchmarkId, CancellationToken cancellationToken = default(CancellationToken))
        {
            (await operations.DeleteBenchmarkValueWithHttpMessagesAsync(benchmarkIndicator, placeId, placeBenchmarkId, null, cancellationToken).ConfigureAwait(false)).Dispose();
        }


        /// <summary>
        /// Updates one value addressed by all three keys and returns the resulting values response.
        /// </summary>
        public static BenchmarkValuesResponse UpdatePlaceBenchmarkValue(this IPriveLixApi operations, int benchmarkIndicator, int placeId, int placeBenchmarkId, BenchmarkValueRequest body = null)
        {
            // The keys keep the indicator, place and entry order used by the delete above.
            return operations.UpdatePlaceBenchmarkValueAsync(benchmarkIndicator, placeId, placeBenchmarkId, body).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Async form; the optional body follows the three keys and comes before the token.
        /// </summary>
        public static async Task<BenchmarkValuesResponse> UpdatePlaceBenchmarkValueAsync(this IPriveLixApi operations, int benchmarkIndicator, int placeId, int placeBenchmarkId, BenchmarkValueRequest body = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards all three keys and the body, then returns Body from the disposed wrapper.
            using (var _result = await operations.UpdatePlaceBenchmarkValueWithHttpMessagesAsync(benchmarkIndicator, placeId, placeBenchmarkId, body, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Lists yearly actual digests across places. Paging is optional and defaults to null, so
        /// calling with no arguments forwards (4, null, null).
        /// </summary>
        public static IList<PlaceDigestActualAndCalendarizedYearlyResponse> GetPlaceActualYearlyList(this IPriveLixApi operations, int? numberOfYears = 4,  int? pageSize = null, int? pageNumber = null)
        {
            // Blocks on the async list call; paging values pass through unchecked.
            return operations.GetPlaceActualYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Each list method in this group takes the same numberOfYears, pageSize and pageNumber
        /// arguments in that order.
        /// </summary>
        public static async Task<IList<PlaceDigestActualAndCalendarizedYearlyResponse>> GetPlaceActualYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Paging nulls are forwarded as nulls, not replaced with a page size or page number.
            using (var _result = await operations.GetPlaceActualYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Single-place version of the actual yearly list with the same four-year default and no
        /// paging.
        /// </summary>
        public static PlaceDigestActualAndCalendarizedYearlyResponse GetPlaceActualYearly(this IPriveLixApi operations, int placeId, int? numberOfYears = 4)
        {
            // GetPlaceActualYearly(12) forwards (12, 4).
            return operations.GetPlaceActualYearlyAsync(placeId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns one digest object, the same type as each element of the list version.
        /// </summary>
        public static async Task<PlaceDigestActualAndCalendarizedYearlyResponse> GetPlaceActualYearlyAsync(this IPriveLixApi operations, int placeId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the place id and years, then returns the body.
            using (var _result = await operations.GetPlaceActualYearlyWithHttpMessagesAsync(placeId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Calendarized list: same signature and element type as the actual yearly list, but backed
        /// by a different lower call.
        /// </summary>
        public static IList<PlaceDigestActualAndCalendarizedYearlyResponse> GetPlaceCalendarizedYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null)
        {
            // Blocks until the list is returned.
            return operations.GetPlaceCalendarizedYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The defaults match the actual yearly list, so swapping between the two changes only
        /// which lower call runs.
        /// </summary>
        public static async Task<IList<PlaceDigestActualAndCalendarizedYearlyResponse>> GetPlaceCalendarizedYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the years and the two paging values in order.
            using (var _result = await operations.GetPlaceCalendarizedYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Single-place calendarized digest with a four-year default.
        /// </summary>
        public static PlaceDigestActualAndCalendarizedYearlyResponse GetPlaceCalendarizedYearly(this IPriveLixApi operations, int placeId, int? numberOfYears = 4)
        {
            // Blocks on the async version without a cancellation option.
            return operations.GetPlaceCalendarizedYearlyAsync(placeId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the same type as the actual yearly single-place call.
        /// </summary>
        public static async Task<PlaceDigestActualAndCalendarizedYearlyResponse> GetPlaceCalendarizedYearlyAsync(this IPriveLixApi operations, int placeId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the place id and years as given.
            using (var _result = await operations.GetPlaceCalendarizedYearlyWithHttpMessagesAsync(placeId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Normalized list with its own element type and the same four-year and paging defaults.
        /// </summary>
        public static IList<PlaceDigestNormalizedYearlyResponse> GetPlaceNormalizedYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null)
        {
            // Blocks until the list is returned.
            return operations.GetPlaceNormalizedYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Async form that forwards years, page size and page number.
        /// </summary>
        public static async Task<IList<PlaceDigestNormalizedYearlyResponse>> GetPlaceNormalizedYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The response Body is returned after the using block releases the wrapper.
            using (var _result = await operations.GetPlaceNormalizedYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Single-place normalized digest.
        /// </summary>
        public static PlaceDigestNormalizedYearlyResponse GetPlaceNormalizedYearly(this IPriveLixApi operations, int placeId, int? numberOfYears = 4)
        {
            // GetPlaceNormalizedYearly(3, null) forwards an explicit null for the years, not the
            // default of 4.
            return operations.GetPlaceNormalizedYearlyAsync(placeId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns one PlaceDigestNormalizedYearlyResponse from the body.
        /// </summary>
        public static async Task<PlaceDigestNormalizedYearlyResponse> GetPlaceNormalizedYearlyAsync(this IPriveLixApi operations, int placeId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the place id and years unchanged.
            using (var _result = await operations.GetPlaceNormalizedYearlyWithHttpMessagesAsync(placeId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Savings list with its own element type and the same four-year and paging defaults.
        /// </summary>
        public static IList<PlaceDigestSavingsYearlyResponse> GetPlaceSavingsYearlyList(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null)
        {
            // Blocks on the async savings list.
            return operations.GetPlaceSavingsYearlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Async savings list that forwards all three optional values as given.
        /// </summary>
        public static async Task<IList<PlaceDigestSavingsYearlyResponse>> GetPlaceSavingsYearlyListAsync(this IPriveLixApi operations, int? numberOfYears = 4, int? pageSize = null, int? pageNumber = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Returns the list from the response body.
            using (var _result = await operations.GetPlaceSavingsYearlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Single-place savings digest with a four-year default.
        /// </summary>
        public static PlaceDigestSavingsYearlyResponse GetPlaceSavingsYearly(this IPriveLixApi operations, int placeId, int? numberOfYears = 4)
        {
            // Blocks until the digest is returned.
            return operations.GetPlaceSavingsYearlyAsync(placeId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Async form that returns one savings digest.
        /// </summary>
        public static async Task<PlaceDigestSavingsYearlyResponse> GetPlaceSavingsYearlyAsync(this IPriveLixApi operations, int placeId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the place id and years, then disposes the wrapper after reading Body.
            using (var _result = await operations.GetPlaceSavingsYearlyWithHttpMessagesAsync(placeId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Monthly lists default to 2 years rather than the 4 used by the yearly lists, so
        /// GetPlaceActualMonthlyList() forwards (2, null, null).
        /// </summary>
        public static IList<PlaceDigestActualAndCalendarizedMonthlyResponse> GetPlaceActualMonthlyList(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = null, int? pageNumber = null)
        {
            // Blocks on the async monthly list.
            return operations.GetPlaceActualMonthlyListAsync(numberOfYears, pageSize, pageNumber).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Same optional parameter order as the yearly lists, with only the years default changed.
        /// </summary>
        public static async Task<IList<PlaceDigestActualAndCalendarizedMonthlyResponse>> GetPlaceActualMonthlyListAsync(this IPriveLixApi operations, int? numberOfYears = 2, int? pageSize = null, int? pageNumber = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards years and paging unchanged.
            using (var _result = await operations.GetPlaceActualMonthlyListWithHttpMessagesAsync(numberOfYears, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Single-place monthly actual digest with a two-year default.
        /// </summary>
        public static PlaceDigestActualAndCalendarizedMonthlyResponse GetPlaceActualMonthly(this IPriveLixApi operations, int placeId, int? numberOfYears = 2)
        {
            // GetPlaceActualMonthly(7) forwards (7, 2).
            return operations.GetPlaceActualMonthlyAsync(placeId, numberOfYears).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns the PlaceDigestActualAndCalendarizedMonthlyResponse body.
        /// </summary>
        public static async Task<PlaceDigestActualAndCalendarizedMonthlyResponse> GetPlaceActualMonthlyAsync(this IPriveLixApi operations, int placeId, int? numberOfYears = 2, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Forwards the place id and years, then releases the wrapper once its Body has been
            // taken.
            using (var _result = await operations.GetPlaceActualMonthlyWithHttpMessagesAsync(placeId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
            {
                // Returned as given, with no post-processing.
                return _result.Body;
            }
        }
    }
}
