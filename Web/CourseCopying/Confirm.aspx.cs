/*
 * Code-behind of the confirmation step in a Model-View-Presenter setup. The framework injects a
 * ConfirmPresenter through the CreateNew property, whose setter makes this page the presenter's
 * view. The presenter pushes the course list in through Courses, which binds the repeater at once.
 * Sections narrows a course's sections to the term and sub-term kept in session. Back and Confirm
 * clicks go straight to the presenter.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Resources;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>Copy step 2: the courses to be copied with their sections and master course; Confirm runs the copy.</summary>
    public class ConfirmPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, IConfirm
    {
        protected Repeater rptCourses;
        private ConfirmPresenter _presenter;

        [CreateNew]
        public ConfirmPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // OnViewInitialized runs on the first request only, and OnViewLoaded runs on every
            // request after it.
            if (!IsPostBack)
            {
                _presenter.OnViewInitialized();
            }
            _presenter.OnViewLoaded();
        }

        public IList<Course> Courses
        {
            set
            {
                rptCourses.DataSource = value;
                rptCourses.DataBind();
            }
        }

        // The sections the run copies: those of the chosen term and sub-term.
        protected List<Section> Sections(object course)
        {
            // The session keys are the ones CourseCopyPage reads to preselect its term lists. The
            // cast requires Sections to be a List<Section>; any other IList throws
            // InvalidCastException.
            return ((List<Section>)((Course)course).Sections).FindAll(new SectionByTermSubTermFinder((string)Session["SelectedTerm"], (string)Session["SelectedSubTerm"]).Test);
        }

        protected void btnBack_Click(object sender, EventArgs e)
        {
            _presenter.OnBackClick();
        }

        protected void btnConfirm_Click(object sender, EventArgs e)
        {
            _presenter.OnConfirmClick();
        }
    }
}
