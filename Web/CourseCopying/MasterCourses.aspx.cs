/*
 * Code-behind of master-course maintenance. On the first request the presenter fills the grid, and
 * an id query value loads that course into the form, whose hidden field then holds its ID. Save
 * builds a MasterCourse from the form: it calls insert when the hidden field is empty and update
 * with the parsed ID otherwise. Loading a course also stores its IsActive flag in session, and a
 * warning left in session is shown once and then cleared.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>Lists master courses; ?id= opens one for editing, otherwise the form adds one.</summary>
    public class MasterCoursesPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IMasterCourses
    {
        protected Label lblWarning;
        protected GridView grdMasterCourses;
        protected HiddenField hidMasterCourseID;
        protected TextBox txtCourseDisplayCode;
        protected TextBox txtCourseTitle;
        protected TextBox txtECollegeID;
        protected CheckBox chkIsActive;
        private MasterCoursesPresenter _presenter;

        [CreateNew]
        public MasterCoursesPresenter Presenter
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
                if (Request.QueryString["id"] != null)
                {
                    // int.Parse throws FormatException when id is not a number.
                    _presenter.OnGetMasterCourse(int.Parse(Request.QueryString["id"]));
                }
                // The warning the presenter left before its redirect is shown once.
                if (Convert.ToString(Session["MasterCourseWarningDisplayCode"]) != "")
                {
                    // Convert.ToString turns a missing session value into "", so only a stored,
                    // non-empty code gets here.
                    lblWarning.Text = string.Format("Master course {0} ({1}) is now inactive but Banner courses are still mapped to it.", Session["MasterCourseWarningDisplayCode"], Session["MasterCourseWarningTitle"]);
                    // Both keys are cleared, so the warning appears on this request only.
                    Session["MasterCourseWarningDisplayCode"] = null;
                    Session["MasterCourseWarningTitle"] = null;
                }
            }
            _presenter.OnViewLoaded();
        }

        public IList<MasterCourse> MasterCourses
        {
            set
            {
                grdMasterCourses.DataSource = value;
                grdMasterCourses.DataBind();
            }
        }

        public MasterCourse masterCourse
        {
            set
            {
                hidMasterCourseID.Value = value.MasterCourseID.ToString();
                txtCourseDisplayCode.Text = value.CourseDisplayCode;
                txtCourseTitle.Text = value.CourseTitle;
                txtECollegeID.Text = value.eCollegeID;
                chkIsActive.Checked = value.IsActive;
                // Only written here; this page never reads it back.
                Session["OldIsActive"] = value.IsActive;
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            MasterCourse course = new MasterCourse { CourseDisplayCode = txtCourseDisplayCode.Text, CourseTitle = txtCourseTitle.Text, eCollegeID = txtECollegeID.Text, IsActive = chkIsActive.Checked };
            // The hidden field posts back with the form, so the ID written when a course was
            // loaded decides between update and insert.
            if (hidMasterCourseID.Value == "")
            {
                _presenter.OnInsertMasterCourse(course);
            }
            else
            {
                course.MasterCourseID = int.Parse(hidMasterCourseID.Value);
                _presenter.OnUpdateMasterCourse(course);
            }
        }
    }
}
