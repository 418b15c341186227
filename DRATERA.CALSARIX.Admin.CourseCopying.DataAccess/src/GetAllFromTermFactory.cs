/*
 * Builds a Term from one row, taking TermDescription and the column named Term, which lands in
 * TermName; NULL columns leave their properties untouched.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetAllFromTermFactory : IDomainObjectFactory<Term>
    {
        #region IDomainObjectFactory<Term> Members

        public Term Construct(IDataReader reader)
        {
            Term term = new Term();

            int descriptionColumnIndex = reader.GetOrdinal("TermDescription");
            if (!reader.IsDBNull(descriptionColumnIndex))
                term.TermDescription = reader.GetString(descriptionColumnIndex);

            // The column is called Term but fills TermName, so renaming either side must keep this
            // pairing.
            int termColumnIndex = reader.GetOrdinal("Term");
            if (!reader.IsDBNull(termColumnIndex))
                term.TermName = reader.GetString(termColumnIndex);

            return term;
        }

        #endregion
    }
}
