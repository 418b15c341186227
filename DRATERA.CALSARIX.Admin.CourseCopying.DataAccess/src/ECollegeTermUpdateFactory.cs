/*
 * Builds the dbo.UpdateECollegeTerm stored-procedure command from an ECollegeTerm entity, and maps
 * that procedure's parameter names back to entity property names. Both methods share one parameter
 * vocabulary, so a parameter added to the command also needs a matching case in the mapping.
 */
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using System.Data;
using System.Globalization;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{   
    /// <summary>
    /// ECollegeTermUpdateFactory.
    /// </summary>
    internal class ECollegeTermUpdateFactory : IUpdateFactory<ECollegeTerm>
    {
        #region IUpdateFactory<ECollegeTerm> Members

        /// <summary>
        /// Constructs the update command.
        /// </summary>
        /// <param name="db">The database.</param>
        /// <param name="eCollegeTerm">eCollegeTerm.</param>
        /// <returns>
        /// DbCommand.
        /// </returns>
        public DbCommand ConstructUpdateCommand(Database db, ECollegeTerm eCollegeTerm)
        {
            // IsActive, TermID and CourseStartDate are bound on every call, whatever their values.
            DbCommand dbCommand = db.GetStoredProcCommand("dbo.UpdateECollegeTerm");
            db.AddInParameter(dbCommand, "isActive", DbType.Boolean, eCollegeTerm.IsActive);
            db.AddInParameter(dbCommand, "termID", DbType.Int32, eCollegeTerm.TermID);

            db.AddInParameter(dbCommand, "courseStartDate", DbType.DateTime, eCollegeTerm.CourseStartDate);

            // eCollegeTerm and eCollegeID are bound only when non-null. A null leaves the
            // parameter off the command instead of sending a database null, so the stored
            // procedure's own handling of a missing argument decides the result.
            if (eCollegeTerm.eCollegeTerm != null)
            {
                db.AddInParameter(dbCommand, "eCollegeTerm", DbType.String, eCollegeTerm.eCollegeTerm);
            }
            if (eCollegeTerm.eCollegeID != null)
            {
                db.AddInParameter(dbCommand, "eCollegeID", DbType.String, eCollegeTerm.eCollegeID);
            }
            return dbCommand;
        }

        /// <summary>
        /// Maps the database parameter to business entity property.
        /// </summary>
        /// <param name="dbParameter">The database parameter.</param>
        /// <returns>
        /// mapped business entity property name as string.
        /// </returns>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // Turns a parameter name reported by the database into an entity property name, the
            // way CourseRepository.HandleSqlException maps the text before the first colon of a
            // validation error; for "termID:..." the lookup yields "TermID".
            switch (dbParameter)
            {
                case "isActive":
                    return "IsActive";
                case "termID":
                    return "TermID";
                case "eCollegeTerm":
                    return "eCollegeTerm";
                case "eCollegeID":
                    return "eCollegeID";
                case "courseStartDate":
                    return "CourseStartDate";
                // Any name outside the five bound parameters throws ArgumentException, with the
                // unmatched name as its parameter name.
                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                        dbParameter);
            }
        }

        #endregion        
    }
}
