/*
 * View contract for the message list page, exposing the grid, the body panel and the selected ID
 * that MessageListPresenter reads and writes while paging and selecting.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Collections;

using Microsoft.Practices.CompositeWeb.Web.UI;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using Telerik.Web.UI;
using System.Web.UI.HtmlControls;

namespace DRATERA.CALSARIX.Admin.Messages.Views
{
    public interface IMessageList
    {
        IList<Message> Messages { set; }
        RadGrid MessageGrid { get; }
        int? SelectedMessageID { get; }
        HtmlGenericControl MessageBody { get; }
    }


}
