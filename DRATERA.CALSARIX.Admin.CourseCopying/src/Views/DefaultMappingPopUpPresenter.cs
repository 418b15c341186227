/*
 * Drives a pop-up that maps one course, given by the id query value, to a master course. Load
 * shows the course and all active masters and keeps its code in the session. Save passes the
 * chosen master ID and that code to the controller, then closes the window.
 */
using System;
using System.Web;
using System.Web.Security;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    using Microsoft.Practices.CompositeWeb;
    using Microsoft.Practices.CompositeWeb.Web.UI;
    using Microsoft.Practices.ObjectBuilder;
    using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
    using DRATERA.CALSARIX.Admin.CourseCopying.Resources;

    public class DefaultMappingPopUpPresenter : Presenter<IDefaultMappingPopUp>
    {
        CourseCopyingController _controller;
        public DefaultMappingPopUpPresenter([CreateNew] CourseCopyingController controller)
        {
            _controller = controller;
        }
        public override void OnViewLoaded()
        {
            base.View.MasterCourses = _controller.GetAllActiveMasterCourses(false);
            base.View.BannerCourse = _controller.GetBannerCourse(HttpContext.Current.Request.QueryString["id"]);
            // Uses the same session slot as the copy pop-up, so whichever pop-up loaded last
            // decides the code used on save.
            HttpContext.Current.Session["CourseCode"] = HttpContext.Current.Request.QueryString["id"];
        }
        public override void OnViewInitialized()
        {
        }

        public void OnSaveClick(Int32 masterCourseID)
        {
            _controller.MapMasterCourseBannerCourse(masterCourseID, HttpContext.Current.Session["CourseCode"].ToString());

            HttpContext.Current.Response.Write("<script language='javascript'>window.close();</script>");
        }
    }
}
