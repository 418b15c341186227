/*
 * Groups a message ID and a target type ID into one object, so a lookup keyed on both can be
 * passed as a single identity argument.
 */
namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    class GetMessageTargetByMessageIDAndByTargetTypeIDIdentity
    {
        private int messageIDField;
        private int targetTypeIDField;

        /// <summary>
        /// Both ints are stored as given, and the setters allow changing either one after
        /// construction.
        /// </summary>
        public GetMessageTargetByMessageIDAndByTargetTypeIDIdentity(int messageID, int targetTypeID)
        {
            this.messageIDField = messageID;
            this.targetTypeIDField = targetTypeID;
        }

        public int MessageID
        {
            get
            {
                return this.messageIDField;
            }
            set
            {
                this.messageIDField = value;
            }
        }

        public int TargetTypeID
        {
            get
            {
                return this.targetTypeIDField;
            }
            set
            {
                this.targetTypeIDField = value;
            }
        }
    }
}
