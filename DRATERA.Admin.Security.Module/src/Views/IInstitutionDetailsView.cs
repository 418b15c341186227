/*
 * Details view contract: it receives a single institution to display.
 */
using DRATERA.Security.DataTypes;

namespace DRATERA.Admin.Security.Module.Views
{
    public interface IInstitutionDetailsView
    {
        DRATERA.Security.DataTypes.Institution Institution { set;}
    }
}
