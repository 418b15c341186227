/*
 * Reads one master-course row into a MasterCourse, copying the display code, title, eCollegeID,
 * active flag and ID wherever the column is not NULL. Columns are looked up by name, so the query
 * must return all five, though in any order.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetAllFromMasterCourseFactory : IDomainObjectFactory<MasterCourse>
    {
        #region IDomainObjectFactory<MasterCourse> Members

        public MasterCourse Construct(IDataReader reader)
        {
            MasterCourse masterCourse = new MasterCourse();

            int courseDisplayCodeColumnIndex = reader.GetOrdinal("CourseDisplayCode");
            if (!reader.IsDBNull(courseDisplayCodeColumnIndex))
                masterCourse.CourseDisplayCode = reader.GetString(courseDisplayCodeColumnIndex);

            int courseTitleColumnIndex = reader.GetOrdinal("CourseTitle");
            if (!reader.IsDBNull(courseTitleColumnIndex))
                masterCourse.CourseTitle = reader.GetString(courseTitleColumnIndex);

            int eCollegeIDColumnIndex = reader.GetOrdinal("eCollegeID");
            if (!reader.IsDBNull(eCollegeIDColumnIndex))
                masterCourse.eCollegeID = reader.GetString(eCollegeIDColumnIndex);

            // IsActive is read with GetBoolean, so the column must come back as a boolean value or
            // GetBoolean throws.
            int isActiveColumnIndex = reader.GetOrdinal("IsActive");
            if (!reader.IsDBNull(isActiveColumnIndex))
                masterCourse.IsActive = reader.GetBoolean(isActiveColumnIndex);

            // With a NULL MasterCourseID the property keeps the MasterCourse default, so callers
            // cannot tell a missing key from that default value alone.
            int masterCourseIDColumnIndex = reader.GetOrdinal("MasterCourseID");
            if (!reader.IsDBNull(masterCourseIDColumnIndex))
                masterCourse.MasterCourseID = reader.GetInt32(masterCourseIDColumnIndex);

            return masterCourse;
        }

        #endregion
    }
}
