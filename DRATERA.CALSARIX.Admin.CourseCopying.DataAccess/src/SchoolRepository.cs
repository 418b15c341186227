using System;
using System.Collections.Generic;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Repository for all data persistence logic pertaining to Schools.
    /// </summary>
    public class SchoolRepository : Repository<School>
    {
        /// <summary>
        /// The database name.
        /// </summary>
        private string databaseName;

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolRepository"/> class.
        /// </summary>
        /// <param name="databaseName">Name of the database.</param>
        public SchoolRepository(string databaseName)
            : base(databaseName)
        {
            // Kept alongside the base class copy, although no member in this class reads it.
            this.databaseName = databaseName;
        }

        /// <summary>
        /// For fetching schools.
        /// </summary>
        /// <returns>List of persistent School objects.</returns>
        public List<School> GetSchools()
        {
            ISelectionFactory<NullableIdentity> selectionFactory = new GetSchoolsSelectionFactory();

            try
            {
                var nullableIdentity = new NullableIdentity();

                return Find(selectionFactory, new GetSchoolsFactory(), nullableIdentity);
            }
            catch (SqlException sqlExc)
            {
                // This call always throws, so the empty list below is never returned.
                HandleSqlException(sqlExc, selectionFactory);

                return new List<School>();
            }
        }

        /// <summary>
        /// Handles the SQL exception.
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <param name="mapper">The mapper.</param>
        private void HandleSqlException(SqlException ex, IDbToBusinessEntityNameMapper mapper)
        {
            // If the application error ...
            if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
            {
                // Error 50000 with state 1 is a validation error and state 2 is a concurrency
                // conflict; everything else becomes a RepositoryFailureException.
                switch (ex.State)
                {
                    case SQLServer.ErrorCodes.ValidationError:
                        // The first error should probably be sufficient context ...
                        var errorMessage = ex.Errors[0].Message;
                        // The message must contain a colon, or indexing errorMessageParts[1]
                        // throws before the validation exception is built.
                        string[] errorMessageParts = errorMessage.Split(new char[] { ':' });
                        // GetSchoolsSelectionFactory rejects every parameter name, so a state 1
                        // error from this call throws ArgumentException instead.
                        throw new RepositoryValidationException(mapper.MapDbParameterToBusinessEntityProperty(errorMessageParts[0]), errorMessageParts[1], ex);
                    case SQLServer.ErrorCodes.ConcurrencyViolationError:
                        throw new ConcurrencyViolationException(ex.Message, ex);
                }
            }

            // Otherwise bubble it up as generic failure.
            throw new RepositoryFailureException(ex);
        }
    }
}
