/*
 * Reads and writes master courses through the generic Repository. Each query pairs a selection
 * factory that builds the command with a row factory that reads the rows.
 * GetMasterCourseByMasterCourseID also queries a BannerCourseStubRepository on the same database
 * for the Banner course codes mapped to the master course, and attaches them as Course stubs.
 */
using System.Collections.Generic;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Repository for master courses.
    /// </summary>
    public class MasterCourseRepository : Repository<MasterCourse>
    {
        /// <summary>
        /// Kept so the lookup can open a BannerCourseStubRepository on the same named database.
        /// </summary>
        private string databaseName;

        public MasterCourseRepository(string databaseName)
            : base(databaseName)
        {
            this.databaseName = databaseName;
        }

        public List<MasterCourse> GetAllFromMasterCourse()
        {
            return this.Find(new GetAllFromMasterCourseSelectionFactory(), new GetAllFromMasterCourseFactory(), new NullableIdentity());
        }

        public List<MasterCourse> GetAllActiveFromMasterCourse()
        {
            return this.Find(new GetAllActiveFromMasterCourseSelectionFactory(), new GetAllActiveFromMasterCourseFactory(), new NullableIdentity());
        }

        /// <summary>
        /// The master course with the codes of the Banner courses mapped to it.
        /// </summary>
        public MasterCourse GetMasterCourseByMasterCourseID(int masterCourseID)
        {
            // Reuses the all-rows row factory, so the single row is read as in
            // GetAllFromMasterCourse. The result is null when no row matches.
            MasterCourse masterCourse = this.FindOne(new GetMasterCourseByMasterCourseIDSelectionFactory(), new GetAllFromMasterCourseFactory(), masterCourseID);
            if (masterCourse != null)
            {
                // The second query runs only when the master course exists. Each stub becomes a
                // Course holding just its code, with no title or sections.
                foreach (BannerCourseStub stub in new BannerCourseStubRepository(this.databaseName).GetMasterCourseBannerCourseByMasterCourseID(masterCourseID))
                {
                    masterCourse.BannerCourses.Add(new Course { CourseCode = stub.BannerCourseCode });
                }
            }
            return masterCourse;
        }

        public void Add(MasterCourse masterCourse)
        {
            // The base Add also calls SetNewID on the insert factory after the insert has run.
            this.Add(new MasterCourseInsertFactory(), masterCourse);
        }

        public void Save(MasterCourse masterCourse)
        {
            this.Save(new MasterCourseUpdateFactory(), masterCourse);
        }
    }
}
