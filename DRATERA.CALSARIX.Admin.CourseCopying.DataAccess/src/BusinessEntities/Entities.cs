/*
 * Serializable entities behind course copying: a Banner Course with its Sections, the MasterCourse
 * it maps to and its copy history, plus the terms, sub-terms, schools, source nodes, batches and
 * eCollege terms they refer to. Course and MasterCourse can point at each other through
 * Master_Course and BannerCourses, so an object graph may hold cycles. BannerCourseStub is the
 * flat pair of course code and master course id that MasterCourseRepository turns into Course
 * entries.
 */
using System;
using System.Collections.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities
{
    /// <summary>
    /// A Banner course with its sections, its master course and its copy history.
    /// </summary>
    [Serializable]
    public class Course
    {
        public string CourseCode { get; set; }
        public string CourseTitle { get; set; }
        /// <summary>
        /// Starts as an empty list so sections can be added at once; a setter can still replace it,
        /// including with null.
        /// </summary>
        public IList<Section> Sections { get; set; } = new List<Section>();
        public MasterCourse Master_Course { get; set; }

        /// <summary>
        /// The master course the course is copied from: the one mapped or picked in the pop-up.
        /// </summary>
        public MasterCourse SelectedMasterCourse
        {
            // Returns Master_Course itself, so setting Master_Course is the only way to change the
            // selection.
            get { return Master_Course; }
        }

        /// <summary>
        /// Unlike Sections, this has no initializer and stays null until it is assigned, so readers
        /// must check for null before iterating.
        /// </summary>
        public IList<CopyHistory> CopyHistoryItems { get; set; }
        public bool ToBeCopied { get; set; }
        public bool OverwriteMaster { get; set; }
    }

    [Serializable]
    public class MasterCourse
    {
        public int MasterCourseID { get; set; }
        public string CourseDisplayCode { get; set; }
        public string CourseTitle { get; set; }
        public string eCollegeID { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Starts empty so GetMasterCourseByMasterCourseID can add the mapped Banner courses
        /// without creating the list. Those entries carry only CourseCode.
        /// </summary>
        public IList<Course> BannerCourses { get; set; } = new List<Course>();
    }

    [Serializable]
    public class Section
    {
        public string CRN { get; set; }
        public string GroupCode { get; set; }
        public string SchoolName { get; set; }
        public string SectionID { get; set; }
        public string InstructorFirstName { get; set; }
        public string InstructorLastName { get; set; }
        public string InstructorMiddleInitial { get; set; }
        public DateTime CourseStartDate { get; set; }
        public string SectionCode { get; set; }
        public SourceNode SectionNode { get; set; }
        public string CourseCode { get; set; }
        /// <summary>
        /// Term and sub-term appear twice, as raw strings and as Term and SubTerm objects. Nothing
        /// here links the two, so setting one leaves the other unchanged.
        /// </summary>
        public string TermString { get; set; }
        public string SubTermString { get; set; }
        public Term SectionTerm { get; set; }
        public SubTerm SectionSubTerm { get; set; }
        public string HistoryECollegeTerm { get; set; }
        /// <summary>
        /// HistoryECollegeTermID is a string and HistoryECollegeID an int, the reverse of
        /// CopyHistory's ECollegeTermECollegeID and ECollegeTermID, so copying between them needs
        /// the right pairing.
        /// </summary>
        public string HistoryECollegeTermID { get; set; }
        public int HistoryECollegeID { get; set; }
    }

    [Serializable]
    public class ECollegeTerm
    {
        public ECollegeTerm()
        {
        }

        /// <summary>
        /// The argument order puts eCollegeID before the term text, the reverse of the property
        /// order below.
        /// </summary>
        public ECollegeTerm(string eCollegeID, string eCollegeTerm, bool isActive, int termID, DateTime courseStartDate)
        {
            // The this. prefix is needed because these parameters have exactly the same names as
            // the properties.
            this.eCollegeID = eCollegeID;
            this.eCollegeTerm = eCollegeTerm;
            IsActive = isActive;
            TermID = termID;
            CourseStartDate = courseStartDate;
        }

        public int TermID { get; set; }
        public string eCollegeTerm { get; set; }
        public string eCollegeID { get; set; }
        public bool IsActive { get; set; }
        public DateTime CourseStartDate { get; set; }
    }

    [Serializable]
    public class Term
    {
        public string TermName { get; set; }
        public string TermDescription { get; set; }
    }

    [Serializable]
    public class SubTerm
    {
        public string SubTermName { get; set; }
        public string SubTermDescription { get; set; }
    }

    [Serializable]
    public class School
    {
        public string SchoolName { get; set; }
    }

    [Serializable]
    public class SourceNode
    {
        public SourceNode()
        {
        }

        /// <summary>
        /// Wraps the node string as given; the parameterless constructor leaves Node null.
        /// </summary>
        public SourceNode(string node)
        {
            Node = node;
        }

        public string Node { get; set; }
    }

    [Serializable]
    public class Batch
    {
        public string BatchNumber { get; set; }
    }

    /// <summary>
    /// A mapping of a Banner course code to a master course.
    /// </summary>
    [Serializable]
    public class BannerCourseStub
    {
        public BannerCourseStub()
        {
        }

        /// <summary>
        /// Copies both values unchecked; the parameterless constructor leaves the code null and the
        /// id zero.
        /// </summary>
        public BannerCourseStub(string bannerCourseCode, int masterCourseID)
        {
            BannerCourseCode = bannerCourseCode;
            MasterCourseID = masterCourseID;
        }

        public string BannerCourseCode { get; set; }
        public int MasterCourseID { get; set; }
    }
}
