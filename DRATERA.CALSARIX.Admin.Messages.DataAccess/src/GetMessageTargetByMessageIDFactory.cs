/*
 * Builds one MessageTarget from the current reader row by reading TargetTypeID, TargetID,
 * MessageTargetID, MessageID and Description by name. Any column that holds DBNull is skipped.
 * MessageTargetRepository.GetMessageTargetByMessageID passes this factory to Find.
 */
namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System.Data;

   using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

	/// <summary>
   /// Factory class to create collection of MessageTarget
   /// </summary>
   internal class GetMessageTargetByMessageIDFactory : IDomainObjectFactory<MessageTarget>
   {
	/// <summary>Construct new MessageTarget</summary>
	/// <param name="reader">IDataReader that provides data</param>
	/// <returns></returns>
	public MessageTarget Construct( IDataReader reader )
	{
		MessageTarget messageTarget = new MessageTarget();
		int ordTargetTypeID = reader.GetOrdinal("TargetTypeID");
		if(!reader.IsDBNull( ordTargetTypeID))
		{
			messageTarget.TargetTypeID = reader.GetInt32(ordTargetTypeID);
		}
		int ordTargetID = reader.GetOrdinal("TargetID");
		if(!reader.IsDBNull( ordTargetID))
		{
			// TargetID is read as text, unlike the integer IDs around it, so this column must come
			// back as a string type.
			messageTarget.TargetID = reader.GetString(ordTargetID);
		}
		int ordMessageTargetID = reader.GetOrdinal("MessageTargetID");
		if(!reader.IsDBNull( ordMessageTargetID))
		{
			messageTarget.MessageTargetID = reader.GetInt32(ordMessageTargetID);
		}
		int ordMessageID = reader.GetOrdinal("MessageID");
		if(!reader.IsDBNull( ordMessageID))
		{
			messageTarget.MessageID = reader.GetInt32(ordMessageID);
		}
		int ordDescription = reader.GetOrdinal("Description");
		if(!reader.IsDBNull( ordDescription))
		{
			// A null Description leaves the property unset rather than setting it to an empty
			// string.
			messageTarget.Description = reader.GetString(ordDescription);
		}
		return messageTarget;
	}
   }
}
