/*
 * Code-behind of the pop-up that sets a Banner course's default master course. On the first
 * request, MasterCourses fills the drop-down and BannerCourse shows the course and preselects its
 * current master course. On postbacks both setters leave the list alone, so the user's choice is
 * kept. Save passes the chosen master course ID to the presenter and then shows the saved label.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>Pop-up (?id=course code) that maps the Banner course to the chosen active master course.</summary>
    public class DefaultMappingPopupPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IDefaultMappingPopUp
    {
        protected Label lblCourse;
        protected DropDownList ddlMasterCourses;
        protected Label lblSaved;
        private DefaultMappingPopUpPresenter _presenter;

        [CreateNew]
        public DefaultMappingPopUpPresenter Presenter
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

        // Bound on the first request only, so the posted choice survives.
        public IList<MasterCourse> MasterCourses
        {
            set
            {
                if (!IsPostBack)
                {
                    ddlMasterCourses.DataSource = value;
                    ddlMasterCourses.DataBind();
                }
            }
        }

        public Course BannerCourse
        {
            set
            {
                lblCourse.Text = value.CourseCode + " " + value.CourseTitle;
                // When no master course is mapped, nothing is preselected and the list's first
                // item stays selected.
                if (!IsPostBack && value.SelectedMasterCourse != null)
                {
                    // The list's values are master course IDs as text, which is the form Save
                    // parses back with int.Parse.
                    ddlMasterCourses.SelectedValue = value.SelectedMasterCourse.MasterCourseID.ToString();
                }
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            _presenter.OnSaveClick(int.Parse(ddlMasterCourses.SelectedValue));
            // Reached only after the presenter returns, so the label stays hidden if OnSaveClick
            // throws.
            lblSaved.Visible = true;
        }
    }
}
