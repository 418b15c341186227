using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Repository for eCollege terms.  This Repository exposes all methods that can be performed on objects of the ECollegeTerm type.
    /// </summary>
    /// <remarks>
    /// Most methods in this repository are implemented via calls to generic helper classes that perform the real work.
    /// </remarks>
    public class ECollegeTermRepository : Repository<ECollegeTerm>
    {
        /// <summary>
        /// Hands the database name to the base repository and keeps a copy; the copy is not read
        /// anywhere in this class.
        /// </summary>
        private string databaseName;

        #region ECollegeTermRepository Constructors

        /// <summary>
        /// Constructs a new ECollegeTermRepository.
        /// </summary>
        /// <param name="databaseName">The name of the database to which the new instance is to connect.</param>
        public ECollegeTermRepository(string databaseName)
            : base(databaseName)
        {
            this.databaseName = databaseName;
        }

        #endregion ECollegeTermRepository Constructors

        #region ECollegeTerm Methods

        /// <summary>
        /// Returns every online-campus term. A SqlException is always converted by
        /// HandleSqlException, which never returns normally, so the empty list after the catch only
        /// satisfies the compiler.
        /// </summary>
        public List<ECollegeTerm> GetAllFromECollegeTerm()
        {
            ISelectionFactory<NullableIdentity> selectionFactory = new GetAllFromECollegeTermSelectionFactory();

            try
            {
                //
                // An empty identity means no filters for criteria, so all objects are returned
                //
                NullableIdentity nullableIdentity = new NullableIdentity();
                return this.Find<NullableIdentity>(selectionFactory, new GetAllFromECollegeTermFactory(), nullableIdentity);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex, selectionFactory);
            }

            return new List<ECollegeTerm>();
        }

        /// <summary>
        /// Same as GetAllFromECollegeTerm but uses the active-only query and row factory.
        /// </summary>
        public List<ECollegeTerm> GetAllActiveECollegeTerm()
        {
            ISelectionFactory<NullableIdentity> selectionFactory = new GetAllActiveECollegeTermSelectionFactory();

            try
            {
                //
                // An empty identity means no filters for criteria, so all objects are returned
                //
                NullableIdentity nullableIdentity = new NullableIdentity();
                return this.Find<NullableIdentity>(selectionFactory, new GetAllActiveECollegeTermFactory(), nullableIdentity);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex, selectionFactory);
            }

            return new List<ECollegeTerm>();
        }

        /// <summary>
        /// Returns the term with the given ID. Because HandleSqlException always throws, the new
        /// ECollegeTerm after the catch is never actually returned.
        /// </summary>
        public ECollegeTerm GetECollegeTermByTermID(int termID)
        {
            ISelectionFactory<int> selectionFactory = new GetECollegeTermByTermIDSelectionFactory();

            try
            {
                return this.FindOne<int>(selectionFactory, new GetECollegeTermByTermIDFactory(), termID);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex, selectionFactory);
            }

            return new ECollegeTerm();
        }

        /// <summary>
        /// Inserts the term; any SqlException is rethrown as a repository exception mapped through
        /// the insert factory.
        /// </summary>
        public void Add(ECollegeTerm eCollegeTerm)
        {
            ECollegeTermInsertFactory insertFactory = new ECollegeTermInsertFactory();
            try
            {
                this.Add(insertFactory, eCollegeTerm);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex, insertFactory);
            }
        }

        /// <summary>
        /// Updates the term; a SqlException is rethrown as a repository exception mapped through
        /// the update factory.
        /// </summary>
        public void Save(ECollegeTerm eCollegeTerm)
        {
            ECollegeTermUpdateFactory updateFactory = new ECollegeTermUpdateFactory();

            try
            {
                this.Save(updateFactory, eCollegeTerm);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex, updateFactory);
            }
        }

        #endregion ECollegeTerm Methods

        #region ECollegeTerm Helpers

        /// <summary>
        /// Turns a SqlException into a repository exception and always throws. Error number 50000
        /// is the number SQL Server gives to errors raised with a custom message, and the error
        /// State byte selects which exception type to raise.
        /// </summary>
        private void HandleSqlException(SqlException ex, IDbToBusinessEntityNameMapper mapper)
        {
            if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
            {
                //
                // Based on the type of failure, we can pass back a suitable exception message
                // to the client.
                //
                string[] parts;
                char[] separator = { ':' };
                
                switch (ex.State)
                {
                    case ((byte)DataAccessFailureType.ConcurrencyViolation):
                        throw new ConcurrencyViolationException(ex.Message, ex);

                    case ((byte)DataAccessFailureType.ValidationError):
                        // A validation message is expected as "parameterName:description". The
                        // first part is mapped to an entity property name; if there is no colon,
                        // parts[1] throws IndexOutOfRangeException instead.
                        string m = ex.Errors[0].Message;
                        parts = m.Split(separator);
                        throw new RepositoryValidationException(
                            mapper.MapDbParameterToBusinessEntityProperty(parts[0]), parts[1], ex);

                }
            }

            //
            // Any unexpected sql error exception is raised back to the client side as a generic problem
            //
            throw new RepositoryFailureException(ex);
        }

        #endregion ECollegeTerm Helpers
    }
}
