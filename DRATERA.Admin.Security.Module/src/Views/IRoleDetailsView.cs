/*
 * Details view contract: it receives one role and supplies its security context ID.
 */
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
	public interface IRoleDetailsView
    {
        DRATERA.Security.DataTypes.Role Role { set;}
        int SecurityContextID { get; }
    }
}
