/*
 * Builds one Message from the current row of an IDataReader by copying twelve named columns into
 * the matching properties. Any column that holds DBNull is skipped, so that property keeps the
 * value the Message constructor gave it. Construct neither calls Read nor closes the reader, so
 * the caller must already be on a row.
 */
namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System.Data;

   using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

	/// <summary>
   /// Factory class to create collection of Message
   /// </summary>
   internal class GetAllFromMessageFactory : IDomainObjectFactory<Message>
   {
	/// <summary>Construct new Message</summary>
	/// <param name="reader">IDataReader that provides data</param>
	/// <returns></returns>
	public Message Construct( IDataReader reader )
	{
		// A new Message is made on every call, so no values carry over from an earlier row.
		Message message = new Message();
		// GetOrdinal finds the column by name, so column order in the result set does not matter,
		// but a missing column throws instead of being skipped.
		int ordFrom = reader.GetOrdinal("From");
		if(!reader.IsDBNull( ordFrom))
		{
			message.From = reader.GetString(ordFrom);
		}
		int ordCreatedDateTime = reader.GetOrdinal("CreatedDateTime");
		if(!reader.IsDBNull( ordCreatedDateTime))
		{
			// GetDateTime does not parse text, so this column must come back as a date/time type.
			message.CreatedDateTime = reader.GetDateTime(ordCreatedDateTime);
		}
		int ordCreatedBy = reader.GetOrdinal("CreatedBy");
		if(!reader.IsDBNull( ordCreatedBy))
		{
			message.CreatedBy = reader.GetString(ordCreatedBy);
		}
		int ordLastUpdatedBy = reader.GetOrdinal("LastUpdatedBy");
		if(!reader.IsDBNull( ordLastUpdatedBy))
		{
			message.LastUpdatedBy = reader.GetString(ordLastUpdatedBy);
		}
		int ordUpdatedDateTime = reader.GetOrdinal("UpdatedDateTime");
		if(!reader.IsDBNull( ordUpdatedDateTime))
		{
			message.UpdatedDateTime = reader.GetDateTime(ordUpdatedDateTime);
		}
		int ordBody = reader.GetOrdinal("Body");
		if(!reader.IsDBNull( ordBody))
		{
			message.Body = reader.GetString(ordBody);
		}
		int ordEndDateTime = reader.GetOrdinal("EndDateTime");
		if(!reader.IsDBNull( ordEndDateTime))
		{
			message.EndDateTime = reader.GetDateTime(ordEndDateTime);
		}
		int ordMessageID = reader.GetOrdinal("MessageID");
		if(!reader.IsDBNull( ordMessageID))
		{
			// GetInt32 needs the column to come back as a 32-bit integer.
			message.MessageID = reader.GetInt32(ordMessageID);
		}
		int ordPriorityID = reader.GetOrdinal("PriorityID");
		if(!reader.IsDBNull( ordPriorityID))
		{
			message.PriorityID = reader.GetInt32(ordPriorityID);
		}
		int ordStartDateTime = reader.GetOrdinal("StartDateTime");
		if(!reader.IsDBNull( ordStartDateTime))
		{
			message.StartDateTime = reader.GetDateTime(ordStartDateTime);
		}
		int ordStatusID = reader.GetOrdinal("StatusID");
		if(!reader.IsDBNull( ordStatusID))
		{
			message.StatusID = reader.GetInt32(ordStatusID);
		}
		int ordSubject = reader.GetOrdinal("Subject");
		if(!reader.IsDBNull( ordSubject))
		{
			message.Subject = reader.GetString(ordSubject);
		}
		return message;
	}
   }
}
