/*
 * Turns one data-reader row into a Batch, copying only the BatchNumber column.
 */
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetBatchesFactory : IDomainObjectFactory<Batch>
    {
        /// <summary>
        /// Constructs a batch.
        /// </summary>
        /// <param name="reader">Data reader</param>
        /// <returns>batch</returns>
        public Batch Construct(IDataReader reader)
        {
            Batch batch = new Batch();
            int fieldOrdinal;

            // A NULL BatchNumber leaves the property at the Batch default, and a result set
            // without this column makes GetOrdinal fail.
            fieldOrdinal = reader.GetOrdinal("BatchNumber");
            if (!reader.IsDBNull(fieldOrdinal)) { batch.BatchNumber = reader.GetString(fieldOrdinal); }


            return batch;
        }
    }
}
