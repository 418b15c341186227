/*
 * Turns the reader's current row into a SubTerm. The "SubTerm" column goes into SubTermName, and
 * null columns are skipped. Both columns must be present in the result set.
 */
using System.Data;

using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    class GetAllFromSubTermFactory : IDomainObjectFactory<SubTerm>
    {
        #region Service Implementations

        public SubTerm Construct(IDataReader reader)
        {
            SubTerm subTerm = new SubTerm();
            int i;
            #region Populate DomainObject
            i = reader.GetOrdinal("SubTermDescription");
			if (!reader.IsDBNull(i)) 
				subTerm.SubTermDescription = reader.GetString(i);
			i = reader.GetOrdinal("SubTerm");
			if (!reader.IsDBNull(i)) 
				subTerm.SubTermName = reader.GetString(i);
            #endregion

            return subTerm;
        }
        #endregion
    }
}
