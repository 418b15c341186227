/*
 * Code-behind of the pop-up that picks a different master course for one Banner course in the
 * current run. Its presenter supplies the master-course list and the Banner course, and on Save it
 * reads the grid's selection through ICourseCopyPopUp2.CourseGrid. Save also writes a script that
 * submits the opener's first form, so the first step renders again from session.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;
using Telerik.Web.UI;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>Pop-up (?courseCode=) choosing another master course for this copy run only.</summary>
    public class CourseCopyPopUpPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, ICourseCopyPopUp2
    {
        protected Label lblCourse;
        protected RadGrid CourseGrid;
        private CourseCopyPopUpPresenter _presenter;

        [CreateNew]
        public CourseCopyPopUpPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                _presenter.OnViewInitialized();
            }
            _presenter.OnViewLoaded();
        }

        public IList<MasterCourse> MasterCourses
        {
            set
            {
                if (!IsPostBack)
                {
                    // Only the first request assigns the data, and no DataBind is called here; on
                    // postbacks the grid is left as it is.
                    CourseGrid.DataSource = value;
                }
            }
        }

        public Course BannerCourse
        {
            set { lblCourse.Text = value.CourseCode + " " + value.CourseTitle; }
        }

        RadGrid ICourseCopyPopUp2.CourseGrid
        {
            get { return CourseGrid; }
        }

        // The opener posts back to show the new master course.
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The script is written ahead of the page's own markup, and it does nothing when the
            // pop-up has no opener.
            Response.Write("<script>if (window.opener) window.opener.document.forms[0].submit();</script>");
            _presenter.OnSaveClick();
        }
    }
}
