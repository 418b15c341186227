/*
 * User search view contract: it receives one page of users, identities and the total match count.
 */
using System.Collections.Generic;
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
    public interface IUserSearchView
    {
        IList<User> Users { set;}
        IList<Identity> Identities { set;}
        int TotalUsersCount { set;}
    }
}
