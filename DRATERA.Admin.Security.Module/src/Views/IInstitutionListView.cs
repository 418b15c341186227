/*
 * List view contract: it receives all the institutions to display.
 */
using System.Collections.Generic;
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
	public interface IInstitutionListView
    {
		IList<DRATERA.Security.DataTypes.Institution> Institutions { set;}
    }
}
