using System;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.Messages;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DRATERA.CALSARIX.Admin.Messages.Views;
using Microsoft.Practices.CompositeWeb;
using Telerik.Web.UI;

namespace DRATERA.CALSARIX.Admin.Web.Messages
{
    /// <summary>All messages, paged; ?id=N opens the page of message N with it selected and its body shown.</summary>
    public class MessageListPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IMessageList
    {
        protected RadGrid grdMessages;
        protected HtmlGenericControl divBody;
        private MessageListPresenter _presenter;

        [CreateNew]
        public MessageListPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                _presenter.OnViewInitialized();
            }
            _presenter.OnViewLoaded();
        }

        // The grid binds itself at PreRender, after the presenter has set the page to show.
        public IList<Message> Messages
        {
            set { grdMessages.DataSource = value; }
        }

        public RadGrid MessageGrid
        {
            get { return grdMessages; }
        }

        // Only on the first load: postbacks keep the query string but page and select by themselves.
        public int? SelectedMessageID
        {
            get { return IsPostBack || Request.QueryString["id"] == null ? (int?)null : int.Parse(Request.QueryString["id"]); }
        }

        public HtmlGenericControl MessageBody
        {
            get { return divBody; }
        }

        protected void lnkDelete_Command(object sender, CommandEventArgs e)
        {
            _presenter.OnMessageDeleted(int.Parse((string)e.CommandArgument));
            Response.Redirect(Constants.URLs.MessageList);
        }
    }
}
