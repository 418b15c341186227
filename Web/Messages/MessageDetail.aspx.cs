/*
 * Edits one message in a form. The SchoolsProgramsConcentrations setter fills three of the target
 * lists, and in edit mode the message setter fills the form on the first request. Targets are the
 * selected items of seven TargetsListBox controls, one per target type. Targets that are loaded,
 * or typed into the ID and description boxes, are added to their list if missing and then
 * selected. On save, every selected item in every list becomes a target of a new Message, which
 * goes to the presenter to insert or update before the browser moves to the message list.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using CALSARIXCustomControls;
using DRATERA.CALSARIX.Admin.Messages;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DRATERA.CALSARIX.Admin.Messages.Views;
using DRATERA.FoundationModules.Base.Business;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;
using Microsoft.Practices.CompositeWeb;
using Names = DRATERA.FoundationModules.ProviderServices.BusinessEntities.Constants.BusinessEntityNames;

namespace DRATERA.CALSARIX.Admin.Web.Messages
{
    /// <summary>Creates a message, or edits ?mode=edit&amp;id=N; its targets are the selected items of the target lists.</summary>
    public class MessageDetailPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IMessageDetail
    {
        /// <summary>
        /// Used only to show dates. Save reads them back with DateTime.Parse, so the boxes need
        /// text that the current culture can parse, not necessarily this format.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd HH:mm";
        protected TextBox txtSubject, txtFrom, txtBody, txtStart, txtEnd, txtTargetID, txtTargetDescription;
        protected EnumeratedRadioButton rblPriority, rblStatus;
        protected TargetsListBox lstSchools, lstPrograms, lstConcentrations, lstRoles, lstCourses, lstSections, lstPersons;
        protected Label lblRecipients;
        private MessageDetailPresenter _presenter;

        /// <summary>
        /// The injected presenter is linked back to this page as its view before any event handler
        /// uses _presenter.
        /// </summary>
        [CreateNew]
        public MessageDetailPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Any other value of mode, or none, means a new message is being created.
        /// </summary>
        private bool EditMode
        {
            get { return Request.QueryString["mode"] == "edit"; }
        }

        /// <summary>
        /// A new array is built on each read, in a fixed order; a lookup by target type takes the
        /// first list whose type matches.
        /// </summary>
        private TargetsListBox[] Lists
        {
            get { return new TargetsListBox[] { lstSchools, lstPrograms, lstConcentrations, lstRoles, lstCourses, lstSections, lstPersons }; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                _presenter.OnViewInitialized();
                // The defaults are set before the edit-mode load, so a loaded message's priority
                // and status replace them.
                rblPriority.Value = rblStatus.Value = "1";
                if (EditMode)
                {
                    // int.Parse throws if id is absent or not a whole number, so edit mode needs a
                    // valid id.
                    _presenter.OnGetMessage(int.Parse(Request.QueryString["id"]));
                }
            }
            _presenter.OnViewLoaded();
        }

        public BusinessEntityStructureType StructureType
        {
            get { return BusinessEntityStructureType.Simple; }
        }

        // The lists keep their items in view state across postbacks.
        public Dictionary<string, List<IBusinessEntity>> SchoolsProgramsConcentrations
        {
            set
            {
                // The dictionary indexer throws KeyNotFoundException if any of the three names is
                // missing.
                Fill(lstSchools, value[Names.Schools]);
                Fill(lstPrograms, value[Names.SchoolDegreePrograms]);
                Fill(lstConcentrations, value[Names.Concentrations]);
            }
        }

        /// <summary>
        /// Appends items without clearing, so filling a list that already has items adds to them;
        /// each item shows Name and has Code as its value.
        /// </summary>
        private static void Fill(ListBox list, List<IBusinessEntity> entities)
        {
            foreach (IBusinessEntity entity in entities)
            {
                list.Items.Add(new ListItem(entity.Name, entity.Code));
            }
        }

        public Message message
        {
            set
            {
                txtSubject.Text = value.Subject;
                txtFrom.Text = value.From;
                txtBody.Text = value.Body;
                txtStart.Text = value.StartDateTime.ToString(DateFormat);
                txtEnd.Text = value.EndDateTime.ToString(DateFormat);
                rblPriority.Value = value.PriorityID.ToString();
                rblStatus.Value = value.StatusID.ToString();
                foreach (MessageTarget target in value.MessageTargets)
                {
                    // A target goes to the list whose TargetType, cast to int, equals the target's
                    // TargetTypeID.
                    Select(Array.Find(Lists, l => (int)l.TargetType == target.TargetTypeID), target.TargetID, target.Description);
                }
                lblRecipients.Text = value.RecipientsDescription;
            }
        }

        // Selects the list's item with this value, adding it first when the list lacks it.
        private static void Select(ListBox list, string value, string text)
        {
            // Matching is by value only; the text is used just when a new item must be added.
            ListItem item = list.Items.FindByValue(value);
            if (item == null)
            {
                item = new ListItem(text, value);
                list.Items.Add(item);
            }
            item.Selected = true;
        }

        protected void AddTarget(object sender, CommandEventArgs e)
        {
            // Here the list is found by the enum member's name, compared with the button's command
            // argument. The typed ID and description are then selected in that list, and the boxes
            // are cleared for the next entry.
            Select(Array.Find(Lists, l => l.TargetType.ToString() == (string)e.CommandArgument), txtTargetID.Text, txtTargetDescription.Text);
            txtTargetID.Text = txtTargetDescription.Text = "";
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            Message message = new Message();
            message.Subject = txtSubject.Text;
            message.From = txtFrom.Text;
            message.Body = txtBody.Text;
            // DateTime.Parse throws FormatException on empty or unreadable text, before anything
            // is saved.
            message.StartDateTime = DateTime.Parse(txtStart.Text);
            message.EndDateTime = DateTime.Parse(txtEnd.Text);
            message.PriorityID = int.Parse(rblPriority.Value);
            message.StatusID = int.Parse(rblStatus.Value);
            message.MessageTargets = new List<MessageTarget>();
            foreach (TargetsListBox list in Lists)
            {
                foreach (ListItem item in list.Items)
                {
                    if (item.Selected)
                    {
                        // Only selected items become targets. The first two constructor arguments
                        // are passed as 0, and the list's target type is stored as an int.
                        message.MessageTargets.Add(new MessageTarget(0, 0, item.Value, (int)list.TargetType, item.Text));
                    }
                }
            }
            if (EditMode)
            {
                message.MessageID = int.Parse(Request.QueryString["id"]);
                message.LastUpdatedBy = User.Identity.Name;
                _presenter.OnMessageUpdated(message);
            }
            else
            {
                message.CreatedBy = User.Identity.Name;
                _presenter.OnMessageInserted(message);
            }
            // The id passed is message.MessageID; in edit mode this is the id from the query
            // string.
            Response.Redirect(Constants.URLs.MessageList + "?id=" + message.MessageID);
        }
    }
}
