/*
 * Drives the message list. On each view load it hooks the grid's selection and row-binding events
 * and binds all messages. When the view has a selected message ID, it moves the grid to the page
 * holding that message and shows its body. Selecting a row later shows the body from that row's
 * Body column.
 */
using System;
using System.Collections.Generic;

using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;

using Telerik.Web.UI;

using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.Messages.Views
{
    public class MessageListPresenter : Presenter<IMessageList>
    {
        MessagesController _controller;
        List<Message> _messages;

        public MessageListPresenter([CreateNew] MessagesController controller)
        {
            _controller = controller;
            
        }

        public override void OnViewLoaded()
        {
            base.OnViewLoaded();
            View.MessageGrid.SelectedIndexChanged += new EventHandler(MessageGrid_SelectedIndexChanged);
            View.MessageGrid.ItemDataBound += new GridItemEventHandler(MessageGrid_ItemDataBound);
            // _messages must be set before GetCurrentMessagePage runs, because that method
            // searches it.
            _messages = _controller.GetAllMessages() as List<Message>;
            View.Messages = _messages;
            GetCurrentMessagePage();
        }

        public void OnMessageDeleted(int messageID)
        {
            _controller.DeleteMessage(messageID);
        }

        private void GetCurrentMessagePage()
        {
            Message selectedMessage;
            int messageIndex;
            if (View.SelectedMessageID != null)
            {
                // If no message has the selected ID (it was deleted), the list is shown as it is.
                selectedMessage = _messages.Find(IsMessage);
                if (selectedMessage == null)
                    return;
                messageIndex = _messages.IndexOf(selectedMessage);
                // Integer division picks the zero-based page: index 23 with page size 10 gives 23
                // / 10 = 2, which is the third page.
                View.MessageGrid.MasterTableView.CurrentPageIndex = Convert.ToInt32(Math.Floor((double)(messageIndex / View.MessageGrid.MasterTableView.PageSize)));
                View.MessageBody.InnerHtml = selectedMessage.Body;
            }
        }

        private bool IsMessage(Message message)
        {
            // This is the Find predicate; it is true only when this message's ID equals the view's
            // selected ID, so a null selection matches nothing.
            return message.MessageID == View.SelectedMessageID == true ? true : false;
        }
        protected void MessageGrid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The body text comes from the row's Body column rather than from _messages.
            GridDataItem item = View.MessageGrid.SelectedItems[0] as GridDataItem;
            View.MessageBody.InnerHtml = item["Body"].Text;
        } 

        protected void MessageGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Every data row (ItemIndex 0, 1, ...) gets an Edit link and can be selected.
            if (e.Item.ItemIndex >= 0)
            {
                // Cell 4 holds the message ID text, which is used both in the Edit link and to
                // match the selected ID; &amp; is the HTML-encoded ampersand between the query
                // parameters.
                e.Item.Cells[3].Text = "<a href=\"MessageDetail.aspx?mode=edit&amp;id=" + e.Item.Cells[4].Text + "\">Edit</a>";

                if (View.SelectedMessageID != null)
                {
                    if (e.Item.Cells[4].Text == View.SelectedMessageID.ToString())
                    {
                        e.Item.Selected = true;
                    }
                }
            }
        }



    }
}
