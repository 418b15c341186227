/*
 * Drives a pop-up in which a master course is chosen for one course in the copy list. On load it
 * shows the course named by the courseCode query value and all active master courses, and saves
 * that code in the session. On save it finds that course in the session's course list, attaches
 * the master picked in the grid, and closes the window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using Microsoft.Practices.CompositeWeb.Web.UI;
using DRATERA.CALSARIX.Admin.CourseCopying.Resources;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public class CourseCopyPopUpPresenter : Presenter<ICourseCopyPopUp2>
    {
        CourseCopyingController _controller;
        public CourseCopyPopUpPresenter([CreateNew] CourseCopyingController controller)
        {
            _controller = controller;
        }
        public override void OnViewLoaded()
        {
            // Assumes the courseCode query value is present, because calling ToString on a missing
            // (null) value throws.
            base.View.BannerCourse = _controller.GetBannerCourse(HttpContext.Current.Request.QueryString["courseCode"].ToString());
            base.View.MasterCourses = _controller.GetAllActiveMasterCourses(false);
            // Saved so that OnSaveClick, which runs in a later request, knows which course to
            // update.
            HttpContext.Current.Session["CourseCode"] = HttpContext.Current.Request.QueryString["courseCode"].ToString();
        }
        public override void OnViewInitialized()
        {
        }

        public void OnGetBannerCourse(String courseCode)
        {
            base.View.BannerCourse = _controller.GetBannerCourse(courseCode);
        }

        public MasterCourse GetMasterCourse(int masterCourseID)
        {
            return _controller.GetMasterCourse(masterCourseID);
        }

        public void OnSaveClick()
        {
            List<Course> courses = (List<Course>)HttpContext.Current.Session[Constants.SessionKeys.Courses];
            CourseByCourseCodeFinder finder = new CourseByCourseCodeFinder(HttpContext.Current.Session["CourseCode"].ToString());

            Course course = courses.Find(new System.Predicate<Course>(finder.Test));
            // If the code is not in the list, nothing changes, but the window still closes.
            if (course != null)
            {
                course.OverwriteMaster = true;
                // Takes the first selected row, so at least one row must be selected; the master
                // ID is read from that row's data keys under the grid's first key name.
                int index = base.View.CourseGrid.MasterTableView.ChildSelectedItems[0].ItemIndex;
                int masterID = Convert.ToInt32(((Hashtable)(base.View.CourseGrid.MasterTableView.DataKeyValues[index]))[base.View.CourseGrid.MasterTableView.DataKeyNames[0]]);
                course.Master_Course = GetMasterCourse(masterID);
                HttpContext.Current.Session[Constants.SessionKeys.Courses] = courses;
            }

            HttpContext.Current.Response.Write("<script language='javascript'>window.close();</script>");
        }
    }
}
