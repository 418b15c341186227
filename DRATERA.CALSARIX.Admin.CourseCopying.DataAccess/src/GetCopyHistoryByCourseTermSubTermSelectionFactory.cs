using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Implements ISelectionFactory for Select options by GetCopyHistoryByCourseTermSubTermIdentity.
    /// </summary>
    internal class GetCopyHistoryByCourseTermSubTermSelectionFactory : ISelectionFactory<GetCopyHistoryByCourseTermSubTermIdentity>, IDbToBusinessEntityNameMapper
    {
        /// <summary>
        /// Constructs a select command for a given searchCriteria.
        /// </summary>
        /// <param name="db">database object on which the command is executed</param>
        /// <returns>Database command</returns>
        public DbCommand ConstructSelectCommand(Database db, GetCopyHistoryByCourseTermSubTermIdentity getCopyHistoryByCourseTermSubTermIdentity)
        {
            // A SQL Server procedure, unlike the Oracle package calls, so no cursor parameter is
            // added and rows come back as an ordinary result set.
            DbCommand cmd = db.GetStoredProcCommand("dbo.GetCopyHistoryByCourseTermSubTerm");
            // The parameter names here must match the procedure's arguments and also the keys
            // handled in MapDbParameterToBusinessEntityProperty below.
            db.AddInParameter(cmd, "CourseCode", DbType.String, getCopyHistoryByCourseTermSubTermIdentity.CourseCode);
            db.AddInParameter(cmd, "SubTerm", DbType.String, getCopyHistoryByCourseTermSubTermIdentity.SubTerm);
            db.AddInParameter(cmd, "Term", DbType.String, getCopyHistoryByCourseTermSubTermIdentity.Term);

            return cmd;
        }

        /// <summary>
        /// Maps a database parameter name to an GetCopyHistoryByCourseTermSubTermSelectionFactory class property name.
        /// </summary>
        /// <param name="dbParameter">Name of database parameter.</param>
        /// <returns>Name of GetCopyHistoryByCourseTermSubTermSelectionFactory class property.</returns>
        /// <exception cref="ArgumentException">Invalid database parameter name.</exception>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "CourseCode":
                    return "CourseCode";
                case "SubTerm":
                    return "SubTerm";
                case "Term":
                    return "Term";
                default:
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
