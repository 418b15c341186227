/*
 * Records one reading of a message: which user read it, which message it was, the record's own ID
 * and the time it was read. Message keeps these records in its MessageReads list.
 */
using System;
namespace DRATERA.CALSARIX.Admin.Messages.BusinessEntities
{
    [Serializable]
    public class MessageRead
    {
        /// <summary>
        /// The user ID is held as a string, unlike the integer message and record IDs.
        /// </summary>
        private string calsaRixUserIDField;
        private int messageIDField;
        private int messageReadIDField;
        private System.DateTime readDateTimeField;

        public MessageRead() { }
        /// <summary>
        /// The parameter order is user, message, record ID, time; no field is checked or defaulted
        /// here.
        /// </summary>
        public MessageRead(string calsaRixUserID, int messageID, int messageReadID, System.DateTime readDateTime)
        {
            this.calsaRixUserIDField = calsaRixUserID;
            this.messageIDField = messageID;
            this.messageReadIDField = messageReadID;
            this.readDateTimeField = readDateTime;
        }
        public string CALSARIXUserID
        {
            get { return this.calsaRixUserIDField; }
            set { this.calsaRixUserIDField = value; }
        }

        public int MessageID
        {
            get { return this.messageIDField; }
            set { this.messageIDField = value; }
        }

        public int MessageReadID
        {
            get { return this.messageReadIDField; }
            set { this.messageReadIDField = value; }
        }

        public System.DateTime ReadDateTime
        {
            get { return this.readDateTimeField; }
            set { this.readDateTimeField = value; }
        }
    }
}
