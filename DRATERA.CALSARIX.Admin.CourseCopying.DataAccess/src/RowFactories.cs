namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    // Row factories of queries that return the same columns as another query.
    internal class GetAllFromECollegeTermFactory : GetAllActiveECollegeTermFactory
    {
    }

    internal class GetCourseByTermSubTermSchoolFactory : GetAllFromCourseFactory
    {
    }

    internal class GetCopyHistoryByBatchNumberFactory : GetAllFromCopyHistoryFactory
    {
    }
}
