namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System;
   using System.Data;
   using System.Data.Common;
   using System.Diagnostics;
   using Microsoft.Practices.EnterpriseLibrary.Common;
   using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
   using Microsoft.Practices.EnterpriseLibrary.Data;
   using DRATERA.CALSARIX.Admin.Messages.DataAccess.Generic ;

/// <summary>
   /// Insert factory with transaction support for operations related to MessageTarget
   /// </summary>
   internal class MessageTargetInsertFactory : IInsertFactory< DRATERA.CALSARIX.Admin.Messages.BusinessEntities.MessageTarget >,  IDbToBusinessEntityNameMapper
   {	      /// <summary>Constructor for MessageTargetInsertFactory </summary> 
		public MessageTargetInsertFactory()
		{
		}

		/// <summary>ConstructInsertCommand SQL builder</summary>
		/// <param name="db">db object</param>
		/// <param name="messageTarget">MessageTarget of type  DRATERA.CALSARIX.Admin.Messages.BusinessEntities.MessageTarget </param>
		/// <returns>Returns a parameterized SqlCommand </returns>
		public System.Data.Common.DbCommand ConstructInsertCommand( Database db,  DRATERA.CALSARIX.Admin.Messages.BusinessEntities.MessageTarget messageTarget )
		{
			// This builds the command only. The caller executes it and then calls SetNewID to copy
			// back the generated key.
			const string procName = "dbo.InsertMessageTarget";
			Debug.WriteLine("InsideMessageTargetInsertFactory.ConstructInsertCommand()", "Information");
			DbCommand dbCommand = db.GetStoredProcCommand(procName);
			db.AddInParameter(dbCommand, "messageID", DbType.Int32, messageTarget.MessageID);
			// The size 4 is the byte width of Int32. SetNewID reads this output back after
			// execution.
			db.AddOutParameter(dbCommand, "messageTargetID", DbType.Int32, 4);
			// A null TargetID leaves the parameter out of the command entirely, rather than
			// sending DBNull.
			if (messageTarget.TargetID != null)
			{
				db.AddInParameter(dbCommand, "targetID", DbType.String, messageTarget.TargetID);
			}
			db.AddInParameter(dbCommand, "targetTypeID", DbType.Int32, messageTarget.TargetTypeID);
			// Description follows the same rule: null means the parameter is not added.
			if (messageTarget.Description != null)
			{
				db.AddInParameter(dbCommand, "description", DbType.String, messageTarget.Description);
			}
			return dbCommand;
		}

		/// <summary>SetNewID function</summary>
		/// <param name="db">db object</param>
		/// <param name="command">SqlCommand to find the ID</param>
		/// <param name="messageTarget">MessageTarget of type  DRATERA.CALSARIX.Admin.Messages.BusinessEntities.MessageTarget </param>
		public void SetNewID( Database db,  DbCommand command,  DRATERA.CALSARIX.Admin.Messages.BusinessEntities.MessageTarget messageTarget )
		{
			// This must run only after execution. The unboxing cast throws if the output is still
			// DBNull.
			Int32 newId = (int)db.GetParameterValue(command, "messageTargetID");
			messageTarget.MessageTargetID = newId;
		}

      /// <summary>MapDbParameterToBusinessEntityProperty</summary>
		/// <param name="dbParameter">Column to map </param>
		/// <returns>entity</returns>
		public string MapDbParameterToBusinessEntityProperty(string dbParameter)
		{
			// The input names are mapped. The output messageTargetID has no entry, so a
			// validation error naming it throws ArgumentException.
			switch (dbParameter)
			{
				case "messageID": 
					return "MessageID";

				case "targetID": 
					return "TargetID";

				case "targetTypeID": 
					return "TargetTypeID";

				case "description": 
					return "Description";

				default:
					throw new ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName, dbParameter), dbParameter);
			}
		}

   }
}
