/*
 * Reads the same two columns into SubTerm as GetAllFromSubTermFactory does. "SubTerm" maps to
 * SubTermName, null values are skipped, and missing columns throw.
 */
using System.Data;

using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    class GetSubTermByTermFactory : IDomainObjectFactory<SubTerm>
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
