/*
 * Carries a banner course code and a master course ID together as one key object, so repository
 * calls that take a single identity value can receive both.
 */
using BusinessEntities = DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class DeleteMasterCourseBannerCourseIdentity
    {
        private string bannerCourseCodeField;
    
        private int masterCourseIDField;
    
        /// <summary>
        /// Both values are stored as given, with no checks; a null code stays null.
        /// </summary>
        public DeleteMasterCourseBannerCourseIdentity(string bannerCourseCode, int masterCourseID)
        {
            this.bannerCourseCodeField = bannerCourseCode;
            this.masterCourseIDField = masterCourseID;
        }
        
        public string BannerCourseCode
        {
            get {return this.bannerCourseCodeField;}
            set {this.bannerCourseCodeField = value;}
        }

        public int MasterCourseID
        {
            get {return this.masterCourseIDField;}
            set {this.masterCourseIDField = value;}
        }
    }

}
