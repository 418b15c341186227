using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data.Oracle;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Repository for all data persistence logic pertaining to Courses.
    /// </summary>
    public class CourseRepository : Repository<Course>
    {
        /// <summary>
        /// The database name.
        /// </summary>
        private string databaseName;

        /// <summary>
        /// Initializes a new instance of the <see cref="CourseRepository"/> class.
        /// </summary>
        /// <param name="databaseName">Name of the database.</param>
        public CourseRepository(string databaseName)
            : base(databaseName)
        {
            // Kept alongside the base class copy, although no member shown reads it.
            this.databaseName = databaseName;
        }

        /// <summary>
        /// For fetching all the courses in the courses table.
        /// </summary>
        /// <returns>List of persistent Course objects.</returns>
        public List<Course> GetAllFromCourse()
        {
            // The factory is created outside the try block so that the catch can use it as the
            // name mapper.
            ISelectionFactory<NullableIdentity> selectionFactory = new GetAllFromCourseSelectionFactory();

            try
            {
                var nullableIdentity = new NullableIdentity();

                return Find(selectionFactory, new GetAllFromCourseFactory(), nullableIdentity);
            }
            catch (SqlException sqlExc)
            {                
                // HandleSqlException always throws, so the empty list returned below is never
                // reached.
                HandleSqlException(sqlExc, selectionFactory);

                return new List<Course>();
            }
        }
        
        /// <summary>
        /// Gets the course by course code.
        /// </summary>
        /// <param name="courseCode">The course code.</param>
        /// <returns>Course object.</returns>
        public Course GetCourseByCourseCode(string courseCode)
        {
            ISelectionFactory<string> selectionFactory = new GetCourseByCourseCodeSelectionFactory();

            try
            {
                return FindOne<string>(selectionFactory, new GetCourseByCourseCodeFactory(), courseCode);
            }
            catch (SqlException sqlExc)
            {
                HandleSqlException(sqlExc, selectionFactory);

                // Never reached, because HandleSqlException always throws; the return exists only
                // so the method compiles.
                return new Course();
            }
        }

        /// <summary>
        /// Gets the course by term, subTerm and School.
        /// </summary>
        /// <param name="term">term.</param>
        /// <param name="subTerm">subterm.</param>
        /// <param name="schoolName">schoolName.</param>
        /// <returns>List of persistent Courses  objects.</returns>
        public List<Course> GetCourseByTermSubTermSchool(string term, string subTerm, string schoolName)
        {
            ISelectionFactory<GetCourseByTermSubTermSchoolIdentity> selectionFactory =
                new GetCourseByTermSubTermSchoolSelectionFactory();

            try
            {
                // The term, subTerm and school name go to the selection factory unchanged; null
                // values are not checked here.
                var getCourseByTermSubTermSchoolIdentity = new GetCourseByTermSubTermSchoolIdentity(term, subTerm, schoolName);

                return Find(selectionFactory, new GetCourseByTermSubTermSchoolFactory(), getCourseByTermSubTermSchoolIdentity);
            }
            catch (SqlException sqlExc)
            {
                HandleSqlException(sqlExc, selectionFactory);

                return new List<Course>();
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
                // For error 50000, state 1 means a field validation error and state 2 means a
                // concurrency conflict. Any other state falls through to a generic failure.
                switch (ex.State)
                {
                    case SQLServer.ErrorCodes.ValidationError:
                        // The first error should probably be sufficient context ...
                        var errorMessage = ex.Errors[0].Message;
                        // The message must have the form "parameter:text", for example
                        // "termID:must be positive". Without a colon, errorMessageParts[1] throws
                        // IndexOutOfRangeException instead.
                        string[] errorMessageParts = errorMessage.Split(new char[] { ':' });
                        // A parameter name the mapper does not know throws ArgumentException,
                        // which replaces the validation exception.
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
