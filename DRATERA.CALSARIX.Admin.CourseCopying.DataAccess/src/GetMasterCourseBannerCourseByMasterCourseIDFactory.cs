/*
 * Maps one reader row to a BannerCourseStub holding a master course ID and a banner course code,
 * the same pair that DeleteMasterCourseBannerCourseIdentity carries.
 */
using System.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    //Constructs a BusinessEntities.BannerCourseStub object.
    internal class GetMasterCourseBannerCourseByMasterCourseIDFactory
        : IDomainObjectFactory<BannerCourseStub>
    {
        //Construct returns fully initialized BannerCourseStub object
        public BannerCourseStub Construct(IDataReader reader)
        {
            BannerCourseStub bannerCourse = new BannerCourseStub();

            // Both columns must exist in the result set. A NULL in either one leaves that property
            // at the stub's initial value.
            int MasterCourseIDIndex = reader.GetOrdinal("MasterCourseID");
            if (!reader.IsDBNull(MasterCourseIDIndex))
            {
                bannerCourse.MasterCourseID = reader.GetInt32(MasterCourseIDIndex);
            }

            int BannerCourseCodeIndex = reader.GetOrdinal("BannerCourseCode");
            if (!reader.IsDBNull(BannerCourseCodeIndex))
            {
                bannerCourse.BannerCourseCode = reader.GetString(BannerCourseCodeIndex);
            }

            return bannerCourse;
        }
    }

}
