/*
 * Details view contract: it receives a single security context to display.
 */
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
	public interface ISecurityContextDetailsView
    {
        DRATERA.Security.DataTypes.SecurityContext SecurityContext { set;}
    }
}
