/*
 * View contract for the message detail page: the presenter pushes a message and the school,
 * program and concentration lookup into it, and reads the structure type it needs.
 */
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using System.Collections.Generic;
using Microsoft.Practices.CompositeWeb.Web.UI;
using System.Web.UI.WebControls;
using DRATERA.FoundationModules.Base.Business;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;

namespace DRATERA.CALSARIX.Admin.Messages.Views
{
    public interface IMessageDetail
    {
        Message message { set; }
        Dictionary<string, List<IBusinessEntity>> SchoolsProgramsConcentrations { set; }
        BusinessEntityStructureType StructureType { get; }
    }
}
