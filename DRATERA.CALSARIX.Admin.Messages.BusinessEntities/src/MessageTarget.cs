/*
 * Describes one criterion for who receives a message. TargetTypeID holds a MessageTargetType value
 * that selects the kind, and Description is the text Message.RecipientsDescription places into its
 * HTML sentence.
 */
using System;
namespace DRATERA.CALSARIX.Admin.Messages.BusinessEntities
{
    [Serializable]
    public class MessageTarget
    {
        private int messageIDField;
        private int messageTargetIDField;
        /// <summary>
        /// Kept as a string and never read by Message.RecipientsDescription, which uses only the
        /// type and the description.
        /// </summary>
        private string targetIDField;
        /// <summary>
        /// Compared against (int)MessageTargetType values; a number outside 1 to 7 makes this
        /// target drop out of the recipients sentence.
        /// </summary>
        private int targetTypeIDField;
        /// <summary>
        /// Inserted as-is into the HTML; for programs, concentrations, courses and sections, a kind
        /// word such as " course" is appended after it.
        /// </summary>
        private string descriptionField;

        public MessageTarget() { }
        public MessageTarget(int messageID, int messageTargetID, string targetID, int targetTypeID, string description)
        {
            this.messageIDField = messageID;
            this.messageTargetIDField = messageTargetID;
            this.targetIDField = targetID;
            this.targetTypeIDField = targetTypeID;
            this.descriptionField = description;
        }
        public int MessageID
        {
            get { return this.messageIDField; }
            set { this.messageIDField = value; }
        }

        public int MessageTargetID
        {
            get { return this.messageTargetIDField; }
            set { this.messageTargetIDField = value; }
        }

        public string TargetID
        {
            get { return this.targetIDField; }
            set { this.targetIDField = value; }
        }

        public int TargetTypeID
        {
            get { return this.targetTypeIDField; }
            set { this.targetTypeIDField = value; }
        }

        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }
    }

}
