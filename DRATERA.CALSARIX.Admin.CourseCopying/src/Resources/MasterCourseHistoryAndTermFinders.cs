/*
 * Holds small predicate classes for matching master courses, copy-history rows, sections, terms
 * and sub-terms. Each one takes its search value in the constructor and exposes a Test method
 * whose signature fits Predicate<T>. All comparisons use string ==, so they are ordinal and
 * case-sensitive, and a null search value matches only a null field.
 */
using System;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Resources
{
    public class MasterCourseByCourseCodeFinder
    {
        private string _bannerCourseCode;

        public MasterCourseByCourseCodeFinder(string courseCode)
        {
            _bannerCourseCode = courseCode;
        }

        /// <summary>
        /// Returns false when the master course has no Banner course list or an empty one.
        /// Otherwise it returns true at the first mapped course whose CourseCode equals the stored
        /// code; e.g. mapped codes A and B with search B returns true on the second item, and with
        /// search C falls through to false.
        /// </summary>
        public bool Test(MasterCourse _masterCourse)
        {
            if (_masterCourse.BannerCourses == null)
                return false;

            if (_masterCourse.BannerCourses.Count < 1)
                return false;

            foreach (Course course in _masterCourse.BannerCourses)
            {
                if (course.CourseCode == _bannerCourseCode)
                    return true;
            }
            return false;
        }
    }

    public class CopyHistoryBySectionIDFinder
    {
        private string _sectionID = "";

        public CopyHistoryBySectionIDFinder(string sectionID)
        {
            _sectionID = sectionID;
        }

        public bool Test(CopyHistory copyHistory)
        {
            return copyHistory.BannerSectionID == _sectionID;
        }
    }

    public class CopyHistoryByCourseTermSubTermFinder
    {
        private string _courseCode = "";
        private string _term = "";
        private string _subTerm = "";

        public CopyHistoryByCourseTermSubTermFinder(string courseCode, string term, string subTerm)
        {
            _courseCode = courseCode;
            _term = term;
            _subTerm = subTerm;
        }

        /// <summary>
        /// All three fields must match, so a row with the same course and term but a different
        /// sub-term returns false.
        /// </summary>
        public bool Test(CopyHistory copyHistory)
        {
            return copyHistory.BannerCourseCode == _courseCode
                && copyHistory.BannerTerm == _term
                && copyHistory.BannerSubTerm == _subTerm;
        }
    }

    public class SectionByCourseCodeFinder
    {
        private string _courseCode = "";

        public SectionByCourseCodeFinder(string courseCode)
        {
            _courseCode = courseCode;
        }

        public bool Test(Section section)
        {
            return section.CourseCode == _courseCode;
        }
    }

    public class TermFinder
    {
        private string _term = "";

        public TermFinder(string term)
        {
            _term = term;
        }

        public bool Test(Term term)
        {
            return term.TermName == _term;
        }
    }

    public class SubTermFinder
    {
        private string _subTerm = "";

        public SubTermFinder(string subterm)
        {
            _subTerm = subterm;
        }

        public bool Test(SubTerm subTerm)
        {
            return subTerm.SubTermName == _subTerm;
        }
    }
}
