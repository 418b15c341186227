/*
 * Turns the current row of a data reader into a MasterCourse by reading five named columns,
 * copying each one only when it is not null.
 */
using System;
using System.Linq;
using System.Text;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Master Domain Object Factory.
    /// </summary>
    internal class GetAllActiveFromMasterCourseFactory : IDomainObjectFactory<MasterCourse>
    {
        /// <summary>
        /// Constructs Master from IDataReader.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        /// <returns>Master.</returns>
        public MasterCourse Construct(IDataReader reader)
        {
            // A new entity is made on every call, so a column that is null in the row leaves its
            // property at the initial value.
            MasterCourse master = new MasterCourse();

            // Get CourseDisplayCode column ordinal.
            int courseCodeColumnOrdinal = reader.GetOrdinal("CourseDisplayCode");
            
            // Columns are found by name, so their order does not matter. GetOrdinal throws
            // IndexOutOfRangeException if the result set lacks any of CourseDisplayCode,
            // CourseTitle, IsActive, MasterCourseID or eCollegeID.
            if (!reader.IsDBNull(courseCodeColumnOrdinal))
            {
                master.CourseDisplayCode = reader.GetString(courseCodeColumnOrdinal);
            }
                        
            // Get CourseTitle column ordinal.
            int courseTitleColumnOrdinal = reader.GetOrdinal("CourseTitle");
            
            if (!reader.IsDBNull(courseTitleColumnOrdinal))
            {
                master.CourseTitle = reader.GetString(courseTitleColumnOrdinal);
            }
                        
            // Get IsActive column ordinal.
            int isActiveColumnOrdinal = reader.GetOrdinal("IsActive");
            
            if (!reader.IsDBNull(isActiveColumnOrdinal))
            {
                // IDataReader typed getters do not convert, so IsActive must arrive as a
                // Boolean-compatible column or GetBoolean throws InvalidCastException.
                master.IsActive = reader.GetBoolean(isActiveColumnOrdinal);
            }
                        
            // Get MasterCourseID column ordinal.
            int masterCourseIDColumnOrdinal = reader.GetOrdinal("MasterCourseID");
            
            if (!reader.IsDBNull(masterCourseIDColumnOrdinal))
            {
                // MasterCourseID is the only integer column here; GetInt32 will not narrow a wider
                // numeric type.
                master.MasterCourseID = reader.GetInt32(masterCourseIDColumnOrdinal);
            }
                        
            // Get ECollegeID column ordinal.
            int eCollegeIDColumnOrdinal = reader.GetOrdinal("eCollegeID");
            
            if (!reader.IsDBNull(eCollegeIDColumnOrdinal))
            {
                master.eCollegeID = reader.GetString(eCollegeIDColumnOrdinal);
            }
                        
            // The reader is neither advanced nor closed here, so moving to the next row is left to
            // the caller.
            return master;
        }
    }
}
