/*
 * Gives the business layer typed reads, inserts, updates and deletes of CopyHistory records on top
 * of the generic Repository base. Each public method pairs a selection, insert, update or delete
 * factory with a key and calls the matching base method. Any SqlException goes to
 * HandleSqlException, which always throws a repository-level exception in its place. The factory
 * doubles as the name mapper, so validation errors come back naming CopyHistory properties rather
 * than procedure parameters.
 */
using System;
using System.Collections.Generic;
using BusinessEntities = DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data.SqlClient;
using System.Data.Common;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    public class CopyHistoryRepository : Repository<BusinessEntities.CopyHistory>
    {
        private string databaseName;
        
        public CopyHistoryRepository(string databaseName) : base(databaseName)
        {
            this.databaseName = databaseName;
        }
        
        /// <summary>
        /// Queries through a parameterless selection factory and returns the single CopyHistory
        /// that FindOne builds. An empty NullableIdentity is passed as the key because FindOne
        /// requires a key argument even for a query with no inputs.
        /// </summary>
        public BusinessEntities.CopyHistory GetLatestBatchNumber()
        {
            ISelectionFactory<NullableIdentity> selectionFactory = new GetLatestBatchNumberSelectionFactory();
            try
            {
                NullableIdentity key =
                new NullableIdentity();
                return this.FindOne<NullableIdentity>(selectionFactory, new GetLatestBatchNumberFactory(), key);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
            }
            
            // This line is never reached at runtime, because HandleSqlException throws on every
            // path. The compiler cannot see that, so a return is still required after the catch.
            return new BusinessEntities.CopyHistory();
        }
        
        public List<BusinessEntities.CopyHistory> GetAllFromCopyHistory()
        {
            ISelectionFactory<NullableIdentity> selectionFactory = new GetAllFromCopyHistorySelectionFactory();
            try
            {
                NullableIdentity key =
                new NullableIdentity();
                return this.Find<NullableIdentity>(selectionFactory, new GetAllFromCopyHistoryFactory(), key);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
            }
            
            return new List<BusinessEntities.CopyHistory>();
        }
        
        public BusinessEntities.CopyHistory GetCopyHistoryByCopyHistoryID(int copyHistoryID)
        {
            ISelectionFactory<int> selectionFactory = new GetCopyHistoryByCopyHistoryIDSelectionFactory();
            try
            {
                return this.FindOne<int>(selectionFactory, new GetCopyHistoryByCopyHistoryIDFactory(), copyHistoryID);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
            }
            
            return new BusinessEntities.CopyHistory();
        }
        
        public List<BusinessEntities.CopyHistory> GetCopyHistoryByCourseTermSubTerm(string courseCode, string subTerm, string term)
        {
            ISelectionFactory<GetCopyHistoryByCourseTermSubTermIdentity> selectionFactory = new GetCopyHistoryByCourseTermSubTermSelectionFactory();
            try
            {
                // The identity receives courseCode, subTerm and term in the same order the method
                // takes them.
                GetCopyHistoryByCourseTermSubTermIdentity key =
                    new GetCopyHistoryByCourseTermSubTermIdentity(courseCode,subTerm,term);
                return this.Find<GetCopyHistoryByCourseTermSubTermIdentity>(selectionFactory, new GetCopyHistoryByCourseTermSubTermFactory(), key);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
            }
            
            return new List<BusinessEntities.CopyHistory>();
        }
        
        public List<BusinessEntities.CopyHistory> GetCopyHistoryByBatchNumber(string batchNumber)
        {
            ISelectionFactory<string> selectionFactory = new GetCopyHistoryByBatchNumberSelectionFactory();
            try
            {
                return this.Find<string>(selectionFactory, new GetCopyHistoryByBatchNumberFactory(), batchNumber);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
            }
            
            return new List<BusinessEntities.CopyHistory>();
        }
        
        public void Add(BusinessEntities.CopyHistory copyHistory)
        {
            CopyHistoryInsertFactory insertFactory = new CopyHistoryInsertFactory();
            try
            {
                // The insert factory is also passed to HandleSqlException, so a validation error
                // on any insert parameter is reported under its CopyHistory property name.
                Add(insertFactory, copyHistory);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, insertFactory);
            }
        }
        
        public void Remove(int copyHistoryID)
        {
            IDeleteFactory<int> deleteFactory = 
                new CopyHistoryDeleteFactory();
            try
            {
                Remove<int>(deleteFactory, copyHistoryID);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, deleteFactory);
            }
        }
        
        public void Save(BusinessEntities.CopyHistory copyHistory)
        {
            CopyHistoryUpdateFactory updateFactory = new CopyHistoryUpdateFactory();
            try
            {
                Save(updateFactory, copyHistory);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex, updateFactory);
            }
        }

        /// <summary>
        /// Checks ex.Number first: only the user-raised error number goes on to the State switch.
        /// There, the validation state becomes RepositoryValidationException and the concurrency
        /// state becomes ConcurrencyViolationException. Every other error, including other states
        /// of a user-raised error, becomes RepositoryFailureException.
        /// </summary>
        private void HandleSqlException(SqlException ex, IDbToBusinessEntityNameMapper mapper)
        {
            if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
            {
                switch (ex.State)
                {
                    case SQLServer.ErrorCodes.ValidationError:
                        // Only Errors[0] is read, and its message must have the form
                        // parameterName:text. For example, "batchNumber:required" yields property
                        // BatchNumber and text "required". A message with no colon makes parts[1]
                        // throw IndexOutOfRangeException. Text after a second colon is dropped.
                        string[] parts = ex.Errors[0].Message.Split(':');
                        // If the mapper does not know the name, its ArgumentException escapes
                        // instead of the validation exception.
                        throw new RepositoryValidationException(mapper.MapDbParameterToBusinessEntityProperty(parts[0]), parts[1], ex);
                    case SQLServer.ErrorCodes.ConcurrencyViolationError:
                        throw new ConcurrencyViolationException(ex.Message, ex);
                }
            }
            
            throw new RepositoryFailureException(ex);
        }
    }
}
