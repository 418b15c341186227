/*
 * List view contract: it receives roles and supplies the security context they belong to.
 */
using System.Collections.Generic;
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
	public interface IRoleListView
    {
		IList<DRATERA.Security.DataTypes.Role> Roles { set;}
		int SecurityContextID { get; }
    }
}
