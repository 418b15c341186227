/*
 * Builds the stored-procedure command for dbo.GetMessagesForCALSARIX from a
 * GetMessagesForCALSARIXIdentity. It passes seven values, Concentrations, Courses, PersonID,
 * Programs, Roles, Schools and Sections, all typed as strings. ConstructSelectCommand only creates
 * the command; executing it and reading the rows happen elsewhere.
 * MapDbParameterToBusinessEntityProperty maps each of those seven parameter names to the same
 * name, so a database error that names one can be reported, and it throws ArgumentException for
 * any other name.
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
   /// Selection factory with transaction support for operations related to GetMessagesForCALSARIX
   /// </summary>
   internal class GetMessagesForCALSARIXSelectionFactory : ISelectionFactory< GetMessagesForCALSARIXIdentity >,  IDbToBusinessEntityNameMapper
   {	      /// <summary>Constructor for GetMessagesForCALSARIXSelectionFactory </summary> 
		/// <summary>
		/// The factory holds no fields, so constructing it does nothing and one instance can build
		/// any number of commands.
		/// </summary>
		public GetMessagesForCALSARIXSelectionFactory()
		{
		}

		/// <summary>ConstructSelectCommand SQL builder</summary>
		/// <param name="db">db object</param>
		/// <param name="getMessagesForCALSARIXIdentity">GetMessagesForCALSARIXIdentity of type  GetMessagesForCALSARIXIdentity </param>
		/// <returns>Returns a parameterized SqlCommand </returns>
		public System.Data.Common.DbCommand ConstructSelectCommand( Database db,  GetMessagesForCALSARIXIdentity getMessagesForCALSARIXIdentity )
		{
			const string procName = "dbo.GetMessagesForCALSARIX";
			Debug.WriteLine("InsideGetMessagesForCALSARIXSelectionFactory.ConstructSelectCommand()", "Information");
			// The procedure name is fixed; only the parameter values change between calls.
			DbCommand dbCommand = db.GetStoredProcCommand(procName);

			// The identity's values are passed as they are, with no splitting, joining or trimming
			// here. Any list format in these strings is set by whoever fills the identity.
			db.AddInParameter(dbCommand, "Concentrations", DbType.String, getMessagesForCALSARIXIdentity.Concentrations);
			db.AddInParameter(dbCommand, "Courses", DbType.String, getMessagesForCALSARIXIdentity.Courses);
			// PersonID is sent as DbType.String like the other six values, not as an integer.
			db.AddInParameter(dbCommand, "PersonID", DbType.String, getMessagesForCALSARIXIdentity.PersonID);
			db.AddInParameter(dbCommand, "Programs", DbType.String, getMessagesForCALSARIXIdentity.Programs);
			db.AddInParameter(dbCommand, "Roles", DbType.String, getMessagesForCALSARIXIdentity.Roles);
			db.AddInParameter(dbCommand, "Schools", DbType.String, getMessagesForCALSARIXIdentity.Schools);
			db.AddInParameter(dbCommand, "Sections", DbType.String, getMessagesForCALSARIXIdentity.Sections);
			
			// The command is returned unexecuted, so the caller picks the connection or
			// transaction it runs on.
			return dbCommand;
		}

		/// <summary>MapDbParameterToBusinessEntityProperty</summary>
      /// <param name="dbParameter">Column to map </param>
      /// <returns>entity</returns>
      public string MapDbParameterToBusinessEntityProperty(string dbParameter)
      {
         // Each known name maps to itself with the same capitalisation, so a message such as
         // "Courses:..." maps to "Courses".
         switch (dbParameter)
         {
            case "Concentrations":
               return "Concentrations";

            case "Courses":
               return "Courses";

            case "PersonID":
               return "PersonID";

            case "Programs":
               return "Programs";

            case "Roles":
               return "Roles";

            case "Schools":
               return "Schools";

            case "Sections":
               return "Sections";

            // Matching is case-sensitive, so "courses" or any name not passed in
            // ConstructSelectCommand throws ArgumentException built from
            // GenericResources.InvalidParameterName.
            default:
               throw new ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName, dbParameter), dbParameter);
         }
      }
   }
}
