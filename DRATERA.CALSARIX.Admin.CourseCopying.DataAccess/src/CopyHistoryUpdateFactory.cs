/*
 * Builds the command that updates a CopyHistory record through the dbo.UpdateCopyHistory stored
 * procedure, and maps that procedure's parameter names back to CopyHistory property names. In the
 * repository pattern shown alongside, the factory that built a failing command is also handed to
 * the SqlException handler as its mapper. A validation error that names a parameter can then be
 * reported against the matching property. The two methods therefore share one list of parameter
 * names: each name added to the command has a case in the mapping switch, and a new parameter
 * needs both.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Implements IUpdateFactory for CopyHistory.
    /// </summary>
    internal class CopyHistoryUpdateFactory : IUpdateFactory<CopyHistory>, IDbToBusinessEntityNameMapper
    {
        /// <summary>
        /// Constructs an update command with a <paramref name="copyHistory"/>.
        /// </summary>
        /// <param name="db">Database object on which the command is executed.</param>
        /// <param name="copyHistory">Configured items.</param>
        /// <returns>Database command.</returns>
        public DbCommand ConstructUpdateCommand(Database db, CopyHistory copyHistory)
        {
            // Parameters are added to this procedure command by name, so each name must match a
            // parameter the procedure declares. The Enterprise Library Database supplies the
            // provider-specific command object.
            DbCommand methodCommand = db.GetStoredProcCommand("dbo.UpdateCopyHistory");

            // These two values are added unconditionally, so every update sends them. Apart from
            // copyHistoryID, the values below are sent only when they are not null.
            db.AddInParameter(methodCommand, "handledManually", DbType.Boolean, copyHistory.HandledManually);
            db.AddInParameter(methodCommand, "bannerCourseStartDate", DbType.DateTime, copyHistory.BannerCourseStartDate);

            // A null property is left off the command entirely instead of being sent as DBNull, so
            // the procedure's own handling of an absent parameter applies. With SQL Server,
            // leaving out a parameter that has no default makes the call fail.
            if (copyHistory.BannerSectionCode != null)
            {
                db.AddInParameter(methodCommand, "bannerSectionCode", DbType.String, copyHistory.BannerSectionCode);
            }

            if (copyHistory.InstructorFirstName != null)
            {
                db.AddInParameter(methodCommand, "instructorFirstName", DbType.String, copyHistory.InstructorFirstName);
            }

            if (copyHistory.InstructorMiddleInitial != null)
            {
                db.AddInParameter(methodCommand, "instructorMiddleInitial", DbType.String, copyHistory.InstructorMiddleInitial);
            }

            if (copyHistory.InstructorLastName != null)
            {
                db.AddInParameter(methodCommand, "instructorLastName", DbType.String, copyHistory.InstructorLastName);
            }

            if (copyHistory.BatchNumber != null)
            {
                db.AddInParameter(methodCommand, "batchNumber", DbType.String, copyHistory.BatchNumber);
            }

            if (copyHistory.BannerCourseCode != null)
            {
                db.AddInParameter(methodCommand, "bannerCourseCode", DbType.String, copyHistory.BannerCourseCode);
            }

            if (copyHistory.BannerCourseTitle != null)
            {
                db.AddInParameter(methodCommand, "bannerCourseTitle", DbType.String, copyHistory.BannerCourseTitle);
            }

            if (copyHistory.BannerCRN != null)
            {
                db.AddInParameter(methodCommand, "bannerCRN", DbType.String, copyHistory.BannerCRN);
            }

            if (copyHistory.BannerGroupCode != null)
            {
                db.AddInParameter(methodCommand, "bannerGroupCode", DbType.String, copyHistory.BannerGroupCode);
            }

            if (copyHistory.BannerNode != null)
            {
                db.AddInParameter(methodCommand, "bannerNode", DbType.String, copyHistory.BannerNode);
            }

            if (copyHistory.BannerSchoolName != null)
            {
                db.AddInParameter(methodCommand, "bannerSchoolName", DbType.String, copyHistory.BannerSchoolName);
            }

            if (copyHistory.BannerSectionID != null)
            {
                db.AddInParameter(methodCommand, "bannerSectionID", DbType.String, copyHistory.BannerSectionID);
            }

            if (copyHistory.BannerSubTerm != null)
            {
                db.AddInParameter(methodCommand, "bannerSubTerm", DbType.String, copyHistory.BannerSubTerm);
            }

            if (copyHistory.BannerSubTermDescription != null)
            {
                db.AddInParameter(methodCommand, "bannerSubTermDescription", DbType.String, copyHistory.BannerSubTermDescription);
            }

            if (copyHistory.BannerTerm != null)
            {
                db.AddInParameter(methodCommand, "bannerTerm", DbType.String, copyHistory.BannerTerm);
            }

            if (copyHistory.BannerTermDescription != null)
            {
                db.AddInParameter(methodCommand, "bannerTermDescription", DbType.String, copyHistory.BannerTermDescription);
            }

            if (copyHistory.CopierID != null)
            {
                db.AddInParameter(methodCommand, "copierID", DbType.String, copyHistory.CopierID);
            }

            // CopyHistoryID has no null check, so every update sends it, typed as Int32.
            db.AddInParameter(methodCommand, "copyHistoryID", DbType.Int32, copyHistory.CopyHistoryID);

            // The same null-omission rule as the strings above applies to this date and to the two
            // Int32 IDs below.
            if (copyHistory.DateCopied != null)
            {
                db.AddInParameter(methodCommand, "dateCopied", DbType.DateTime, copyHistory.DateCopied);
            }

            if (copyHistory.ECollegeTerm != null)
            {
                db.AddInParameter(methodCommand, "eCollegeTerm", DbType.String, copyHistory.ECollegeTerm);
            }

            if (copyHistory.ECollegeTermECollegeID != null)
            {
                db.AddInParameter(methodCommand, "eCollegeTermECollegeID", DbType.String, copyHistory.ECollegeTermECollegeID);
            }

            if (copyHistory.ECollegeTermID != null)
            {
                db.AddInParameter(methodCommand, "eCollegeTermID", DbType.Int32, copyHistory.ECollegeTermID);
            }

            if (copyHistory.MasterCourseDisplayCode != null)
            {
                db.AddInParameter(methodCommand, "masterCourseDisplayCode", DbType.String, copyHistory.MasterCourseDisplayCode);
            }

            if (copyHistory.MasterCourseECollegeID != null)
            {
                db.AddInParameter(methodCommand, "masterCourseECollegeID", DbType.String, copyHistory.MasterCourseECollegeID);
            }

            if (copyHistory.MasterCourseID != null)
            {
                db.AddInParameter(methodCommand, "masterCourseID", DbType.Int32, copyHistory.MasterCourseID);
            }

            if (copyHistory.MasterCourseSourceNode != null)
            {
                db.AddInParameter(methodCommand, "masterCourseSourceNode", DbType.String, copyHistory.MasterCourseSourceNode);
            }

            if (copyHistory.MasterCourseTitle != null)
            {
                db.AddInParameter(methodCommand, "masterCourseTitle", DbType.String, copyHistory.MasterCourseTitle);
            }

            // The command is returned without being executed; the caller opens the connection and
            // runs it.
            return methodCommand;
        }

        /// <summary>
        /// Maps a database parameter name to a CopyHistory class property name.
        /// </summary>
        /// <param name="dbParameter">Name of database parameter.</param>
        /// <returns>Name of CopyHistory class property.</returns>
        /// <exception cref="ArgumentException">Invalid database parameter name.</exception>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            // Matching is exact and case-sensitive, so only the camel-case names used when
            // building the command are recognised. For example, 'masterCourseTitle' returns
            // 'MasterCourseTitle', while 'MasterCourseTitle' falls through to the default and
            // throws. Every parameter added in ConstructUpdateCommand has a case here, and each
            // returns the same name with its first letter capitalised.
            switch (dbParameter)
            {
                case "bannerCourseCode":
                    return "BannerCourseCode";
                case "bannerCourseTitle":
                    return "BannerCourseTitle";
                // 'bannerCRN' becomes 'BannerCRN': only the first letter changes, and the acronym
                // stays upper case.
                case "bannerCRN":
                    return "BannerCRN";
                case "bannerGroupCode":
                    return "BannerGroupCode";
                case "bannerNode":
                    return "BannerNode";
                case "bannerSchoolName":
                    return "BannerSchoolName";
                case "bannerSectionID":
                    return "BannerSectionID";
                case "bannerSubTerm":
                    return "BannerSubTerm";
                case "bannerSubTermDescription":
                    return "BannerSubTermDescription";
                case "bannerTerm":
                    return "BannerTerm";
                case "bannerTermDescription":
                    return "BannerTermDescription";
                case "batchNumber":
                    return "BatchNumber";
                case "copierID":
                    return "CopierID";
                case "copyHistoryID":
                    return "CopyHistoryID";
                case "dateCopied":
                    return "DateCopied";
                // 'eCollegeTerm' likewise becomes 'ECollegeTerm', with only the leading letter
                // capitalised.
                case "eCollegeTerm":
                    return "ECollegeTerm";
                case "eCollegeTermECollegeID":
                    return "ECollegeTermECollegeID";
                case "eCollegeTermID":
                    return "ECollegeTermID";
                case "masterCourseDisplayCode":
                    return "MasterCourseDisplayCode";
                case "masterCourseECollegeID":
                    return "MasterCourseECollegeID";
                case "masterCourseID":
                    return "MasterCourseID";
                case "masterCourseSourceNode":
                    return "MasterCourseSourceNode";
                case "masterCourseTitle":
                    return "MasterCourseTitle";
                case "instructorFirstName":
                    return "InstructorFirstName";
                case "instructorMiddleInitial":
                    return "InstructorMiddleInitial";
                case "instructorLastName":
                    return "InstructorLastName";
                case "bannerSectionCode":
                    return "BannerSectionCode";
                case "bannerCourseStartDate":
                    return "BannerCourseStartDate";
                case "handledManually":
                    return "HandledManually";
                default:
                    // Any unlisted name, null included, throws ArgumentException. The resource
                    // text becomes the message, and the unmatched name is passed as the
                    // exception's parameter name instead of being put into the text.
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
