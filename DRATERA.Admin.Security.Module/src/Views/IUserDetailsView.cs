/*
 * User details view contract: it receives a user and their identities, and supplies the user's ID.
 */
using System.Collections.Generic;
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
    public interface IUserDetailsView
    {
        DRATERA.Security.DataTypes.User User { set;}
        List<DRATERA.Security.DataTypes.Identity> Identities { set;}

        int ID { get; }
    }
}
