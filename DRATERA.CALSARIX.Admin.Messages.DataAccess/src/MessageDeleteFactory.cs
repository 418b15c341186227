namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System;
   using System.Data;
   using System.Data.Common;
   using System.Diagnostics;
   using Microsoft.Practices.EnterpriseLibrary.Common;
   using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
   using Microsoft.Practices.EnterpriseLibrary.Data;
   using   DRATERA.CALSARIX.Admin.Messages.DataAccess.Generic ;
   
	/// <summary>
   /// Delete factory with transaction support for operations related to Message
   /// </summary>
   internal class MessageDeleteFactory : IDeleteFactory< int  > , IDbToBusinessEntityNameMapper
   {
	/// <summary>Constructor for MessageDeleteFactory </summary> 
	public MessageDeleteFactory()
	{
	}

	/// <summary>ConstructDeleteCommand SQL builder</summary>
	/// <param name="db">db object</param>
	/// <param name="messageID">Identity of type  int  </param>
	/// <returns>Returns a parameterized SqlCommand </returns>
	public System.Data.Common.DbCommand ConstructDeleteCommand( Database db, int messageID )
	{
		// This builds the command only; the caller executes it, and a SqlException raised there is
		// translated through the mapper below.
		const string procName = "dbo.DeleteMessage";
		Debug.WriteLine("InsideMessageDeleteFactory.ConstructDeleteCommand()", "Information");
		DbCommand dbCommand = db.GetStoredProcCommand(procName);
		// The name "messageID" must stay in step with the case below. A validation error raised by
		// the procedure is mapped back through that case.
		db.AddInParameter(dbCommand, "messageID", DbType.Int32, messageID);
		return dbCommand;
	}

      /// <summary>MapDbParameterToBusinessEntityProperty</summary>
      /// <param name="dbParameter">Column to map </param>
      /// <returns>entity</returns>
      public string MapDbParameterToBusinessEntityProperty(string dbParameter)
      {
         // Only messageID is known here. Any other name throws ArgumentException instead of
         // yielding a validation exception.
         switch (dbParameter)
         {
            case "messageID":
               return "MessageID";

            default:
               throw new ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName, dbParameter), dbParameter);
         }
      }

   }
}
