/*
 * List view contract: it receives the actions and supplies the security context to filter by.
 */
using System;
using System.Collections.Generic;
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
	public interface IActionListView
    {
		IList<DRATERA.Security.DataTypes.Action> Actions { set;}
		int SecurityContextID { get; }
    }
}
