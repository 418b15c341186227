/*
 * Gives read access to SourceNode records through the generic Repository base. One query returns
 * all nodes, and the other returns a single node by its node value. Both wrap the base Find or
 * FindOne call and send any SqlException to HandleSqlException. That method always throws, so the
 * empty results returned after each catch are never reached at runtime.
 */
using System;
using System.Collections.Generic;
using BusinessEntities = DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data.SqlClient;
using System.Data.Common;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    public class SourceNodeRepository : Repository<BusinessEntities.SourceNode>
    {
        private string databaseName;
        
        public SourceNodeRepository(string databaseName) : base(databaseName)
        {
            this.databaseName = databaseName;
        }
        
        public List<BusinessEntities.SourceNode> GetAllFromSourceNode()
        {
            ISelectionFactory<NullableIdentity> selectionFactory = new GetAllFromSourceNodeSelectionFactory();
            try
            {
                // An empty NullableIdentity is passed as the key because Find requires one, even
                // though this query has no inputs.
                NullableIdentity key =
                new NullableIdentity();
                return this.Find<NullableIdentity>(selectionFactory, new GetAllFromSourceNodeFactory(), key);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
            }
            
            return new List<BusinessEntities.SourceNode>();
        }
        
        public BusinessEntities.SourceNode GetSourceNodeByNode(string node)
        {
            ISelectionFactory<string> selectionFactory = new GetSourceNodeByNodeSelectionFactory();
            try
            {
                return this.FindOne<string>(selectionFactory, new GetSourceNodeByNodeFactory(), node);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
            }
            
            return new BusinessEntities.SourceNode();
        }
        
        /// <summary>
        /// Translates errors the same way as CopyHistoryRepository. A user-raised error in the
        /// validation state becomes RepositoryValidationException, named through the mapper. The
        /// concurrency state becomes ConcurrencyViolationException, and anything else becomes
        /// RepositoryFailureException.
        /// </summary>
        private void HandleSqlException(SqlException ex, IDbToBusinessEntityNameMapper mapper)
        {
            if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
            {
                switch (ex.State)
                {
                    case SQLServer.ErrorCodes.ValidationError:
                        // The message must contain a colon, and the text before it is what gets
                        // mapped. With GetSourceNodeByNodeSelectionFactory, only "node" avoids an
                        // ArgumentException.
                        string[] parts = ex.Errors[0].Message.Split(':');
                        throw new RepositoryValidationException(mapper.MapDbParameterToBusinessEntityProperty(parts[0]), parts[1], ex);
                    case SQLServer.ErrorCodes.ConcurrencyViolationError:
                        throw new ConcurrencyViolationException(ex.Message, ex);
                }
            }
            
            throw new RepositoryFailureException(ex);
        }
    }
}
