/*
 * Predicate objects for filtering lists of entities. Each constructor stores the values to match,
 * and each Test method compares one item against them. Test can therefore be passed to
 * List<T>.Find or FindAll as a Predicate<T>, as CourseCopyService does with the course-code
 * finder.
 */
using System;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Resources
{
    public class CourseToBeCopiedFinder
    {
        public CourseToBeCopiedFinder() { }

        public Boolean Test(Course _course)
        {
            return _course.ToBeCopied;
        }
    }

    public class SectionByTermSubTermFinder
    {
        private String _term = "";
        private String _subterm = "";
        public SectionByTermSubTermFinder(String term, String subterm)
        {
            this._term = term;
            this._subterm = subterm;
        }
        public Boolean Test(Section _section)
        {
            // SectionTerm and SectionSubTerm must both be assigned before calling, since a null in
            // either one throws. Both names must match exactly.
            return (_section.SectionTerm.TermName == this._term && _section.SectionSubTerm.SubTermName == this._subterm);
        }
    }

    public class OutputItemByGroupCodeFinder
    {
        private string _groupCode;

        public OutputItemByGroupCodeFinder(string groupCode)
        {
            this._groupCode = groupCode;
        }

        public Boolean Test(OutputItem _item)
        {
            return (_item.GroupCode == this._groupCode);
        }
    }

    public class CourseByCourseCodeFinder
    {
        private String _bannerCourseCode;

        public CourseByCourseCodeFinder(String courseCode)
        {
            this._bannerCourseCode = courseCode;
        }

        public Boolean Test(Course _course)
        {
            // String == compares ordinally and is case-sensitive, so "ABC101" does not match
            // "abc101".
            return _course.CourseCode == this._bannerCourseCode;
        }
    }
}
