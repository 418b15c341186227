/*
 * Presenter for the master courses page. Loading the view pushes the controller's master course
 * list, requested with false, into the view. The handlers fetch, insert or update a master course
 * through the controller and then redirect back to MasterCourses.aspx. Updates also use session
 * state to carry a deactivation warning over to the next page load.
 */
using System.Web;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public class MasterCoursesPresenter : Presenter<IMasterCourses>
    {
        private CourseCopyingController _controller;

        public MasterCoursesPresenter([CreateNew] CourseCopyingController controller)
        {
            _controller = controller;
        }

        public override void OnViewLoaded()
        {
            View.MasterCourses = _controller.GetAllMasterCourses(false);
        }

        public override void OnViewInitialized()
        {
        }

        public void OnGetMasterCourse(int masterCourseID)
        {
            View.masterCourse = _controller.GetMasterCourse(masterCourseID);
        }

        public void OnInsertMasterCourse(MasterCourse masterCourse)
        {
            _controller.InsertMasterCourse(masterCourse);
            _controller.Redirect("MasterCourses.aspx");
        }

        public void OnUpdateMasterCourse(MasterCourse masterCourse)
        {
            // Reads the stored course before the update, so its mapped Banner courses reflect the
            // state before saving. Session OldIsActive must already hold a bool, because unboxing
            // a missing entry throws.
            MasterCourse existingCourse = GetMasterCourse(masterCourse.MasterCourseID);
            bool oldIsActive = (bool)HttpContext.Current.Session["OldIsActive"];

            // This is the warning case: the course was active, is now being made inactive, and
            // still has at least one mapped Banner course. E.g. old true, new false, with two
            // mappings stores its display code and title.
            if (!masterCourse.IsActive && oldIsActive && existingCourse.BannerCourses != null && existingCourse.BannerCourses.Count > 0)
            {
                HttpContext.Current.Session["MasterCourseDisplayCode"] = masterCourse.CourseDisplayCode;
                HttpContext.Current.Session["MasterCourseTitle"] = masterCourse.CourseTitle;
            }
            else
            {
                HttpContext.Current.Session["MasterCourseDisplayCode"] = string.Empty;
                HttpContext.Current.Session["MasterCourseTitle"] = string.Empty;
            }

            _controller.UpdateMasterCourse(masterCourse);

            // The DisplayCode and Title keys only hand values over. When they are set, they are
            // copied to the warning keys for the redirected page and then cleared, so the warning
            // keys are written only in the deactivation case.
            if (HttpContext.Current.Session["MasterCourseDisplayCode"] != null && HttpContext.Current.Session["MasterCourseDisplayCode"].ToString() != "")
            {
                HttpContext.Current.Session["MasterCourseWarningDisplayCode"] = HttpContext.Current.Session["MasterCourseDisplayCode"];
                HttpContext.Current.Session["MasterCourseWarningTitle"] = HttpContext.Current.Session["MasterCourseTitle"];
                HttpContext.Current.Session["MasterCourseDisplayCode"] = string.Empty;
                HttpContext.Current.Session["MasterCourseTitle"] = string.Empty;
            }

            _controller.Redirect("MasterCourses.aspx");
        }

        public MasterCourse GetMasterCourse(int masterCourseID)
        {
            return _controller.GetMasterCourse(masterCourseID);
        }
    }
}
