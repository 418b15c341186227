/*
 * Builds the stored-procedure command for dbo.GetMessageTargetByMessageIDAndByTargetTypeID from an
 * identity that carries MessageID and TargetTypeID. ConstructSelectCommand only creates the
 * command and its two parameters; running it is up to whoever receives the DbCommand.
 * MapDbParameterToBusinessEntityProperty turns a parameter name back into a property name when a
 * database error names that parameter. Any name it does not know throws ArgumentException.
 */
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
   /// Selection factory with transaction support for operations related to GetMessageTargetByMessageIDAndByTargetTypeID
   /// </summary>
   internal class GetMessageTargetByMessageIDAndByTargetTypeIDSelectionFactory: ISelectionFactory< GetMessageTargetByMessageIDAndByTargetTypeIDIdentity >,  IDbToBusinessEntityNameMapper
   {
      /// <summary>Constructor for GetMessageTargetByMessageIDAndByTargetTypeIDSelectionFactory </summary> 
      public GetMessageTargetByMessageIDAndByTargetTypeIDSelectionFactory()
      {
      }

      /// <summary>ConstructSelectCommand SQL builder</summary>
      /// <param name="db">db object</param>
      /// <param name="getMessageTargetByMessageIDAndByTargetTypeIDIdentity">GetMessageTargetByMessageIDAndByTargetTypeIDIdentity of type  GetMessageTargetByMessageIDAndByTargetTypeIDIdentity </param>
      /// <returns>Returns a parameterized SqlCommand </returns>
      public System.Data.Common.DbCommand ConstructSelectCommand(Database db,  GetMessageTargetByMessageIDAndByTargetTypeIDIdentity getMessageTargetByMessageIDAndByTargetTypeIDIdentity )
      {
         const string procName = "dbo.GetMessageTargetByMessageIDAndByTargetTypeID";
         Debug.WriteLine("InsideGetMessageTargetByMessageIDAndByTargetTypeIDSelectionFactory.ConstructSelectCommand()", "Information");
         // GetStoredProcCommand makes a stored-procedure command, so the values below go in as
         // named parameters and are not placed into SQL text.
         DbCommand dbCommand = db.GetStoredProcCommand(procName);

         // These names must match the procedure's declared parameters and the cases in
         // MapDbParameterToBusinessEntityProperty, so renaming one means renaming it in all three
         // places.
         db.AddInParameter(dbCommand, "messageID", DbType.Int32, getMessageTargetByMessageIDAndByTargetTypeIDIdentity.MessageID);
         // For example, MessageID 12 and TargetTypeID 3 are sent as messageID = 12 and
         // targetTypeID = 3, both typed Int32.
         db.AddInParameter(dbCommand, "targetTypeID", DbType.Int32, getMessageTargetByMessageIDAndByTargetTypeIDIdentity.TargetTypeID);  
         return dbCommand;
      }

      /// <summary>MapDbParameterToBusinessEntityProperty</summary>
      /// <param name="dbParameter">Column to map </param>
      /// <returns>entity</returns>
      public string MapDbParameterToBusinessEntityProperty(string dbParameter)
      {
         // Each known name is returned unchanged and stays lowercase. A message such as
         // "targetTypeID:..." therefore maps to "targetTypeID".
         switch (dbParameter)
         {
            case "messageID":
               return "messageID";

            case "targetTypeID":
               return "targetTypeID";

            // The string switch is case-sensitive, so "MessageID" or "TargetTypeID" reach this
            // branch and throw.
            default:
               throw new ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName, dbParameter), dbParameter);
         }
      }
   }
}
