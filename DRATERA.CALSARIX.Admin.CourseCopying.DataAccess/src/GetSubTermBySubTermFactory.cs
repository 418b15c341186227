/*
 * Turns the current row of a data reader into a SubTerm, copying the SubTermDescription and
 * SubTerm columns when they are not null.
 */
using System;
using System.Linq;
using System.Text;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// SubTerm Domain Object Factory.
    /// </summary>
    internal class GetSubTermBySubTermFactory : IDomainObjectFactory<SubTerm>
    {
        /// <summary>
        /// Constructs SubTerm from IDataReader.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        /// <returns>SubTerm.</returns>
        public SubTerm Construct(IDataReader reader)
        {
            SubTerm subTerm = new SubTerm();

            // Get Description column ordinal.
            int descriptionColumnOrdinal = reader.GetOrdinal("SubTermDescription");

            if (!reader.IsDBNull(descriptionColumnOrdinal))
            {
                subTerm.SubTermDescription = reader.GetString(descriptionColumnOrdinal);
            }

            // Get SubTerm column ordinal.
            int subTermColumnOrdinal = reader.GetOrdinal("SubTerm");

            // The SubTerm column fills the SubTermName property; there is no property called
            // SubTerm.
            if (!reader.IsDBNull(subTermColumnOrdinal))
            {
                subTerm.SubTermName = reader.GetString(subTermColumnOrdinal);
            }            

            // A null in either column leaves that property at its initial value, but both columns
            // must exist or GetOrdinal throws.
            return subTerm;
        }
    }
}
