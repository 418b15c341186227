/*
 * Builds the command that updates one master course. It also maps the procedure's parameter names
 * back to MasterCourse properties for validation errors.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using BusinessEntities = DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class MasterCourseUpdateFactory
        : IUpdateFactory<BusinessEntities.MasterCourse>
    {
        //Constructs an Database.Command to update a masterCourse in the Database
        public DbCommand ConstructUpdateCommand(Database db, BusinessEntities.MasterCourse masterCourse)
        {
            DbCommand cmd = db.GetStoredProcCommand("dbo.UpdateMasterCourse");
            
            // CourseDisplayCode, CourseTitle and eCollegeID are attached only when non-null, so a
            // null property sends no parameter at all rather than DBNull.
            if (masterCourse.CourseDisplayCode != null)
            {
                db.AddInParameter(cmd, "courseDisplayCode", DbType.String, masterCourse.CourseDisplayCode);
            }
            if (masterCourse.CourseTitle != null)
            {
                db.AddInParameter(cmd, "courseTitle", DbType.String, masterCourse.CourseTitle);
            }
            
            // IsActive and MasterCourseID are added unconditionally, so default values such as
            // false or 0 are sent as they are.
            db.AddInParameter(cmd, "isActive", DbType.Boolean, masterCourse.IsActive);
            db.AddInParameter(cmd, "masterCourseID", DbType.Int32, masterCourse.MasterCourseID);
            
            if (masterCourse.eCollegeID != null)
            {
                db.AddInParameter(cmd, "eCollegeID", DbType.String, masterCourse.eCollegeID);
            }
            return cmd;
        }

        /// <summary>
        /// Names map to PascalCase properties, except eCollegeID, which maps to itself because the
        /// property is spelled eCollegeID. Unknown names throw ArgumentException.
        /// </summary>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "courseDisplayCode":
                    return "CourseDisplayCode";
                case "courseTitle":
                    return "CourseTitle";
                case "isActive":
                    return "IsActive";
                case "masterCourseID":
                    return "MasterCourseID";
            	case "eCollegeID":
            		return "eCollegeID";
                default:
                    throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
