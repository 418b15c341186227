/*
 * Builds the stored-procedure call that links a banner course code to a master course, and
 * translates database parameter names back to entity property names for error reporting.
 * ConstructInsertCommand produces the command. SetNewID is the step for reading a generated key
 * back, and here it reads nothing because the command declares no output parameter.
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
    internal class BannerCourseStubInsertFactory : IInsertFactory<BannerCourseStub>, IDbToBusinessEntityNameMapper
    {
        #region IInsertFactory<BannerCourseStub> Members

        public DbCommand ConstructInsertCommand(Database db, BannerCourseStub bannerCourseStub)
        {
            DbCommand command = db.GetStoredProcCommand("dbo.InsertMasterCourseBannerCourse");

            db.AddInParameter(command, "masterCourseID", DbType.Int32,
                    bannerCourseStub.MasterCourseID);

            // When BannerCourseCode is null the parameter is left off entirely rather than sent as
            // DBNull. The procedure's own default for bannerCourseCode then applies, or SQL Server
            // rejects the call if it declares none.
            if (bannerCourseStub.BannerCourseCode != null)
            {
                db.AddInParameter(command, "bannerCourseCode", DbType.String,
                    bannerCourseStub.BannerCourseCode);
            }

            return command;
        }

        public void SetNewID(Database db, DbCommand command, BannerCourseStub bannerCourseStub)
        {
        }

        #endregion

        #region IDbToBusinessEntityNameMapper Members

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "masterCourseID": return "MasterCourseID";
                case "bannerCourseCode": return "BannerCourseCode";
            }

            throw new ArgumentException(
				String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName),
                dbParameter);
        }

        #endregion
    }
}
