/*
 * Builds the stored-procedure command that inserts an eCollege term, then copies the key the
 * database generates back onto the entity. ConstructInsertCommand binds the entity's values as
 * inputs and registers an Int32 output parameter named "termID". SetNewID reads that output, so it
 * only works after the caller has executed the command. MapDbParameterToBusinessEntityProperty
 * turns a parameter name into the matching entity property name and throws for any unlisted name.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    class ECollegeTermInsertFactory : IInsertFactory<ECollegeTerm>, IDbToBusinessEntityNameMapper
    {
        #region Service Implementations
        
        public DbCommand ConstructInsertCommand(Database db, ECollegeTerm eCollegeTerm)
        {
            DbCommand dbCommand = db.GetStoredProcCommand("dbo.InsertECollegeTerm");

            db.AddInParameter(dbCommand, "isActive", DbType.Boolean, eCollegeTerm.IsActive);            
            db.AddInParameter(dbCommand, "courseStartDate", DbType.DateTime, eCollegeTerm.CourseStartDate);
            // A null eCollegeID or eCollegeTerm is not sent as DBNull; the parameter is left off
            // the command altogether.
            if (null != eCollegeTerm.eCollegeID)
                db.AddInParameter(dbCommand, "eCollegeID", DbType.String, eCollegeTerm.eCollegeID);
            if (null != eCollegeTerm.eCollegeTerm)
                db.AddInParameter(dbCommand, "eCollegeTerm", DbType.String, eCollegeTerm.eCollegeTerm);                
            // The size of 4 is the byte width of an Int32.
            db.AddOutParameter(dbCommand, "termID", DbType.Int32, 4);

            return dbCommand;
        }    
    
        public void SetNewID(Database db, DbCommand command, ECollegeTerm eCollegeTerm)
        {
            // The unboxing cast needs a boxed int, so a DBNull output value would throw
            // InvalidCastException here.
            int termID = (int)db.GetParameterValue(command, "termID");
            eCollegeTerm.TermID = termID;
        }
        #endregion
        #region Private Methods

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "isActive":
                    return "IsActive";
                case "eCollegeID":
                    return "eCollegeID";
                case "eCollegeTerm":
                    return "eCollegeTerm";
                case "courseStartDate":
                    return "CourseStartDate";
                default:
                    // "termID" is not listed, so mapping it lands here too, and the offending name
                    // becomes the exception's ParamName.
                    throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
        #endregion

    }
}
