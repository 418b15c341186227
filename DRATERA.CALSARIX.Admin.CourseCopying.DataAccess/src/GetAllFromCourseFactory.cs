/*
 * Maps one row of a course result set into a Course holding only its code and title; a NULL column
 * leaves the matching property unset.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetAllFromCourseFactory : IDomainObjectFactory<Course>
    {
        #region IDomainObjectFactory<Course> Members

        public Course Construct(IDataReader reader)
        {
            Course course = new Course();

            // GetOrdinal throws if the result set lacks a CourseCode column, so the procedure must
            // return it even when its values are NULL.
            int courseCodeColumnIndex = reader.GetOrdinal("CourseCode");
            if (!reader.IsDBNull(courseCodeColumnIndex))
                course.CourseCode = reader.GetString(courseCodeColumnIndex);

            int courseTitleColumnIndex = reader.GetOrdinal("CourseTitle");
            if (!reader.IsDBNull(courseTitleColumnIndex))
                course.CourseTitle = reader.GetString(courseTitleColumnIndex);

            return course;
        }

        #endregion
    }
}
