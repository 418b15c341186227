namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System;
   using System.Data;

   using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

	/// <summary>
   /// Factory class to create collection of Message
   /// </summary>
   internal class GetMessageByMessageIDFactory : IDomainObjectFactory<Message>
   {
	/// <summary>Construct new Message</summary>
	/// <param name="reader">IDataReader that provides data</param>
	/// <returns></returns>
	public Message Construct( IDataReader reader )
	{
		// These columns and types match GetMessagesForCALSARIXFactory, and GetAllFromMessageFactory
		// reads the same columns too, so a change to the Message columns needs to be made in all
		// three. A missing column makes GetOrdinal throw.
		Message message = new Message();
		int ordFrom = reader.GetOrdinal("From");
		if(!reader.IsDBNull( ordFrom))
		{
			message.From = reader.GetString(ordFrom);
		}
		int ordSubject = reader.GetOrdinal("Subject");
		if(!reader.IsDBNull( ordSubject))
		{
			message.Subject = reader.GetString(ordSubject);
		}
		int ordStatusID = reader.GetOrdinal("StatusID");
		if(!reader.IsDBNull( ordStatusID))
		{
			message.StatusID = reader.GetInt32(ordStatusID);
		}
		// A NULL StartDateTime leaves whatever value the Message constructor gave, and callers
		// cannot tell that apart from a stored value.
		int ordStartDateTime = reader.GetOrdinal("StartDateTime");
		// DateTime is a nullable value in the DB, but is not nullable in the Entity
		if(!reader.IsDBNull( ordStartDateTime))
		{
			if(!reader.IsDBNull( ordStartDateTime))
			{
				message.StartDateTime = reader.GetDateTime(ordStartDateTime);
			}
		}
		int ordPriorityID = reader.GetOrdinal("PriorityID");
		if(!reader.IsDBNull( ordPriorityID))
		{
			message.PriorityID = reader.GetInt32(ordPriorityID);
		}
		int ordMessageID = reader.GetOrdinal("MessageID");
		if(!reader.IsDBNull( ordMessageID))
		{
			message.MessageID = reader.GetInt32(ordMessageID);
		}
		// The same rule applies to EndDateTime: NULL keeps the constructor's value.
		int ordEndDateTime = reader.GetOrdinal("EndDateTime");
		// DateTime is a nullable value in the DB, but is not nullable in the Entity
		if(!reader.IsDBNull( ordEndDateTime))
		{
			if(!reader.IsDBNull( ordEndDateTime))
			{
				message.EndDateTime = reader.GetDateTime(ordEndDateTime);
			}
		}
		int ordBody = reader.GetOrdinal("Body");
		if(!reader.IsDBNull( ordBody))
		{
			message.Body = reader.GetString(ordBody);
		}
		// CreatedDateTime and UpdatedDateTime are read with GetDateTime, so those columns must be
		// date types.
		int ordCreatedDateTime = reader.GetOrdinal("CreatedDateTime");
		if(!reader.IsDBNull( ordCreatedDateTime))
		{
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
		return message;
	}
   }
}
