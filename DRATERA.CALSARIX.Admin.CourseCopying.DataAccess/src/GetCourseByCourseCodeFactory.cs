/*
 * Turns the reader's current row into a Course, copying CourseTitle and CourseCode when they are
 * not null. Both columns must exist in the result set.
 */
using System.Data;

using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    class GetCourseByCourseCodeFactory : IDomainObjectFactory<Course>
    {
        #region Service Implementations

        public Course Construct(IDataReader reader)
        {
            Course course = new Course();
            int i;
            #region Populate DomainObject
            i = reader.GetOrdinal("CourseTitle");
			if (!reader.IsDBNull(i)) 
				course.CourseTitle = reader.GetString(i);
			i = reader.GetOrdinal("CourseCode");
			if (!reader.IsDBNull(i)) 
				course.CourseCode = reader.GetString(i);
            #endregion

            return course;
        }
        #endregion
    }
}
