/*
 * Declares the data-access contract for course copying. It reads, inserts and updates master
 * courses and eCollege terms, and lists source nodes, Banner courses, terms, sub-terms and
 * schools. It also links a master course to a Banner course code, issues batch numbers, and stores
 * and reads copy history by batch. Master courses and terms are addressed by int ID, and Banner
 * data by string codes.
 */
using System.Collections.Generic;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Interface
{
    public interface ICourseCopyService
    {
        IList<MasterCourse> GetAllMasterCourses(bool getBannerCourses);
        IList<MasterCourse> GetAllActiveMasterCourses(bool getBannerCourses);
        MasterCourse GetMasterCourse(int MasterCourseID);
        void InsertMasterCourse(MasterCourse masterCourse);
        void UpdateMasterCourse(MasterCourse masterCourse);

        IList<SourceNode> GetAllSourceNodes();

        IList<ECollegeTerm> GetAllECollegeTerms();
        IList<ECollegeTerm> GetAllActiveECollegeTerms();
        ECollegeTerm GetECollegeTerm(int TermID);
        void InsertECollegeTerm(ECollegeTerm ecollegeTerm);
        void UpdateECollegeTerm(ECollegeTerm ecollegeTerm);

        IList<Course> GetAllBannerCourses();
        Course GetBannerCourse(string courseCode);
        void MapMasterCourseBannerCourse(int masterCourseID, string bannerCourseCode);
        IList<Course> GetBannerCoursesByTermSubTermSchool(string term, string subTerm, string schoolName);
        /// <summary>
        /// Overload of GetBannerCourse that narrows the lookup by sub-term and term as well as by
        /// course code; the parameters come in the order code, subTerm, term.
        /// </summary>
        Course GetBannerCourse(string courseCode, string subTerm, string term);

        IList<Term> GetAllTerms();
        IList<SubTerm> GetSubTermsByTerm(string term);
        IList<School> GetSchools();

        string GetNextBatchNumber();
        IList<Batch> GetBatches();
        void InsertCopyHistory(CopyHistory copyHistory);
        IList<CopyHistory> GetCopyHistoryByBatchNumber(string batchNumber);

        List<Course> GetNewSections();
    }
}
