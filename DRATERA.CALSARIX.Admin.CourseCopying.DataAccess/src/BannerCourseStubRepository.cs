/*
 * Reads, inserts and deletes BannerCourseStub rows through the generic Repository base, which is
 * constructed with the given database name. Each public method creates a factory that builds the
 * database command and passes it to the base Find, Add or Remove call. On a SqlException the same
 * factory goes to HandleSqlException as a name mapper. HandleSqlException turns the error into one
 * of three repository exceptions, so callers get those instead of a raw SqlException.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    public class BannerCourseStubRepository : Repository<BannerCourseStub>
    {
        private string databaseName;

        public BannerCourseStubRepository(string databaseName) : base(databaseName) 
        {
            this.databaseName = databaseName;
        }

        /// <summary>
        /// Gets a list of MasterCourseBannerCourse for a specific MasterCourseID.
        /// </summary>
        /// <param name="masterCourseID">MasterCourseID</param>
        /// <returns>Configured items</returns>
        public List<BannerCourseStub> GetMasterCourseBannerCourseByMasterCourseID(int masterCourseID)
        {
            // Created before the try so the catch block can pass this same object to
            // HandleSqlException for parameter-name mapping.
            ISelectionFactory<int> theSelectionFactory = new GetMasterCourseBannerCourseByMasterCourseIDSelectionFactory();

            try
            {
                return this.Find(theSelectionFactory, new GetMasterCourseBannerCourseByMasterCourseIDFactory(), masterCourseID);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex, theSelectionFactory);
                return new List<BannerCourseStub>();
            }
        }

        public void Add(BannerCourseStub bannerCourseStub)
        {
            BannerCourseStubInsertFactory theInsertFactory = new BannerCourseStubInsertFactory();

            try
            {
                this.Add(theInsertFactory, bannerCourseStub);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex, theInsertFactory);
            }
        }

        public void Remove(string bannerCourseCode, int masterCourseID)
        {
            IDeleteFactory<DeleteMasterCourseBannerCourseIdentity> theDeleteFactory = new BannerCourseStubDeleteFactory();

            try
            {
                // Both keys go to the delete factory as a single identity object.
                DeleteMasterCourseBannerCourseIdentity deleteMasterCourseBannerCourseIdentity = new DeleteMasterCourseBannerCourseIdentity(bannerCourseCode, masterCourseID);
                this.Remove(theDeleteFactory, deleteMasterCourseBannerCourseIdentity);
            }
            catch (SqlException ex)
            {
                this.HandleSqlException(ex, theDeleteFactory);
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
            // Every path through this method ends in a throw. Only a user-raised error with one of
            // the two listed states gets a specific exception; anything else becomes a
            // RepositoryFailureException wrapping the original.
            if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
            {
                switch (ex.State)
                {
                    case SQLServer.ErrorCodes.ValidationError:
                        // A validation error is expected to read as 'parameter:text'. The piece
                        // before the colon is turned into a property name by the factory passed as
                        // mapper, and the piece after it becomes the validation message.
                        string[] message = ex.Errors[0].Message.Split(':');
                        throw new RepositoryValidationException(mapper.MapDbParameterToBusinessEntityProperty(message[0]), message[1], ex);

                    case SQLServer.ErrorCodes.ConcurrencyViolationError:
                        throw new ConcurrencyViolationException(ex.Message, ex);
                }
            }

            throw new RepositoryFailureException(ex);
        }
    }
}
