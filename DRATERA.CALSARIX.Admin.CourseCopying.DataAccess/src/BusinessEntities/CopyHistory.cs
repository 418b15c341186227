/*
 * Flat, serializable record of one copied section. It stores the Banner course, section, term and
 * sub-term as plain strings, the eCollege term and master course as ids and text, and the copier,
 * copy date, batch and instructor. It contains no logic. The two constructors differ only in
 * whether the properties are filled at once or later through their setters.
 */
using System;

namespace DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities
{
    /// <summary>
    /// One copied section: the Banner course and section, the eCollege term and master course it
    /// was copied with, who copied it, when, and in which batch.
    /// </summary>
    [Serializable]
    public class CopyHistory
    {
        /// <summary>
        /// Leaves every string null, the ints at zero, the bool false and both dates at
        /// DateTime.MinValue until the setters run.
        /// </summary>
        public CopyHistory()
        {
        }

        /// <summary>
        /// Copies each argument to the property of the same name without checking it, so nulls pass
        /// straight through. The arguments are positional and most are strings, so two swapped
        /// strings still compile and land in the wrong fields.
        /// </summary>
        public CopyHistory(string bannerCourseCode, string bannerCourseTitle, string bannerCRN, string bannerGroupCode, string bannerNode, string bannerSchoolName, string bannerSectionID, string bannerSubTerm, string bannerSubTermDescription, string bannerTerm, string bannerTermDescription, string copierID, int copyHistoryID, DateTime dateCopied, string eCollegeTerm, string eCollegeTermECollegeID, int eCollegeTermID, string masterCourseDisplayCode, string masterCourseECollegeID, int masterCourseID, string masterCourseSourceNode, string masterCourseTitle, string batchNumber, string instructorFirstName, string instructorMiddleInitial, string instructorLastName, string bannerSectionCode, DateTime bannerCourseStartDate, bool handledManually)
        {
            BannerCourseCode = bannerCourseCode;
            BannerCourseTitle = bannerCourseTitle;
            BannerCRN = bannerCRN;
            BannerGroupCode = bannerGroupCode;
            BannerNode = bannerNode;
            BannerSchoolName = bannerSchoolName;
            BannerSectionID = bannerSectionID;
            BannerSubTerm = bannerSubTerm;
            BannerSubTermDescription = bannerSubTermDescription;
            BannerTerm = bannerTerm;
            BannerTermDescription = bannerTermDescription;
            CopierID = copierID;
            CopyHistoryID = copyHistoryID;
            DateCopied = dateCopied;
            ECollegeTerm = eCollegeTerm;
            ECollegeTermECollegeID = eCollegeTermECollegeID;
            ECollegeTermID = eCollegeTermID;
            MasterCourseDisplayCode = masterCourseDisplayCode;
            MasterCourseECollegeID = masterCourseECollegeID;
            MasterCourseID = masterCourseID;
            MasterCourseSourceNode = masterCourseSourceNode;
            MasterCourseTitle = masterCourseTitle;
            BatchNumber = batchNumber;
            InstructorFirstName = instructorFirstName;
            InstructorMiddleInitial = instructorMiddleInitial;
            InstructorLastName = instructorLastName;
            BannerSectionCode = bannerSectionCode;
            BannerCourseStartDate = bannerCourseStartDate;
            HandledManually = handledManually;
        }

        public string BannerCourseCode { get; set; }
        public string BannerCourseTitle { get; set; }
        public string BannerCRN { get; set; }
        public string BannerGroupCode { get; set; }
        public string BannerNode { get; set; }
        public string BannerSchoolName { get; set; }
        public string BannerSectionID { get; set; }
        public string BannerSubTerm { get; set; }
        public string BannerSubTermDescription { get; set; }
        public string BannerTerm { get; set; }
        public string BannerTermDescription { get; set; }
        public string CopierID { get; set; }
        /// <summary>
        /// The record's own numeric key; it is zero on an object built with the parameterless
        /// constructor until it is set.
        /// </summary>
        public int CopyHistoryID { get; set; }
        public DateTime DateCopied { get; set; }
        /// <summary>
        /// The eCollege term is kept three ways: its text, its eCollege id as a string and its
        /// numeric id as an int. This matches the eCollegeTerm, eCollegeID and TermID members of
        /// ECollegeTerm.
        /// </summary>
        public string ECollegeTerm { get; set; }
        public string ECollegeTermECollegeID { get; set; }
        public int ECollegeTermID { get; set; }
        /// <summary>
        /// The master course is stored the same way: display code, eCollege id as a string, numeric
        /// id, source node as a bare string rather than a SourceNode, and title.
        /// </summary>
        public string MasterCourseDisplayCode { get; set; }
        public string MasterCourseECollegeID { get; set; }
        public int MasterCourseID { get; set; }
        public string MasterCourseSourceNode { get; set; }
        public string MasterCourseTitle { get; set; }
        public string BatchNumber { get; set; }
        public string InstructorFirstName { get; set; }
        public string InstructorMiddleInitial { get; set; }
        public string InstructorLastName { get; set; }
        public string BannerSectionCode { get; set; }
        /// <summary>
        /// Not nullable, so a missing start date can only show up as DateTime.MinValue.
        /// </summary>
        public DateTime BannerCourseStartDate { get; set; }
        public bool HandledManually { get; set; }
    }
}
