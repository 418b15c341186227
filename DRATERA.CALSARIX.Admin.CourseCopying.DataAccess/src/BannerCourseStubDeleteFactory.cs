using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data;
using System.Globalization;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// BannerCourseStub Delete Factory.
    /// </summary>
    internal class BannerCourseStubDeleteFactory : IDeleteFactory<DeleteMasterCourseBannerCourseIdentity>
    {
        /// <summary>
        /// Constructs the delete command.
        /// </summary>
        /// <param name="db">The database.</param>
        /// <param name="deleteMasterCourseBannerCourseIdentity">The delete master course banner course identity.</param>
        /// <returns>
        /// DbCommand.
        /// </returns>
        public DbCommand ConstructDeleteCommand(Database db, DeleteMasterCourseBannerCourseIdentity deleteMasterCourseBannerCourseIdentity)
        {
            // Deletes one master-course-to-banner-course link, identified by both the course code
            // and the master course ID.
            DbCommand dbCommand = db.GetStoredProcCommand("dbo.DeleteMasterCourseBannerCourse");
            // These parameter names are also the keys in the mapper below, so a rename must change
            // both places.
            db.AddInParameter(dbCommand, "bannerCourseCode", DbType.String, deleteMasterCourseBannerCourseIdentity.BannerCourseCode);
            db.AddInParameter(dbCommand, "masterCourseID", DbType.Int32, deleteMasterCourseBannerCourseIdentity.MasterCourseID);
            return dbCommand;
        }

        /// <summary>
        /// Maps the database parameter to business entity property.
        /// </summary>
        /// <param name="dbParameter">The database parameter.</param>
        /// <returns>mapped business entity property name as string.</returns>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // The mapped names keep their lower-case form rather than the entity's property
            // casing.
            switch (dbParameter)
            {
                case "bannerCourseCode":
                    return "bannerCourseCode";
                case "masterCourseID":
                    return "masterCourseID";
                default:
                    throw new ArgumentException(
                        string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                        dbParameter);
            }
        }
    }
}
