/*
 * Builds a School from the current reader row, copying only the SchoolName column.
 */
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    //Constructs a BusinessEntities.School object.
    internal class GetSchoolsFactory
        : IDomainObjectFactory<School>
    {
        //Construct returns fully initialized School object
        public School Construct(IDataReader reader)
        {
            School school = new School();

            int SchoolNameIndex = reader.GetOrdinal("SchoolName");
            // A NULL name leaves SchoolName at the new School's initial value; a missing column
            // makes GetOrdinal throw.
            if (!reader.IsDBNull(SchoolNameIndex))
            {
                school.SchoolName = reader.GetString(SchoolNameIndex);
            }

            return school;
        }
    }

}
