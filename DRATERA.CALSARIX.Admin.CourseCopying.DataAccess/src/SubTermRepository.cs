using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Repository for sub-terms; every SqlException raised by a lookup is turned into a repository
    /// exception by HandleSqlException, so callers never see the raw SqlException.
    /// </summary>
    public class SubTermRepository : Repository<SubTerm>
    {
        private string databaseName;

        public SubTermRepository(string databaseName) : base(databaseName) 
        {
            this.databaseName = databaseName;
        }

        /// <summary>
        /// Gets all the SubTerms
        /// </summary>
        public List<SubTerm> GetAllFromSubTerm()
        {
            ISelectionFactory<NullableIdentity> theSelectionFactory = new GetAllFromSubTermSelectionFactory();

            try
            {
                NullableIdentity nullableIdentity = new NullableIdentity();
                return this.Find(theSelectionFactory, new GetAllFromSubTermFactory(), nullableIdentity);
            }
            catch (SqlException ex)
            {
                // HandleSqlException always throws, so the return below is never reached; it only
                // satisfies the compiler's need for a return value.
                this.HandleSqlException(ex, theSelectionFactory);
                return new List<SubTerm>();
            }
        }

        /// <summary>
        /// Get the SubTerm by SubTerm
        /// </summary>
        public SubTerm GetSubTermBySubTerm(string subTerm)
        {
            ISelectionFactory<string> theSelectionFactory = new GetSubTermBySubTermSelectionFactory();

            try
            {
                // FindOne is given a plain string as the identity, matching the
                // ISelectionFactory<string> type of the selection factory.
                return this.FindOne(theSelectionFactory, new GetSubTermBySubTermFactory(), subTerm);
            }
            catch (SqlException ex)
            {
                // Always throws; the empty SubTerm below is never returned to a caller.
                this.HandleSqlException(ex, theSelectionFactory);
                return new SubTerm();
            }
        }

        /// <summary>
        /// Gets all SubTerms by Term
        /// </summary>
        public List<SubTerm> GetSubTermByTerm(string term)
        {
            ISelectionFactory<string> theSelectionFactory = new GetSubTermByTermSelectionFactory();

            try
            {
                return this.Find(theSelectionFactory, new GetSubTermByTermFactory(), term);
            }
            catch (SqlException ex)
            {
                // Always throws; the empty list only satisfies the return type.
                this.HandleSqlException(ex, theSelectionFactory);
                return new List<SubTerm>();
            }
        }


        /// <summary>
        /// This methods examines a <paramref name="SqlException"/> with error number 50000 and based on state
        /// determines whether a concurrency violation occurred, which results in a ConcurrencyViolationException,
        /// or a validation error ocurred, which results in a RepositoryValidationException. A
        /// RepositoryFailureException is called for all other state values of 50000 errors.
        /// </summary>
        private void HandleSqlException(SqlException ex, IDbToBusinessEntityNameMapper mapper)
        {
            // Only error number 50000 with state 1 or 2 gets a specific exception; every other
            // number or state falls through to RepositoryFailureException.
            if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
            {
                switch (ex.State)
                {
                    case SQLServer.ErrorCodes.ValidationError:
                        // State 1 expects the first error message in the form "parameter:text",
                        // for example "Term:Required" gives parameter "Term" and text "Required".
                        // A message without a colon leaves message[1] out of range.
                        string[] message = ex.Errors[0].Message.Split(':');
                        // The mapper throws ArgumentException for any parameter name it does not
                        // know, and that replaces the validation exception.
                        throw new RepositoryValidationException(mapper.MapDbParameterToBusinessEntityProperty(message[0]), message[1], ex);

                    case SQLServer.ErrorCodes.ConcurrencyViolationError:
                        throw new ConcurrencyViolationException(ex.Message, ex);
                }
            }

            throw new RepositoryFailureException(ex);
        }
    }
}
