/*
 * List view contract: it receives all the security contexts to display.
 */
using System.Collections.Generic;
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
	public interface ISecurityContextListView
    {
		IList<DRATERA.Security.DataTypes.SecurityContext> SecurityContexts { set;}
    }
}
