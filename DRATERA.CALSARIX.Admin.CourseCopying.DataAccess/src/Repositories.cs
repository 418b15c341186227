/*
 * Three thin repositories over the generic Repository, for terms, sections and batches. Each
 * method names the selection factory that builds its query and the row factory that reads its
 * rows. Only GetTermByTerm filters, by the term string.
 */
using System.Collections.Generic;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Repository for Banner terms.
    /// </summary>
    public class TermRepository : Repository<Term>
    {
        public TermRepository(string databaseName)
            : base(databaseName)
        {
        }

        public List<Term> GetAllFromTerm()
        {
            return this.Find(new GetAllFromTermSelectionFactory(), new GetAllFromTermFactory(), new NullableIdentity());
        }

        public Term GetTermByTerm(string term)
        {
            // The term string is passed as the identity to the selection factory. The first
            // matching Term is returned, or null when none matches.
            return this.FindOne(new GetTermByTermSelectionFactory(), new GetAllFromTermFactory(), term);
        }
    }

    /// <summary>
    /// Repository for Banner sections.
    /// </summary>
    public class SectionRepository : Repository<Section>
    {
        public SectionRepository(string databaseName)
            : base(databaseName)
        {
        }

        public List<Section> GetAllFromSection()
        {
            return this.Find(new GetAllFromSectionSelectionFactory(), new GetAllFromSectionFactory(), new NullableIdentity());
        }
    }

    /// <summary>
    /// Repository for the batch numbers of the copy history.
    /// </summary>
    public class BatchRepository : Repository<Batch>
    {
        public BatchRepository(string databaseName)
            : base(databaseName)
        {
        }

        public List<Batch> GetBatches()
        {
            // Each returned Batch carries only a BatchNumber.
            return this.Find(new GetBatchesSelectionFactory(), new GetBatchesFactory(), new NullableIdentity());
        }
    }
}
