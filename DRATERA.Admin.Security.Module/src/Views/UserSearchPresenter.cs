/*
 * Presenter for the user search page, working through a new SecurityController. OnSelecting runs a
 * paged search and pushes both the page of users and the total count into the view.
 * OnDetailSelecting pushes a selected user's identities into the view. The remaining methods pass
 * their arguments straight to the controller and return the controller's result, without touching
 * the view, so the page can call them directly.
 */
using System.Collections.Generic;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.Admin.Security.Module.Views
{
    public class UserSearchPresenter : Presenter<IUserSearchView>
    {
        private SecurityController _controller;

        public UserSearchPresenter([CreateNew]SecurityController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// pageIndex and pageSize are passed on unchanged. The total count, which the controller
        /// sets, is pushed to the view after the users so the pager matches the page shown.
        /// </summary>
        public void OnSelecting(UserSearchCriteria criteria, int pageIndex, int pageSize)
        {
            int totalUsers = 0;
            View.Users = _controller.FindUsersBySearchCriteria(criteria, pageIndex, pageSize, out totalUsers);
            View.TotalUsersCount = totalUsers;
        }

        /// <summary>
        /// Runs the same search as OnSelecting but returns the page to the caller. It drops the
        /// total count and leaves the view unchanged.
        /// </summary>
        public List<User> FindUsersBySearchCriteria(UserSearchCriteria criteria, int pageIndex, int pagesize)
        {
            int totalUsers = 0;
            return _controller.FindUsersBySearchCriteria(criteria, pageIndex, pagesize, out totalUsers);
        }

        /// <summary>
        /// Loads the user with every identity but passes only the Identities list to the view.
        /// </summary>
        public void OnDetailSelecting(int userId)
        {
            View.Identities = _controller.GetUserWithAllIdentities(userId).Identities;
        }

        public bool ResetPassword(Institution institution, string userName, int systemID)
        {
            return _controller.ResetPassword(institution, userName, systemID);
        }

        /// <summary>
        /// Every identity field is forwarded unchanged, in the same order, and the controller's
        /// success flag is returned.
        /// </summary>
        public bool UpdateSecurityIdentity(Institution institution, int userID, int systemUserId, int systemID, bool active, string hint, string hintAnswer, bool isLockedOut, string userName, string updateOperator)
        {
            return _controller.UpdateSecurityIdentity(institution, userID, systemUserId, systemID, active, hint, hintAnswer, isLockedOut, userName, updateOperator);

        }

        public List<string> CreateUser(User user)
        {
            return _controller.CreateUser(user);
        }

        public List<SecurityContext> GetAllSecurityContexts()
        {
            return _controller.GetAllSecurityContexts();
        }

        public List<Institution> GetAllInstitutions()
        {
            return _controller.GetAllInstitutions();
        }

        public bool UpdatePassword(string userName, string password, string oldPassword, int systemID)
        {
            return _controller.UpdatePassword(userName, password, oldPassword, systemID);
        }
    }
}
