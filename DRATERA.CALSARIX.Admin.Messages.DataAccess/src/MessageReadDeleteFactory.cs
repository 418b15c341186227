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
   /// Delete factory with transaction support for operations related to MessageRead
   /// </summary>
   internal class MessageReadDeleteFactory : IDeleteFactory< int  > , IDbToBusinessEntityNameMapper
   {
	/// <summary>Constructor for MessageReadDeleteFactory </summary> 
	public MessageReadDeleteFactory()
	{
	}

	/// <summary>ConstructDeleteCommand SQL builder</summary>
	/// <param name="db">db object</param>
	/// <param name="messageReadID">Identity of type  int  </param>
	/// <returns>Returns a parameterized SqlCommand </returns>
	public System.Data.Common.DbCommand ConstructDeleteCommand( Database db, int messageReadID )
	{
		// This builds the command only; the caller executes it, and a SqlException raised there is
		// translated through the mapper below.
		const string procName = "dbo.DeleteMessageRead";
		Debug.WriteLine("InsideMessageReadDeleteFactory.ConstructDeleteCommand()", "Information");
		DbCommand dbCommand = db.GetStoredProcCommand(procName);
		// The name "messageReadID" must stay in step with the case below, because a raised
		// validation error is mapped back through it.
		db.AddInParameter(dbCommand, "messageReadID", DbType.Int32, messageReadID);
		return dbCommand;
	}

      /// <summary>MapDbParameterToBusinessEntityProperty</summary>
      /// <param name="dbParameter">Column to map </param>
      /// <returns>entity</returns>
      public string MapDbParameterToBusinessEntityProperty(string dbParameter)
      {
         // Only messageReadID is known here. Any other name throws ArgumentException instead of
         // yielding a validation exception.
         switch (dbParameter)
         {
            case "messageReadID":
               return "MessageReadID";

            default:
               throw new ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName, dbParameter), dbParameter);
         }
      }

   }
}
