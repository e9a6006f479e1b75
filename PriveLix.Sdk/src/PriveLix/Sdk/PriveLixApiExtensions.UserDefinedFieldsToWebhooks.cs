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
            /// Gets all user defined fields
            /// </summary>
            /// <remarks>
            /// Use this API to get all user defined fields defined in the target
            /// system.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<UDFResponse>> GetUDFsAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is disposed when the using block ends, but the Body it returns is
                // already a deserialized object, so the caller can keep using the list after
                // disposal. Null is passed for the custom headers, so no extra headers are sent.
                // ConfigureAwait(false) stops the continuation from resuming on the caller's
                // synchronization context. The blocking wrappers rely on this so they do not
                // deadlock on a UI or request context.
                using (var _result = await operations.GetUDFsWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read inside the using block, before the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a User Defined Field (UDF)
            /// </summary>
            /// <remarks>
            /// Use this API to create a new User Defined Field within the targeted
            /// system. The UDF will not be attached to any of the available
            /// categories until you edit the UDF and set the appropriate available
            /// for flags. This can be done easily through the API or through the admin
            /// section of the application's user interface.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// UDFCreate reflects the ability to create new User Defined Fields within
            /// the targeted system.
            /// </param>
            public static UDFResponse CreateUDF(this IPriveLixApi operations, UDFCreate body = default(UDFCreate))
            {
                // The blocking form passes no cancellation token, so this call can't be cancelled
                // once it starts. GetAwaiter().GetResult() rethrows the original exception instead
                // of wrapping it in an AggregateException, as Task.Result would. Callers therefore
                // catch the same exception types from both forms.
                return operations.CreateUDFAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a User Defined Field (UDF)
            /// </summary>
            /// <remarks>
            /// Use this API to create a new User Defined Field within the targeted
            /// system. The UDF will not be attached to any of the available
            /// categories until you edit the UDF and set the appropriate available
            /// for flags. This can be done easily through the API or through the admin
            /// section of the application's user interface.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// UDFCreate reflects the ability to create new User Defined Fields within
            /// the targeted system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UDFResponse> CreateUDFAsync(this IPriveLixApi operations, UDFCreate body = default(UDFCreate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body defaults to null and is passed on unchanged. Any checks on it happen in
                // the method this one calls.
                using (var _result = await operations.CreateUDFWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The reply is the created field. Per the remarks, the field is not attached
                    // to any category until it is edited, so a new UDF is not yet visible on any
                    // record.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the User Defined Field (UDF) information for a specific UDF.
            /// </summary>
            /// <remarks>
            /// Use this API to get User Defined Field (UDF) information for a specific
            /// UDF by ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='udfId'>
            /// The system generated ID of the User Defined Field (UDF) in the system.
            /// </param>
            public static UDFResponse GetUDF(this IPriveLixApi operations, int udfId)
            {
                // This blocks the calling thread until the request completes. It is safe only
                // because the async form awaits with ConfigureAwait(false).
                return operations.GetUDFAsync(udfId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the User Defined Field (UDF) information for a specific UDF.
            /// </summary>
            /// <remarks>
            /// Use this API to get User Defined Field (UDF) information for a specific
            /// UDF by ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='udfId'>
            /// The system generated ID of the User Defined Field (UDF) in the system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UDFResponse> GetUDFAsync(this IPriveLixApi operations, int udfId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The id goes through unchanged. No range check is made here, so zero or a
                // negative id reaches the service as given.
                using (var _result = await operations.GetUDFWithHttpMessagesAsync(udfId, null, cancellationToken).ConfigureAwait(false))
                {
                    // The disposed response holds no part of the returned object, so returning
                    // Body from inside the using block is enough.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits a User Defined Field (UDF) information
            /// </summary>
            /// <remarks>
            /// Allows editing of the User Defined Field (UDF) properties.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='udfId'>
            /// The system generated ID of the User Defined Field (UDF) in the system.
            /// </param>
            /// <param name='body'>
            /// UDFEdit reflects all properties that can be changed on existing User
            /// Defined Fields (UDFs)
            /// </param>
            public static UDFResponse EditUDF(this IPriveLixApi operations, int udfId, UDFEdit body = default(UDFEdit))
            {
                // This blocks until the edit completes and throws the same exception the async
                // form would throw.
                return operations.EditUDFAsync(udfId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits a User Defined Field (UDF) information
            /// </summary>
            /// <remarks>
            /// Allows editing of the User Defined Field (UDF) properties.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='udfId'>
            /// The system generated ID of the User Defined Field (UDF) in the system.
            /// </param>
            /// <param name='body'>
            /// UDFEdit reflects all properties that can be changed on existing User
            /// Defined Fields (UDFs)
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UDFResponse> EditUDFAsync(this IPriveLixApi operations, int udfId, UDFEdit body = default(UDFEdit), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The id and body are forwarded in that order, matching the parameter order of the
                // method being called. The caller's token is the last argument.
                using (var _result = await operations.EditUDFWithHttpMessagesAsync(udfId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The reply carries the field as it stands after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes a User Defined Field (UDF).
            /// </summary>
            /// <remarks>
            /// Allows for the permanent deletion of a User Defined Field (UDF).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='udfId'>
            /// The system generated ID of the User Defined Field (UDF) in the system.
            /// </param>
            public static void DeleteUDF(this IPriveLixApi operations, int udfId)
            {
                // Deletion returns no body. Only completion or an exception tells the caller the
                // outcome. The remarks call this permanent, so there is nothing to undo it.
                operations.DeleteUDFAsync(udfId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes a User Defined Field (UDF).
            /// </summary>
            /// <remarks>
            /// Allows for the permanent deletion of a User Defined Field (UDF).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='udfId'>
            /// The system generated ID of the User Defined Field (UDF) in the system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteUDFAsync(this IPriveLixApi operations, int udfId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteUDFWithHttpMessagesAsync(udfId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Update multiple user defined fields for a cate
            /// </summary>
            /// <remarks>
            /// Use this API call for mass updating user defined fields for a) bills
            /// and service cards, b) accounts and meters, c) sites. Use this API to
            /// make a mass update (add, update, or delete) of a category's user
            /// defined fields.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='udfType'>
            /// The User Defined Field (UDF) object type string valid values are
            /// (billgroup, account, vendor, site, meter, contract) UDFType reflects
            /// the UDFType of the UDFs you are trying to edit.
            /// </param>
            /// <param name='body'>
            /// Full list of UDFS, with value as well as metadata
            /// </param>
            public static IList<UDFResponse> EditCustomFields(this IPriveLixApi operations, string udfType, IList<UDFUpdate> body = default(IList<UDFUpdate>))
            {
                // The udfType string is passed as given. The accepted values are listed in the
                // parameter comment, and this method does no check of its own.
                return operations.EditCustomFieldsAsync(udfType, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update multiple user defined fields for a cate
            /// </summary>
            /// <remarks>
            /// Use this API call for mass updating user defined fields for a) bills
            /// and service cards, b) accounts and meters, c) sites. Use this API to
            /// make a mass update (add, update, or delete) of a category's user
            /// defined fields.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='udfType'>
            /// The User Defined Field (UDF) object type string valid values are
            /// (billgroup, account, vendor, site, meter, contract) UDFType reflects
            /// the UDFType of the UDFs you are trying to edit.
            /// </param>
            /// <param name='body'>
            /// Full list of UDFS, with value as well as metadata
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<UDFResponse>> EditCustomFieldsAsync(this IPriveLixApi operations, string udfType, IList<UDFUpdate> body = default(IList<UDFUpdate>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Per the parameter comment, the body is meant to be the full list of fields. The
                // reply is the list of fields the service returns after the mass update.
                using (var _result = await operations.EditCustomFieldsWithHttpMessagesAsync(udfType, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // This returns the updated list from the service, not the list that was sent
                    // in.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets all Energy Unit of Measurement (UOM)
            /// </summary>
            /// <remarks>
            /// Gets all energy Unit of Measurement (UOM)
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            public static IList<Unit> GetUnits(this IPriveLixApi operations, string filter = default(string))
            {
                // The filter is an OData expression string. Null means no filter is applied here,
                // and the string is passed through without being parsed.
                return operations.GetUnitsAsync(filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all Energy Unit of Measurement (UOM)
            /// </summary>
            /// <remarks>
            /// Gets all energy Unit of Measurement (UOM)
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<Unit>> GetUnitsAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null is passed for custom headers. The cancellation token is the only per-call
                // option this form exposes.
                using (var _result = await operations.GetUnitsWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the list of units.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update whether to rollup child accounts' usage
            /// </summary>
            /// <remarks>
            /// Update whether to rollup child accounts' usage
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Contains a list of Unit IDs which should no longer be rolled up into
            /// child accounts usage data.
            /// </param>
            public static TaskResponse UpdateUseRollupUnits(this IPriveLixApi operations, RollupUnitUpdate body = default(RollupUnitUpdate))
            {
                // The reply is a TaskResponse rather than the updated units. This blocks until
                // that reply arrives.
                return operations.UpdateUseRollupUnitsAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update whether to rollup child accounts' usage
            /// </summary>
            /// <remarks>
            /// Update whether to rollup child accounts' usage
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Contains a list of Unit IDs which should no longer be rolled up into
            /// child accounts usage data.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TaskResponse> UpdateUseRollupUnitsAsync(this IPriveLixApi operations, RollupUnitUpdate body = default(RollupUnitUpdate), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body lists the unit ids to stop rolling up, and it is passed unchanged.
                using (var _result = await operations.UpdateUseRollupUnitsWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned task response comes from the service and describes the update
                    // request.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets all user groups
            /// </summary>
            /// <remarks>
            /// Use this API to gets all user groups defined in the target system.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='pageSize'>
            /// API response will return paginated results with this many items per
            /// page.
            /// </param>
            /// <param name='pageNumber'>
            /// API response will return results for this page number (beginning at
            /// 1).
            /// </param>
            public static IList<UserGroupResponse> GetUserGroups(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // The paging values are nullable and go through as given. Per the parameter
                // comment, pages are numbered from 1, so page 1 is the first page.
                return operations.GetUserGroupsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all user groups
            /// </summary>
            /// <remarks>
            /// Use this API to gets all user groups defined in the target system.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='pageSize'>
            /// API response will return paginated results with this many items per
            /// page.
            /// </param>
            /// <param name='pageNumber'>
            /// API response will return results for this page number (beginning at
            /// 1).
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<UserGroupResponse>> GetUserGroupsAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The filter, page size and page number are forwarded in this order. Changing the
                // order would send a page size as a page number, because both are int?.
                using (var _result = await operations.GetUserGroupsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list holds at most one page of groups. Callers read further pages by
                    // raising pageNumber.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a User Group
            /// </summary>
            /// <remarks>
            /// Use this API to create a new User Group within the targeted system. A
            /// user group has a name and a description. When creating a new user
            /// group, a group id will be assigned to the new group and returned.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// UserGroupRequest has all the properties that can be initially set or
            /// edited on a user group.
            /// </param>
            public static UserGroupResponse CreateUserGroup(this IPriveLixApi operations, UserGroupRequest body = default(UserGroupRequest))
            {
                // This blocks until the group is created. Per the remarks, the returned group
                // carries the id assigned to it.
                return operations.CreateUserGroupAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a User Group
            /// </summary>
            /// <remarks>
            /// Use this API to create a new User Group within the targeted system. A
            /// user group has a name and a description. When creating a new user
            /// group, a group id will be assigned to the new group and returned.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// UserGroupRequest has all the properties that can be initially set or
            /// edited on a user group.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UserGroupResponse> CreateUserGroupAsync(this IPriveLixApi operations, UserGroupRequest body = default(UserGroupRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The same request type is used for creating and editing a group.
                using (var _result = await operations.CreateUserGroupWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The id the service assigned to the new group is in this returned object.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the User Group Management information for a specific user group.
            /// </summary>
            /// <remarks>
            /// Use this API to get User Group Management information for a specific
            /// user group by ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userGroupId'>
            /// The System generated ID of the User Group in system.
            /// </param>
            public static UserGroupResponse GetUserGroup(this IPriveLixApi operations, int userGroupId)
            {
                // This blocks until the single group is returned.
                return operations.GetUserGroupAsync(userGroupId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the User Group Management information for a specific user group.
            /// </summary>
            /// <remarks>
            /// Use this API to get User Group Management information for a specific
            /// user group by ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userGroupId'>
            /// The System generated ID of the User Group in system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UserGroupResponse> GetUserGroupAsync(this IPriveLixApi operations, int userGroupId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The group id is forwarded unchanged.
                using (var _result = await operations.GetUserGroupWithHttpMessagesAsync(userGroupId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the group's record.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits a User Group Management information
            /// </summary>
            /// <remarks>
            /// Allows editing of the user groups' properties.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userGroupId'>
            /// The System generated ID of the User Group in system.
            /// </param>
            /// <param name='body'>
            /// UserGroupRequest has all the properties that can be initially set or
            /// edited on a user group.
            /// </param>
            public static UserGroupResponse EditUserGroup(this IPriveLixApi operations, int userGroupId, UserGroupRequest body = default(UserGroupRequest))
            {
                // This blocks until the edit completes.
                return operations.EditUserGroupAsync(userGroupId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits a User Group Management information
            /// </summary>
            /// <remarks>
            /// Allows editing of the user groups' properties.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userGroupId'>
            /// The System generated ID of the User Group in system.
            /// </param>
            /// <param name='body'>
            /// UserGroupRequest has all the properties that can be initially set or
            /// edited on a user group.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UserGroupResponse> EditUserGroupAsync(this IPriveLixApi operations, int userGroupId, UserGroupRequest body = default(UserGroupRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // UserGroupRequest is shared with creation. Which fields this call changes depends
                // on the service.
                using (var _result = await operations.EditUserGroupWithHttpMessagesAsync(userGroupId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The group is returned as it stands after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes a User Group.
            /// </summary>
            /// <remarks>
            /// Allows for the permanent deletion of a user group.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userGroupId'>
            /// The System generated ID of the User Group in system.
            /// </param>
            public static void DeleteUserGroup(this IPriveLixApi operations, int userGroupId)
            {
                // The permanent deletion gives no reply body. An exception is the only sign of
                // failure.
                operations.DeleteUserGroupAsync(userGroupId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes a User Group.
            /// </summary>
            /// <remarks>
            /// Allows for the permanent deletion of a user group.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userGroupId'>
            /// The System generated ID of the User Group in system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteUserGroupAsync(this IPriveLixApi operations, int userGroupId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteUserGroupWithHttpMessagesAsync(userGroupId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Gets all system user group members by the group id
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userGroupId'>
            /// The System generated ID of the User Group in system.
            /// </param>
            public static IList<UserChild> GetUserGroupMembers(this IPriveLixApi operations, int userGroupId)
            {
                // This blocks until the member list is returned.
                return operations.GetUserGroupMembersAsync(userGroupId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all system user group members by the group id
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userGroupId'>
            /// The System generated ID of the User Group in system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<UserChild>> GetUserGroupMembersAsync(this IPriveLixApi operations, int userGroupId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The members are returned as UserChild items for the given group id.
                using (var _result = await operations.GetUserGroupMembersWithHttpMessagesAsync(userGroupId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the member list.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of users' roles
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<SystemUserRoleResponse> GetUserRoles(this IPriveLixApi operations)
            {
                // This takes no filter or paging, so every role is returned in one call.
                return operations.GetUserRolesAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of users' roles
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<SystemUserRoleResponse>> GetUserRolesAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The only arguments are null for custom headers and the caller's token.
                using (var _result = await operations.GetUserRolesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the list of roles.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a system user role
            /// </summary>
            /// <remarks>
            /// Create a system user role
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static SystemUserRoleResponse CreateUserRole(this IPriveLixApi operations, SystemUserRoleRequest body = default(SystemUserRoleRequest))
            {
                // This blocks until the role is created.
                return operations.CreateUserRoleAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a system user role
            /// </summary>
            /// <remarks>
            /// Create a system user role
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SystemUserRoleResponse> CreateUserRoleAsync(this IPriveLixApi operations, SystemUserRoleRequest body = default(SystemUserRoleRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // SystemUserRoleRequest is also the body used by EditUserRole.
                using (var _result = await operations.CreateUserRoleWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The created role is returned as the service reports it.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the System User Role information for a specific System User Role.
            /// </summary>
            /// <remarks>
            /// Use this API to get System User Role information for a specific System
            /// User Role.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userRoleId'>
            /// The System generated ID of the System User Role in system.
            /// </param>
            public static SystemUserRoleResponse GetUserRole(this IPriveLixApi operations, int userRoleId)
            {
                // This blocks until the role is returned.
                return operations.GetUserRoleAsync(userRoleId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the System User Role information for a specific System User Role.
            /// </summary>
            /// <remarks>
            /// Use this API to get System User Role information for a specific System
            /// User Role.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userRoleId'>
            /// The System generated ID of the System User Role in system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SystemUserRoleResponse> GetUserRoleAsync(this IPriveLixApi operations, int userRoleId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The role id is forwarded unchanged.
                using (var _result = await operations.GetUserRoleWithHttpMessagesAsync(userRoleId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the role.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edit a System User Role.
            /// </summary>
            /// <remarks>
            /// Edits a System User Roles details.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userRoleId'>
            /// The System generated ID of the User Role in system.
            /// </param>
            public static SystemUserRoleResponse EditUserRole(this IPriveLixApi operations, int userRoleId, SystemUserRoleRequest body = default(SystemUserRoleRequest))
            {
                // This blocks until the edit completes.
                return operations.EditUserRoleAsync(userRoleId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edit a System User Role.
            /// </summary>
            /// <remarks>
            /// Edits a System User Roles details.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userRoleId'>
            /// The System generated ID of the User Role in system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SystemUserRoleResponse> EditUserRoleAsync(this IPriveLixApi operations, int userRoleId, SystemUserRoleRequest body = default(SystemUserRoleRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The role id comes before the body, matching the order of the called method.
                using (var _result = await operations.EditUserRoleWithHttpMessagesAsync(userRoleId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The role is returned as it stands after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes a System User Role.
            /// </summary>
            /// <remarks>
            /// Allows for the permanent deletion of a System User Role.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userRoleId'>
            /// The System generated ID of the System User Role in system.
            /// </param>
            public static void DeleteUserRole(this IPriveLixApi operations, int userRoleId)
            {
                // This returns nothing. Completing without an exception is the only signal that
                // the role was deleted.
                operations.DeleteUserRoleAsync(userRoleId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes a System User Role.
            /// </summary>
            /// <remarks>
            /// Allows for the permanent deletion of a System User Role.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userRoleId'>
            /// The System generated ID of the System User Role in system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteUserRoleAsync(this IPriveLixApi operations, int userRoleId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteUserRoleWithHttpMessagesAsync(userRoleId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Gets the Vendor information for a specific Vendor.
            /// </summary>
            /// <remarks>
            /// Use this API to get Vendor information for a specific Vendor ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            public static VendorResponse GetVendor(this IPriveLixApi operations, int vendorId)
            {
                // This blocks until the vendor is returned.
                return operations.GetVendorAsync(vendorId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the Vendor information for a specific Vendor.
            /// </summary>
            /// <remarks>
            /// Use this API to get Vendor information for a specific Vendor ID.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<VendorResponse> GetVendorAsync(this IPriveLixApi operations, int vendorId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The vendor id is forwarded unchanged.
                using (var _result = await operations.GetVendorWithHttpMessagesAsync(vendorId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the vendor.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits a Vendor information
            /// </summary>
            /// <remarks>
            /// Allows editing of the Vendor properties.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='body'>
            /// VendorRequest changes or adds just the data provided in the object,
            /// null properties referenced in this request object will not lose values
            /// currently set, to delete values either use 0 for numeric fields or
            /// empty string for string fields.
            /// </param>
            public static VendorResponse EditVendor(this IPriveLixApi operations, int vendorId, VendorRequest body = default(VendorRequest))
            {
                // The body is a partial update, as its parameter comment says. To clear a value,
                // the caller sends 0 or an empty string rather than null.
                return operations.EditVendorAsync(vendorId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits a Vendor information
            /// </summary>
            /// <remarks>
            /// Allows editing of the Vendor properties.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='body'>
            /// VendorRequest changes or adds just the data provided in the object,
            /// null properties referenced in this request object will not lose values
            /// currently set, to delete values either use 0 for numeric fields or
            /// empty string for string fields.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<VendorResponse> EditVendorAsync(this IPriveLixApi operations, int vendorId, VendorRequest body = default(VendorRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The vendor id and body are forwarded in that order.
                using (var _result = await operations.EditVendorWithHttpMessagesAsync(vendorId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The vendor is returned with its merged state after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes a Vendor.
            /// </summary>
            /// <remarks>
            /// Allows for the permanent deletion of a Vendor.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            public static void DeleteVendor(this IPriveLixApi operations, int vendorId)
            {
                // The remarks call this deletion permanent, and the call returns nothing.
                operations.DeleteVendorAsync(vendorId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes a Vendor.
            /// </summary>
            /// <remarks>
            /// Allows for the permanent deletion of a Vendor.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DeleteVendorAsync(this IPriveLixApi operations, int vendorId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DeleteVendorWithHttpMessagesAsync(vendorId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Gets all vendors
            /// </summary>
            /// <remarks>
            /// Use this API to gets all vendors defined in the target system.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='pageSize'>
            /// API response will return paginated results with this many items per
            /// page.
            /// </param>
            /// <param name='pageNumber'>
            /// API response will return results for this page number (beginning at
            /// 1).
            /// </param>
            public static IList<VendorResponse> GetVendors(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // The paging arguments are nullable and are forwarded as given. Pages start at 1.
                return operations.GetVendorsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all vendors
            /// </summary>
            /// <remarks>
            /// Use this API to gets all vendors defined in the target system.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='pageSize'>
            /// API response will return paginated results with this many items per
            /// page.
            /// </param>
            /// <param name='pageNumber'>
            /// API response will return results for this page number (beginning at
            /// 1).
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<VendorResponse>> GetVendorsAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The filter, page size and page number are forwarded in this order. Both paging
                // values are int?, so swapping them would still compile.
                using (var _result = await operations.GetVendorsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list holds one page of vendors.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Create a Vendor
            /// </summary>
            /// <remarks>
            /// Use this API to create a new Vendor within the target system. A Vendor
            /// must include name. When creating a new Vendor, a Vendor ID will be
            /// assigned to the new service point and returned.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// VendorRequest has all the properties that can be initially set on a new
            /// Vendor.
            /// </param>
            public static VendorResponse CreateVendor(this IPriveLixApi operations, VendorRequest body = default(VendorRequest))
            {
                // Per the remarks, a vendor needs a name. This method does not check that itself.
                return operations.CreateVendorAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Create a Vendor
            /// </summary>
            /// <remarks>
            /// Use this API to create a new Vendor within the target system. A Vendor
            /// must include name. When creating a new Vendor, a Vendor ID will be
            /// assigned to the new service point and returned.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// VendorRequest has all the properties that can be initially set on a new
            /// Vendor.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<VendorResponse> CreateVendorAsync(this IPriveLixApi operations, VendorRequest body = default(VendorRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // VendorRequest is also the edit body, so the same type serves both creation and
                // partial update.
                using (var _result = await operations.CreateVendorWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned vendor carries the id the service assigned to it.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update the user defined fields for a vendor
            /// </summary>
            /// <remarks>
            /// Use this API call for updating the user defined fields for Vendors.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='body'>
            /// Full list of Vendor UDFS, with value as well as metadata.
            /// </param>
            public static IList<UDFFieldChild> EditVendorUDFs(this IPriveLixApi operations, int vendorId, IList<UDFValue> body = default(IList<UDFValue>))
            {
                // This blocks until the vendor's fields are updated.
                return operations.EditVendorUDFsAsync(vendorId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update the user defined fields for a vendor
            /// </summary>
            /// <remarks>
            /// Use this API call for updating the user defined fields for Vendors.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='body'>
            /// Full list of Vendor UDFS, with value as well as metadata.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<UDFFieldChild>> EditVendorUDFsAsync(this IPriveLixApi operations, int vendorId, IList<UDFValue> body = default(IList<UDFValue>), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body is a list of field values for one vendor. The reply is the vendor's
                // fields afterwards.
                using (var _result = await operations.EditVendorUDFsWithHttpMessagesAsync(vendorId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // This returns the fields from the service, not the values that were sent in.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the User Defined Fields (UDFs) assigned to a specific Vendor
            /// </summary>
            /// <remarks>
            /// Use this API to get the User Defined Fields (UDFs) assigned to a
            /// specific Vendor. If no UDFs are assigned an empty list is returned.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            public static IList<UDFFieldChild> GetVendorUdfs(this IPriveLixApi operations, int vendorId)
            {
                // Per the remarks, a vendor with no fields gives an empty list rather than null.
                return operations.GetVendorUdfsAsync(vendorId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the User Defined Fields (UDFs) assigned to a specific Vendor
            /// </summary>
            /// <remarks>
            /// Use this API to get the User Defined Fields (UDFs) assigned to a
            /// specific Vendor. If no UDFs are assigned an empty list is returned.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<UDFFieldChild>> GetVendorUdfsAsync(this IPriveLixApi operations, int vendorId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The vendor id is forwarded unchanged.
                using (var _result = await operations.GetVendorUdfsWithHttpMessagesAsync(vendorId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the vendor's assigned fields.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets all vendors - User Defined Fields (UDF)
            /// </summary>
            /// <remarks>
            /// Use this API to gets all vendors - User Defined Fields (UDF).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='pageSize'>
            /// API response will return paginated results with this many items per
            /// page.
            /// </param>
            /// <param name='pageNumber'>
            /// API response will return results for this page number (beginning at
            /// 1).
            /// </param>
            public static IList<VendorUDFResponse> GetVendorsUdfs(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?))
            {
                // The paging values are passed as given, with pages numbered from 1.
                return operations.GetVendorsUdfsAsync(filter, pageSize, pageNumber).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all vendors - User Defined Fields (UDF)
            /// </summary>
            /// <remarks>
            /// Use this API to gets all vendors - User Defined Fields (UDF).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='pageSize'>
            /// API response will return paginated results with this many items per
            /// page.
            /// </param>
            /// <param name='pageNumber'>
            /// API response will return results for this page number (beginning at
            /// 1).
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<VendorUDFResponse>> GetVendorsUdfsAsync(this IPriveLixApi operations, string filter = default(string), int? pageSize = default(int?), int? pageNumber = default(int?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The filter, page size and page number are forwarded in this order.
                using (var _result = await operations.GetVendorsUdfsWithHttpMessagesAsync(filter, pageSize, pageNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The list holds one page of per-vendor field records.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets all vendor contracts - User Defined Fields (UDF)
            /// </summary>
            /// <remarks>
            /// Use this API to gets all vendor contracts - User Defined Fields (UDF).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            public static IList<VendorContractResponse> GetVendorContracts(this IPriveLixApi operations, int vendorId)
            {
                // This blocks until the contract list is returned.
                return operations.GetVendorContractsAsync(vendorId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all vendor contracts - User Defined Fields (UDF)
            /// </summary>
            /// <remarks>
            /// Use this API to gets all vendor contracts - User Defined Fields (UDF).
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<VendorContractResponse>> GetVendorContractsAsync(this IPriveLixApi operations, int vendorId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The vendor id is forwarded unchanged.
                using (var _result = await operations.GetVendorContractsWithHttpMessagesAsync(vendorId, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the vendor's contracts.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Add Accounts assignment to a Vendor
            /// </summary>
            /// <remarks>
            /// Use this API to Add a list of Accounts to a specified Vendor. Note,
            /// this will only add the accounts that are not currently assigned
            /// therefore it is safe to pass the same list to this function multiple
            /// times.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='body'>
            /// List of System generated IDs for the accounts
            /// </param>
            public static void AddAccounts(this IPriveLixApi operations, int vendorId, IList<int?> body = default(IList<int?>))
            {
                // Per the remarks, accounts that are already assigned are skipped. Repeating the
                // same list adds nothing more. The ids are nullable ints and are sent as given.
                operations.AddAccountsAsync(vendorId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Add Accounts assignment to a Vendor
            /// </summary>
            /// <remarks>
            /// Use this API to Add a list of Accounts to a specified Vendor. Note,
            /// this will only add the accounts that are not currently assigned
            /// therefore it is safe to pass the same list to this function multiple
            /// times.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='body'>
            /// List of System generated IDs for the accounts
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task AddAccountsAsync(this IPriveLixApi operations, int vendorId, IList<int?> body = default(IList<int?>), CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.AddAccountsWithHttpMessagesAsync(vendorId, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Downloads a Vendor User Defined Field (UDF) that has been assigned with
            /// a File.
            /// </summary>
            /// <remarks>
            /// Downloads a Vendor User Defined Field (UDF) that has been assigned with
            /// a File.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='udfId'>
            /// The system generated ID of the User Defined Field (UDF) in the system.
            /// </param>
            public static void DownloadVendorCustomFieldFile(this IPriveLixApi operations, int vendorId, int udfId)
            {
                // This blocks until the call completes and returns nothing to the caller.
                operations.DownloadVendorCustomFieldFileAsync(vendorId, udfId).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Downloads a Vendor User Defined Field (UDF) that has been assigned with
            /// a File.
            /// </summary>
            /// <remarks>
            /// Downloads a Vendor User Defined Field (UDF) that has been assigned with
            /// a File.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='udfId'>
            /// The system generated ID of the User Defined Field (UDF) in the system.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task DownloadVendorCustomFieldFileAsync(this IPriveLixApi operations, int vendorId, int udfId, CancellationToken cancellationToken = default(CancellationToken))
            {
                (await operations.DownloadVendorCustomFieldFileWithHttpMessagesAsync(vendorId, udfId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Sets the audit exclusion setting for vendor and all related resources
            /// </summary>
            /// <remarks>
            /// This method sets the audit exclusion setting for the selected vendor
            /// and all of its relations
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='body'>
            /// True to enable audit exclusion and false to disable it
            /// </param>
            public static UpdatedOnlyResult SetVendorAccountsAuditExclusion(this IPriveLixApi operations, int vendorId, VendorAuditEnable body = default(VendorAuditEnable))
            {
                // This blocks until the setting is applied. Per the remarks, it covers the vendor
                // and all of its related resources.
                return operations.SetVendorAccountsAuditExclusionAsync(vendorId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Sets the audit exclusion setting for vendor and all related resources
            /// </summary>
            /// <remarks>
            /// This method sets the audit exclusion setting for the selected vendor
            /// and all of its relations
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='body'>
            /// True to enable audit exclusion and false to disable it
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdatedOnlyResult> SetVendorAccountsAuditExclusionAsync(this IPriveLixApi operations, int vendorId, VendorAuditEnable body = default(VendorAuditEnable), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The flag travels inside VendorAuditEnable rather than as a bare bool.
                using (var _result = await operations.SetVendorAccountsAuditExclusionWithHttpMessagesAsync(vendorId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The reply is an UpdatedOnlyResult from the service.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the actual side of vendor over multiple years
            /// </summary>
            /// <remarks>
            /// Gets the actual side of vendor over multiple years. The service will
            /// check the daily and monthly usage to validate the vendor's yearly usage
            /// across all associated accounts and meters.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='numberOfYears'>
            /// API response will return the usage data for this number of past years
            /// beginning with the year prior to the current year.
            /// </param>
            public static VendorDigestActualYearlyResponse GetVendorActualYearly(this IPriveLixApi operations, int vendorId, int? numberOfYears = 4)
            {
                // The default of 4 years applies only when the argument is omitted. Passing null
                // explicitly forwards null instead.
                return operations.GetVendorActualYearlyAsync(vendorId, numberOfYears).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the actual side of vendor over multiple years
            /// </summary>
            /// <remarks>
            /// Gets the actual side of vendor over multiple years. The service will
            /// check the daily and monthly usage to validate the vendor's yearly usage
            /// across all associated accounts and meters.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='vendorId'>
            /// The system generated ID of the Vendor in the system.
            /// </param>
            /// <param name='numberOfYears'>
            /// API response will return the usage data for this number of past years
            /// beginning with the year prior to the current year.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<VendorDigestActualYearlyResponse> GetVendorActualYearlyAsync(this IPriveLixApi operations, int vendorId, int? numberOfYears = 4, CancellationToken cancellationToken = default(CancellationToken))
            {
                // numberOfYears is forwarded as given. Per the parameter comment, counting starts
                // from the year before the current one, so 4 means the four years before it.
                using (var _result = await operations.GetVendorActualYearlyWithHttpMessagesAsync(vendorId, numberOfYears, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the yearly digest.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Imports weather data
            /// </summary>
            /// <remarks>
            /// Use this to import the weather data
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// List of weather readings
            /// </param>
            public static WeatherImportResult ImportWeatherData(this IPriveLixApi operations, WeatherImportSettings body = default(WeatherImportSettings))
            {
                // This blocks until the import finishes and returns its result.
                return operations.ImportWeatherDataAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Imports weather data
            /// </summary>
            /// <remarks>
            /// Use this to import the weather data
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// List of weather readings
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WeatherImportResult> ImportWeatherDataAsync(this IPriveLixApi operations, WeatherImportSettings body = default(WeatherImportSettings), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The import settings carry the readings and are passed unchanged.
                using (var _result = await operations.ImportWeatherDataWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The import result is returned as the service reports it.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets all weather stations for the user based on the provided API key
            /// </summary>
            /// <remarks>
            /// Retrieves a listing of all of the weather stations belonging to the
            /// user based on the provided API key
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<WeatherStationResponse> GetWeatherStations(this IPriveLixApi operations)
            {
                // The stations returned depend on the API key the client is configured with. No
                // argument here chooses them.
                return operations.GetWeatherStationsAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all weather stations for the user based on the provided API key
            /// </summary>
            /// <remarks>
            /// Retrieves a listing of all of the weather stations belonging to the
            /// user based on the provided API key
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<WeatherStationResponse>> GetWeatherStationsAsync(this IPriveLixApi operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The only arguments are null for custom headers and the caller's token.
                using (var _result = await operations.GetWeatherStationsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the station list.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates a webhook.
            /// </summary>
            /// <remarks>
            /// This API call allows the creation of a webhook to an API endpoint or
            /// URL of your choice.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Webhook create request payload
            /// </param>
            public static WebhookResponse CreateWebhook(this IPriveLixApi operations, WebhookCreateRequest body = default(WebhookCreateRequest))
            {
                // This blocks until the webhook is created.
                return operations.CreateWebhookAsync(body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a webhook.
            /// </summary>
            /// <remarks>
            /// This API call allows the creation of a webhook to an API endpoint or
            /// URL of your choice.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='body'>
            /// Webhook create request payload
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebhookResponse> CreateWebhookAsync(this IPriveLixApi operations, WebhookCreateRequest body = default(WebhookCreateRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The request payload is forwarded unchanged.
                using (var _result = await operations.CreateWebhookWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The created webhook is returned as the service reports it.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Retrieves all webhooks.
            /// </summary>
            /// <remarks>
            /// This API call retrieves all of the webhooks that are in the system. The
            /// list can be optionally be filtered using the OData filtering support in
            /// PriveLix's API.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            public static IList<WebhookResponse> GetWebhooks(this IPriveLixApi operations, string filter = default(string))
            {
                // The filter is optional. Null returns every webhook.
                return operations.GetWebhooksAsync(filter).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Retrieves all webhooks.
            /// </summary>
            /// <remarks>
            /// This API call retrieves all of the webhooks that are in the system. The
            /// list can be optionally be filtered using the OData filtering support in
            /// PriveLix's API.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='filter'>
            /// An OData Filter object. See https://www.odata.org/ for help building
            /// the filter object.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<WebhookResponse>> GetWebhooksAsync(this IPriveLixApi operations, string filter = default(string), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The filter string is forwarded as given.
                using (var _result = await operations.GetWebhooksWithHttpMessagesAsync(filter, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is returned as the webhook list.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Edits a webhook.
            /// </summary>
            /// <remarks>
            /// This API call allows you to edit an existing webhook. Webhooks stay in
            /// the status that they are in as long as user modifications are not
            /// happening. Please be aware that if you send a full webhook modification
            /// that if you don't provide all of the parameters then any missing
            /// parameters will be set to null, including events, if you do not provide
            /// them.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// System generated ID of the webhook to be updated
            /// </param>
            /// <param name='body'>
            /// Webhook edit request payload
            /// </param>
            public static WebhookResponse EditWebhook(this IPriveLixApi operations, int webhookId, WebhookEditRequest body = default(WebhookEditRequest))
            {
                // Per the remarks, a full edit that leaves out a field sets it to null, events
                // included. Callers should send every field they want to keep.
                return operations.EditWebhookAsync(webhookId, body).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Edits a webhook.
            /// </summary>
            /// <remarks>
            /// This API call allows you to edit an existing webhook. Webhooks stay in
            /// the status that they are in as long as user modifications are not
            /// happening. Please be aware that if you send a full webhook modification
            /// that if you don't provide all of the parameters then any missing
            /// parameters will be set to null, including events, if you do not provide
            /// them.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// System generated ID of the webhook to be updated
            /// </param>
            /// <param name='body'>
            /// Webhook edit request payload
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<WebhookResponse> EditWebhookAsync(this IPriveLixApi operations, int webhookId, WebhookEditRequest body = default(WebhookEditRequest), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The webhook id comes before the body, matching the order of the called method.
                using (var _result = await operations.EditWebhookWithHttpMessagesAsync(webhookId, body, null, cancellationToken).ConfigureAwait(false))
                {
                    // The webhook is returned as it stands after the edit.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes a webhook.
            /// </summary>
            /// <remarks>
            /// Use this API call to delete a webhook permanently from the setup.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webhookId'>
            /// System generated ID of the webhook to be deleted
            /// </param>
            public static void DeleteWebhook(this IPriveLixApi operations, int webhookId)
            {
                // This blocks until the webhook is deleted and returns nothing. The remarks call
                // the deletion permanent.
                operations.DeleteWebhookAsync(webhookId).GetAwaiter().GetResult();
            }

    }
}
