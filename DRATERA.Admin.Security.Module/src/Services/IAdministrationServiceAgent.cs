/*
 * Contract for the agent that handles security contexts, institutions and actions (create, read,
 * update and delete) and the paged user search. The module initializer registers
 * AdministrationServiceAgent against it.
 */
using System;
using System.Collections.Generic;
using DRATERA.FoundationModules.ProviderServices.Base;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Services
{
    public interface IAdministrationServiceAgent
    {
        void CreateSecurityContext(SecurityContext securityContext);
        List<SecurityContext> GetAllSecurityContexts();
        SecurityContext GetSecurityContext(int ID);
        void DeleteSecurityContext(SecurityContext securityContext);
        void UpdateSecurityContext(SecurityContext securityContext);

        void CreateInstitution(Institution institution);
        List<Institution> GetAllInstitutions();
        void DeleteInstitution(Institution institution);
        void UpdateInstitution(Institution institution);
        Institution GetInstitution(int ID);

        /// <summary>
        /// Action is fully qualified so it cannot be confused with System.Action, which the `using
        /// System` directive brings into scope.
        /// </summary>
        List<DRATERA.Security.DataTypes.Action> GetAllActions(int securityContextID);
        void DeleteAction(DRATERA.Security.DataTypes.Action action);
        void CreateAction(DRATERA.Security.DataTypes.Action action);
        void UpdateAction(DRATERA.Security.DataTypes.Action action);
        DRATERA.Security.DataTypes.Action GetAction(int ID);

        /// <summary>
        /// startRowIndex and maximumRows choose one slice of the matching users, and totalRecords
        /// returns the full match count so the caller can page through the results.
        /// </summary>
        List<User> FindUsersBySearchCriteria(UserSearchCriteria criteria, int startRowIndex, int maximumRows, out int totalRecords);
    }
}
