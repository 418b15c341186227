namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System;
   using System.Data.Common;
   using System.Diagnostics;
   using Microsoft.Practices.EnterpriseLibrary.Common;
   using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
   using Microsoft.Practices.EnterpriseLibrary.Data;
   using DRATERA.CALSARIX.Admin.Messages.DataAccess.Generic ;

/// <summary>
   /// Selection factory with transaction support for operations related to GetAllFromMessage
   /// </summary>
   internal class GetAllFromMessageSelectionFactory : ISelectionFactory< NullableIdentity >,  IDbToBusinessEntityNameMapper
   {	      /// <summary>Constructor for GetAllFromMessageSelectionFactory </summary> 
		public GetAllFromMessageSelectionFactory()
		{
		}

		/// <summary>ConstructSelectCommand SQL builder</summary>
		/// <param name="db">db object</param>
		/// <param name="nullableIdentity">Identity of type  NullableIdentity </param>
		/// <returns>Returns a parameterized SqlCommand </returns>
		public System.Data.Common.DbCommand ConstructSelectCommand( Database db,  NullableIdentity nullableIdentity )
		{
			// NullableIdentity carries no filter. The argument is ignored and the procedure
			// receives no parameters.
			const string procName = "dbo.GetAllFromMessage";
			Debug.WriteLine("InsideGetAllFromMessageSelectionFactory.ConstructSelectCommand()", "Information");
			DbCommand dbCommand = db.GetStoredProcCommand(procName);

			return dbCommand;
		}

      /// <summary>MapDbParameterToBusinessEntityProperty</summary>
      /// <param name="dbParameter">Column to map </param>
      /// <returns>entity</returns>
      public string MapDbParameterToBusinessEntityProperty(string dbParameter)
      {
         // There are no parameters, so every name passed here throws ArgumentException. A raised
         // validation error therefore never becomes a validation exception for this command.
         switch (dbParameter)
         {
            default:
               throw new ArgumentException(string.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName, dbParameter), dbParameter);
         }
      }
	}
}
