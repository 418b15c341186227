/*
 * Turns the reader's current row into a SourceNode, copying the "Node" column only when it is not
 * null. The column must exist, or GetOrdinal throws.
 */
using System.Data;

using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    class GetAllFromSourceNodeFactory : IDomainObjectFactory<SourceNode>
    {
        #region Service Implementations

        public SourceNode Construct(IDataReader reader)
        {
            SourceNode sourceNode = new SourceNode();
            int i;
            #region Populate DomainObject
            i = reader.GetOrdinal("Node");
            if (!reader.IsDBNull(i))
                sourceNode.Node = reader.GetString(i);
                #endregion

            return sourceNode;
        }
        #endregion
    }
}
