/*
 * Builds the stored-procedure command that inserts one CopyHistory row, reads back the identity
 * the procedure assigns, and turns procedure parameter names into CopyHistory property names.
 * CopyHistoryRepository.Add hands this factory to the base Add method. ConstructInsertCommand
 * produces the command. SetNewID reads the output parameter that ConstructInsertCommand
 * registered, so it is only meaningful after that same command has executed.
 * MapDbParameterToBusinessEntityProperty is the name mapper used when a database validation error
 * names a parameter, so its cases must stay in step with the parameter names used here.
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
    //Constructs an Database.Command to Insert a copyHistory into the Database
    internal class CopyHistoryInsertFactory
        : IInsertFactory<BusinessEntities.CopyHistory>
    {
        /// <summary>
        /// HandledManually and BannerCourseStartDate are always sent. Every other input is attached
        /// only when its property is non-null, so a null field is left off the command altogether
        /// rather than sent as DBNull. The parameter names here are the keys the mapper below must
        /// recognise.
        /// </summary>
        public DbCommand ConstructInsertCommand(Database db, BusinessEntities.CopyHistory copyHistory)
        {
            DbCommand cmd = db.GetStoredProcCommand("dbo.InsertCopyHistory");

            // These two are added unconditionally, so whatever values the entity holds reach the
            // database, including default ones.
            db.AddInParameter(cmd, "handledManually", DbType.Boolean, copyHistory.HandledManually);
            db.AddInParameter(cmd, "bannerCourseStartDate", DbType.DateTime, copyHistory.BannerCourseStartDate);

            // For example, a null BannerSectionCode adds no bannerSectionCode parameter, and the
            // command then carries one input fewer.
            if (copyHistory.BannerSectionCode != null)
            {
                db.AddInParameter(cmd, "bannerSectionCode", DbType.String, copyHistory.BannerSectionCode);
            }
            if (copyHistory.InstructorFirstName != null)
            {
                db.AddInParameter(cmd, "instructorFirstName", DbType.String, copyHistory.InstructorFirstName);
            }
            if (copyHistory.InstructorMiddleInitial != null)
            {
                db.AddInParameter(cmd, "instructorMiddleInitial", DbType.String, copyHistory.InstructorMiddleInitial);
            }
            if (copyHistory.InstructorLastName != null)
            {
                db.AddInParameter(cmd, "instructorLastName", DbType.String, copyHistory.InstructorLastName);
            }
            if (copyHistory.BatchNumber != null)
            {
                db.AddInParameter(cmd, "batchNumber", DbType.String, copyHistory.BatchNumber);
            }
            if (copyHistory.BannerCourseCode != null)
            {
                db.AddInParameter(cmd, "bannerCourseCode", DbType.String, copyHistory.BannerCourseCode);
            }
            if (copyHistory.BannerCourseTitle != null)
            {
                db.AddInParameter(cmd, "bannerCourseTitle", DbType.String, copyHistory.BannerCourseTitle);
            }
            if (copyHistory.BannerCRN != null)
            {
                db.AddInParameter(cmd, "bannerCRN", DbType.String, copyHistory.BannerCRN);
            }
            if (copyHistory.BannerGroupCode != null)
            {
                db.AddInParameter(cmd, "bannerGroupCode", DbType.String, copyHistory.BannerGroupCode);
            }
            if (copyHistory.BannerNode != null)
            {
                db.AddInParameter(cmd, "bannerNode", DbType.String, copyHistory.BannerNode);
            }
            if (copyHistory.BannerSchoolName != null)
            {
                db.AddInParameter(cmd, "bannerSchoolName", DbType.String, copyHistory.BannerSchoolName);
            }
            if (copyHistory.BannerSectionID != null)
            {
                db.AddInParameter(cmd, "bannerSectionID", DbType.String, copyHistory.BannerSectionID);
            }
            if (copyHistory.BannerSubTerm != null)
            {
                db.AddInParameter(cmd, "bannerSubTerm", DbType.String, copyHistory.BannerSubTerm);
            }
            if (copyHistory.BannerSubTermDescription != null)
            {
                db.AddInParameter(cmd, "bannerSubTermDescription", DbType.String, copyHistory.BannerSubTermDescription);
            }
            if (copyHistory.BannerTerm != null)
            {
                db.AddInParameter(cmd, "bannerTerm", DbType.String, copyHistory.BannerTerm);
            }
            if (copyHistory.BannerTermDescription != null)
            {
                db.AddInParameter(cmd, "bannerTermDescription", DbType.String, copyHistory.BannerTermDescription);
            }
            if (copyHistory.CopierID != null)
            {
                db.AddInParameter(cmd, "copierID", DbType.String, copyHistory.CopierID);
            }
            if (copyHistory.DateCopied != null)
            {
                db.AddInParameter(cmd, "dateCopied", DbType.DateTime, copyHistory.DateCopied);
            }
            if (copyHistory.ECollegeTerm != null)
            {
                db.AddInParameter(cmd, "eCollegeTerm", DbType.String, copyHistory.ECollegeTerm);
            }
            if (copyHistory.ECollegeTermECollegeID != null)
            {
                db.AddInParameter(cmd, "eCollegeTermECollegeID", DbType.String, copyHistory.ECollegeTermECollegeID);
            }
            if (copyHistory.ECollegeTermID != null)
            {
                // ECollegeTermID and MasterCourseID are the only conditional inputs bound as
                // Int32. The rest are strings, except dateCopied.
                db.AddInParameter(cmd, "eCollegeTermID", DbType.Int32, copyHistory.ECollegeTermID);
            }
            if (copyHistory.MasterCourseDisplayCode != null)
            {
                db.AddInParameter(cmd, "masterCourseDisplayCode", DbType.String, copyHistory.MasterCourseDisplayCode);
            }
            if (copyHistory.MasterCourseECollegeID != null)
            {
                db.AddInParameter(cmd, "masterCourseECollegeID", DbType.String, copyHistory.MasterCourseECollegeID);
            }
            if (copyHistory.MasterCourseID != null)
            {
                db.AddInParameter(cmd, "masterCourseID", DbType.Int32, copyHistory.MasterCourseID);
            }
            if (copyHistory.MasterCourseSourceNode != null)
            {
                db.AddInParameter(cmd, "masterCourseSourceNode", DbType.String, copyHistory.MasterCourseSourceNode);
            }
            if (copyHistory.MasterCourseTitle != null)
            {
                db.AddInParameter(cmd, "masterCourseTitle", DbType.String, copyHistory.MasterCourseTitle);
            }
            {
                // This output parameter of 4 bytes, the width of an Int32, receives the new row's
                // identity. SetNewID reads it by the same name, so renaming one means renaming the
                // other.
                db.AddOutParameter(cmd, "copyHistoryID", DbType.Int32, 4);
            }

            // The command is returned without being executed; running it is left to the caller.
            return cmd;
        }

        /// <summary>
        /// Copies the identity produced by the insert into the entity, so the caller's object
        /// carries its database key without a second query. Pass the command returned by
        /// ConstructInsertCommand, and only after it has executed; before that the output parameter
        /// holds no value.
        /// </summary>
        public void SetNewID(Database db, DbCommand command, BusinessEntities.CopyHistory copyHistory)
        {
            // The unboxing cast expects an Int32. If DBNull is left in the parameter, the cast
            // throws InvalidCastException before the entity is changed.
            int newID = (int)db.GetParameterValue(command, "copyHistoryID");
        copyHistory.CopyHistoryID = newID;
        }

        /// <summary>
        /// Turns a camel-case parameter name into the matching PascalCase property; for example,
        /// bannerCRN gives BannerCRN. This lets validation errors from the database be reported
        /// against the entity's property. A string switch compares ordinally, so the match is
        /// case-sensitive.
        /// </summary>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "bannerCourseCode":
                    return "BannerCourseCode";
                case "bannerCourseTitle":
                    return "BannerCourseTitle";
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
                case "dateCopied":
                    return "DateCopied";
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
                // Any name not listed lands here and throws ArgumentException, with dbParameter as
                // the parameter name. That includes the copyHistoryID output parameter and null.
                default:
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
