/*
 * Details view contract: it receives one action and supplies the ID of its owning security
 * context.
 */
using System;
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
	public interface IActionDetailsView
    {
        DRATERA.Security.DataTypes.Action Action { set;}
        int SecurityContextID { get; }
    }
}
