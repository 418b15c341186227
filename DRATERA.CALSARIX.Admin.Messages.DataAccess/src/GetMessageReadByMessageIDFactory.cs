namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System.Data;

   using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

	/// <summary>
   /// Factory class to create collection of MessageRead
   /// </summary>
   internal class GetMessageReadByMessageIDFactory : IDomainObjectFactory<MessageRead>
   {
	/// <summary>Construct new MessageRead</summary>
	/// <param name="reader">IDataReader that provides data</param>
	/// <returns></returns>
	public MessageRead Construct( IDataReader reader )
	{
		// Columns are read by name, so a missing column makes GetOrdinal throw. A DBNull leaves
		// the property as the constructor set it.
		MessageRead messageRead = new MessageRead();
		int ordReadDateTime = reader.GetOrdinal("ReadDateTime");
		if(!reader.IsDBNull( ordReadDateTime))
		{
			messageRead.ReadDateTime = reader.GetDateTime(ordReadDateTime);
		}
		int ordMessageReadID = reader.GetOrdinal("MessageReadID");
		if(!reader.IsDBNull( ordMessageReadID))
		{
			messageRead.MessageReadID = reader.GetInt32(ordMessageReadID);
		}
		int ordMessageID = reader.GetOrdinal("MessageID");
		if(!reader.IsDBNull( ordMessageID))
		{
			messageRead.MessageID = reader.GetInt32(ordMessageID);
		}
		int ordCALSARIXUserID = reader.GetOrdinal("CALSARIXUserID");
		if(!reader.IsDBNull( ordCALSARIXUserID))
		{
			// CALSARIXUserID is read as text, so a numeric column makes GetString throw.
			messageRead.CALSARIXUserID = reader.GetString(ordCALSARIXUserID);
		}
		return messageRead;
	}
   }
}
