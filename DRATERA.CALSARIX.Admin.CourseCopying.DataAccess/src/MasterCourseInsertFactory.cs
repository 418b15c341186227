/*
 * Inserts a master course through a stored procedure and copies the database-generated key back
 * onto the entity. ConstructInsertCommand declares masterCourseID as an output parameter. After
 * the command has run, SetNewID reads that output and stores it in MasterCourseID, so SetNewID
 * must follow execution of the same command object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class MasterCourseInsertFactory : IInsertFactory<MasterCourse>, IDbToBusinessEntityNameMapper
    {
        #region IInsertFactory<MasterCourse> Members

        public DbCommand ConstructInsertCommand(Database db, MasterCourse masterCourse)
        {
            DbCommand command = db.GetStoredProcCommand("dbo.InsertMasterCourse");

            // Null strings are left off rather than sent as DBNull, so the procedure's default for
            // each applies, or the call fails if it has none; IsActive is always sent.
            if (masterCourse.CourseDisplayCode != null)
            {
                db.AddInParameter(command, "courseDisplayCode", DbType.String,
                    masterCourse.CourseDisplayCode);
            }
            if (masterCourse.CourseTitle != null)
            {
                db.AddInParameter(command, "courseTitle", DbType.String,
                    masterCourse.CourseTitle);
            }

            db.AddInParameter(command, "isActive", DbType.Boolean,
                masterCourse.IsActive);
            if (masterCourse.eCollegeID != null)
            {
                db.AddInParameter(command, "eCollegeID", DbType.String,
                    masterCourse.eCollegeID);
            }
            // The size 4 is the byte width of an Int32.
            db.AddOutParameter(command, "masterCourseID", DbType.Int32, 4);

            return command;
        }

        public void SetNewID(Database db, DbCommand command, MasterCourse masterCourse)
        {
            // The cast throws if the output comes back as DBNull, for instance when the procedure
            // never sets it.
            int newid = (int)db.GetParameterValue(command, "masterCourseID");

            masterCourse.MasterCourseID = newid;
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "courseDisplayCode": return "CourseDisplayCode";
                case "courseTitle": return "CourseTitle";
                case "isActive": return "IsActive";
                case "eCollegeID": return "eCollegeID";
            }

            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion
    }
}
