using System;
using System.Linq;
using System.Text;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// SourceNode Domain Object Factory.
    /// </summary>
    internal class GetSourceNodeByNodeFactory : IDomainObjectFactory<SourceNode>
    {
        /// <summary>
        /// Constructs SourceNode from IDataReader.
        /// </summary>
        /// <param name="reader">IDataReader.</param>
        /// <returns>SourceNode.</returns>
        public SourceNode Construct(IDataReader reader)
        {
            // Only the Node column is read; a NULL leaves Node unset.
            SourceNode sourceNode = new SourceNode();

            // Get Node column ordinal.
            int nodeColumnOrdinal = reader.GetOrdinal("Node");
            
            if (!reader.IsDBNull(nodeColumnOrdinal))
            {
                sourceNode.Node = reader.GetString(nodeColumnOrdinal);
            }
                        
            return sourceNode;
        }
    }
}
