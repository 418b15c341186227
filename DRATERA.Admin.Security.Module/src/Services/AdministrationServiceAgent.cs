/*
 * Adapts the module's Security data types to request and response calls on an administration
 * service proxy. Each method builds a request, translates outgoing entities into proxy types with
 * the injected translator, calls the proxy, and translates any reply entities back. Create methods
 * copy the service-assigned ID and CreateDate into the caller's object, so the caller sees them
 * after the call returns. List methods build a fresh list from the reply array. No exception is
 * caught here, so proxy and translation failures reach the caller.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.Security.DataTypes;
using DRATERA.FoundationModules.Authentication.ServiceProxy;
using DRATERA.FoundationModules.ProviderServices.Base;
using AuthenticationServiceProxy = DRATERA.FoundationModules.Authentication.ServiceProxy;

namespace DRATERA.Admin.Security.Module.Services
{
    using Security = DRATERA.Security.DataTypes;

    /// <summary>
    /// Relays security context, institution, action and user search requests to the administration
    /// proxy, translating each way.
    /// </summary>
    public class AdministrationServiceAgent : IAdministrationServiceAgent
    {
        /// <summary>
        /// Set only by the injection constructor, which creates it itself instead of receiving it
        /// from the container.
        /// </summary>
        IAdministrationServiceProxy _proxy = null;
        /// <summary>
        /// Supplied by the container; it maps entities both ways between the Security data types
        /// and the proxy types.
        /// </summary>
        IEntityTranslatorService _translator = null;

        /// <summary>
        /// ObjectBuilder uses this constructor; the parameterless one leaves proxy and translator
        /// null.
        /// </summary>
        [InjectionConstructor]
        public AdministrationServiceAgent([ServiceDependency] IEntityTranslatorService translator)
        {
            _translator = translator;
            // The proxy is constructed here, so an agent built by ObjectBuilder always talks to
            // AdministrationServiceProxy.
            _proxy = new AdministrationServiceProxy();
        }

        /// <summary>
        /// Every member dereferences _translator or _proxy, so any call on an agent built this way
        /// throws NullReferenceException.
        /// </summary>
        public AdministrationServiceAgent()
        { }

        #region IAdministrationServiceAgent Members

        public void CreateSecurityContext(Security.SecurityContext securityContext)
        {
            CreateSecurityContextRequest req = new CreateSecurityContextRequest();
            // This empty response is replaced by the proxy's reply below; only the reply's
            // contents are read.
            CreateSecurityContextResponse resp = new CreateSecurityContextResponse();
            req.SecurityContext = _translator.Translate<AuthenticationServiceProxy.SecurityContext>(securityContext);
            resp = _proxy.CreateSecurityContext(req);
            // The caller's context takes the ID and date the service gave the created one.
            Security.SecurityContext created = _translator.Translate<Security.SecurityContext>(resp.SecurityContext);
            securityContext.ID = created.ID;
            // Only these two fields are copied back; any other value the service set on the
            // created entity is not applied to the caller's object.
            securityContext.CreateDate = created.CreateDate;
        }

        /// <summary>
        /// Sends an empty request, so the result is not filtered by context, institution or user.
        /// </summary>
        public List<Security.SecurityContext> GetAllSecurityContexts()
        {
            GetAllSecurityContextsRequest req = new GetAllSecurityContextsRequest();
            GetAllSecurityContextsResponse resp = new GetAllSecurityContextsResponse();
            List<Security.SecurityContext> securityContexts = new List<Security.SecurityContext>();

            resp = _proxy.GetAllSecurityContexts(req);
            
            // The loop expects a non-null SecurityContexts array in the reply.
            foreach( AuthenticationServiceProxy.SecurityContext rec in resp.SecurityContexts)
                securityContexts.Add( _translator.Translate<Security.SecurityContext>(rec));

            // An empty reply array yields an empty list, never null.
            return securityContexts;
        }

        public void DeleteSecurityContext(Security.SecurityContext securityContext)
        {
            DeleteSecurityContextRequest req = new DeleteSecurityContextRequest();
            DeleteSecurityContextResponse resp = new DeleteSecurityContextResponse();
            req.SecurityContext = _translator.Translate<AuthenticationServiceProxy.SecurityContext>(securityContext);
            // The whole translated entity is sent, not just its ID, and the reply is not read, so
            // nothing reports whether a row was removed.
            resp = _proxy.DeleteSecurityContext(req);
        }

        public void UpdateSecurityContext(Security.SecurityContext securityContext)
        {
            UpdateSecurityContextRequest req = new UpdateSecurityContextRequest();
            UpdateSecurityContextResponse resp = new UpdateSecurityContextResponse();
            req.SecurityContext = _translator.Translate<AuthenticationServiceProxy.SecurityContext>(securityContext);
            // The reply is ignored, so the caller's object keeps its own values and gets no
            // service-side changes.
            resp = _proxy.UpdateSecurityContext(req);
        }

        public void CreateInstitution(Security.Institution institution)
        {
            CreateInstitutionRequest req = new CreateInstitutionRequest();
            CreateInstitutionResponse resp = new CreateInstitutionResponse();
            req.Institution = _translator.Translate<AuthenticationServiceProxy.Institution>(institution);
            resp = _proxy.CreateInstitution(req);
            // The caller's institution takes the ID and date the service gave the created one.
            Security.Institution created = _translator.Translate<Security.Institution>(resp.Institution);
            institution.ID = created.ID;
            institution.CreateDate = created.CreateDate;
        }

        public List<Security.Institution> GetAllInstitutions()
        {
            GetAllInstitutionsRequest req = new GetAllInstitutionsRequest();
            GetAllInstitutionsResponse resp = new GetAllInstitutionsResponse();
            List<Security.Institution> institutions = new List<Security.Institution>();

            resp = _proxy.GetAllInstitutions(req);
            
            // Reply order is kept; an empty Institutions array returns an empty list.
            foreach( AuthenticationServiceProxy.Institution rec in resp.Institutions)
                institutions.Add( _translator.Translate<Security.Institution>(rec));

            return institutions;
        }

        public void DeleteInstitution(Security.Institution institution)
        {
            DeleteInstitutionRequest req = new DeleteInstitutionRequest();
            DeleteInstitutionResponse resp = new DeleteInstitutionResponse();
            req.Institution = _translator.Translate<AuthenticationServiceProxy.Institution>(institution);
            // As with security contexts, the full translated institution is sent and the reply is
            // discarded.
            resp = _proxy.DeleteInstitution(req);
        }

        public void UpdateInstitution(Security.Institution institution)
        {
            UpdateInstitutionRequest req = new UpdateInstitutionRequest();
            UpdateInstitutionResponse resp = new UpdateInstitutionResponse();
            req.Institution = _translator.Translate<AuthenticationServiceProxy.Institution>(institution);
            // The reply is not read, so the caller's institution is left as it was sent.
            resp = _proxy.UpdateInstitution(req);
        }
        
        public Security.Institution GetInstitution(int ID)
        {
            GetInstitutionRequest req = new GetInstitutionRequest();
            GetInstitutionResponse resp = new GetInstitutionResponse();
            req.ID = ID;
            resp = _proxy.GetInstitution(req);
            // The reply entity is translated into a new object; nothing here checks for a missing
            // entity, so what an unknown ID returns depends on the service and the translator.
            return _translator.Translate<Security.Institution>(resp.Institution);
        }

        public Security.SecurityContext GetSecurityContext(int ID)
        {
            GetSecurityContextRequest req = new GetSecurityContextRequest();
            GetSecurityContextResponse resp = new GetSecurityContextResponse();
            req.ID = ID;
            resp = _proxy.GetSecurityContext(req);
            // Same lookup pattern as GetInstitution: the ID goes in the request and the reply
            // entity is translated back.
            return _translator.Translate<Security.SecurityContext>(resp.SecurityContext);
        }

        public List<Security.Action> GetAllActions(int securityContextID)
        {
            GetActionsRequest req = new GetActionsRequest();
            GetActionsResponse resp = new GetActionsResponse();
            List<Security.Action> actions = new List<Security.Action>();

            // Only the context ID goes into the request, so the list is scoped to one security
            // context; passing 7 asks for the actions of context 7.
            req.SecurityContextID = securityContextID;
            
            resp = _proxy.GetActions(req);

            foreach (AuthenticationServiceProxy.Action rec in resp.Actions)
                actions.Add(_translator.Translate<Security.Action>(rec));

            return actions;
        }

        public void DeleteAction(Security.Action action)
        {
            DeleteActionRequest req = new DeleteActionRequest();
            DeleteActionResponse resp = new DeleteActionResponse();
            req.Action = _translator.Translate<AuthenticationServiceProxy.Action>(action);
            // The translated action is sent whole, and no result from the reply is checked.
            resp = _proxy.DeleteAction(req);
        }

        public void CreateAction(Security.Action action)
        {
            CreateActionRequest req = new CreateActionRequest();
            CreateActionResponse resp = new CreateActionResponse();
            req.Action = _translator.Translate<AuthenticationServiceProxy.Action>(action);
            resp = _proxy.CreateAction(req);
            // The caller's action takes the ID and date the service gave the created one.
            Security.Action created = _translator.Translate<Security.Action>(resp.Action);
            action.ID = created.ID;
            // After this the caller's action carries the new ID, which SecurityController uses
            // together with SecurityContextID when it redirects.
            action.CreateDate = created.CreateDate;
        }

        public void UpdateAction(Security.Action action)
        {
            UpdateActionRequest req = new UpdateActionRequest();
            UpdateActionResponse resp = new UpdateActionResponse();
            req.Action = _translator.Translate<AuthenticationServiceProxy.Action>(action);
            // Unlike the other calls, the reply is not even assigned; nothing from it is used
            // either way.
            _proxy.UpdateAction(req);
        }

        public Security.Action GetAction(int ID)
        {
            GetActionRequest req = new GetActionRequest();
            GetActionResponse resp = new GetActionResponse();
            req.ID = ID;
            resp = _proxy.GetAction(req);
            // A single action is fetched by its own ID, independent of any security context.
            return _translator.Translate<Security.Action>(resp.Action);
        }

        public List<Security.User> FindUsersBySearchCriteria(Security.UserSearchCriteria criteria, int startRowIndex, int maximumRows, out int totalRecords)
        {
            FindUsersBySearchCriteriaRequest req = new FindUsersBySearchCriteriaRequest();
            FindUsersBySearchCriteriaResponse resp = new FindUsersBySearchCriteriaResponse();

            // The criteria object is translated whole, so every field set on it reaches the
            // service.
            req.Criteria = _translator.Translate<AuthenticationServiceProxy.UserSearchCriteria>(criteria);
            req.StartRowIndex = startRowIndex;
            // Both paging values pass through unchanged with no range checks here, so their
            // meaning and the handling of zero or negative values rest with the service.
            req.MaximumRows = maximumRows;

            List<Security.User> users = new List<Security.User>();

            // A service or translation failure is passed on to the caller.
            resp = _proxy.FindUsersBySearchCriteria(req);
            // Users are added in reply order, so the page keeps the service's ordering.
            foreach (AuthenticationServiceProxy.User rec in resp.Users)
                users.Add(_translator.Translate<Security.User>(rec));
            // totalRecords is the full match count from the service, not the size of this
            // page.
            totalRecords = resp.TotalRecords;

            // The list holds only this page's users, while totalRecords has already been set from
            // the reply.
            return users;
        }

        #endregion
    }
}
