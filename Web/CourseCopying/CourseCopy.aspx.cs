/*
 * Code-behind of the first copy step. An injected CourseCopyPresenter fills the drop-downs and
 * grids through the setters, and each list setter binds and then re-selects the term, sub-term or
 * school kept in session. The course list is stored in Session["Courses"] rather than bound
 * directly, and PreRender hands it to the RadGrid on every request. When the presenter has just
 * set fresh courses, ItemDataBound selects the rows whose ToBeCopied is true. The presenter reads
 * the grid through ICourseCopy.CourseGrid, and the buttons and the term list pass their selected
 * values to it.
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
    /// <summary>Copy step 1: lists the Banner courses of a term, sub-term and school; selected rows go to Confirm.</summary>
    public class CourseCopyPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, ICourseCopy
    {
        protected DropDownList ddlECollegeTerms;
        protected DropDownList ddlTerms;
        protected DropDownList ddlSubTerms;
        protected DropDownList ddlSchools;
        protected RadGrid CourseGrid;
        protected GridView grdHistory;
        private CourseCopyPresenter _presenter;
        /// <summary>
        /// Starts false on each request, because each request gets a new page object, so rows are
        /// pre-selected only in the request in which the presenter supplied a new list.
        /// </summary>
        private bool _newCourses;

        [CreateNew]
        public CourseCopyPresenter Presenter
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

        // Rows always come from Session["Courses"], so a master course changed in the pop-up shows after any postback.
        protected void Page_PreRender(object sender, EventArgs e)
        {
            CourseGrid.DataSource = Session["Courses"];
        }

        public IList<Course> Courses
        {
            set
            {
                Session["Courses"] = value;
                // Marks this request's binding as coming from a fresh list, for
                // CourseGrid_ItemDataBound.
                _newCourses = true;
            }
        }

        protected void CourseGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (_newCourses)
            {
                e.Item.Selected = ((Course)e.Item.DataItem).ToBeCopied;
            }
        }

        public IList<Term> Terms
        {
            set { Bind(ddlTerms, value, Session["SelectedTerm"]); }
        }

        public IList<SubTerm> SubTerms
        {
            set { Bind(ddlSubTerms, value, Session["SelectedSubTerm"]); }
        }

        public IList<ECollegeTerm> ECollegeTerms
        {
            // No value is kept for the eCollege term, so after binding the first item stays
            // selected.
            set { Bind(ddlECollegeTerms, value, null); }
        }

        public IList<School> Schools
        {
            set { Bind(ddlSchools, value, Session["SelectedSchool"]); }
        }

        public IList<CopyHistory> History
        {
            set
            {
                grdHistory.DataSource = value;
                grdHistory.DataBind();
            }
        }

        RadGrid ICourseCopy.CourseGrid
        {
            get { return CourseGrid; }
        }

        // Binds a list and selects the value kept in session (after going back from Confirm).
        private static void Bind(DropDownList list, object data, object selected)
        {
            // Convert.ToString turns a missing session value into "". The FindByValue check
            // matters because setting SelectedValue to a value that is not in the list throws
            // ArgumentOutOfRangeException.
            string value = Convert.ToString(selected);
            list.DataSource = data;
            list.DataBind();
            if (list.Items.FindByValue(value) != null)
            {
                list.SelectedValue = value;
            }
        }

        protected void ddlTerms_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.OnTermSelected(ddlTerms.SelectedValue);
        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            _presenter.OnUpdateClick(ddlTerms.SelectedValue, ddlSubTerms.SelectedValue, ddlSchools.SelectedValue);
        }

        protected void btnCopy_Click(object sender, EventArgs e)
        {
            _presenter.OnCopyClick(ddlECollegeTerms.SelectedValue, ddlECollegeTerms.SelectedItem.Text);
        }

        protected void lnkHistory_Command(object sender, CommandEventArgs e)
        {
            // The sub-term is passed before the term here, unlike in OnUpdateClick.
            _presenter.GetBannerCourseCopyHistory((string)e.CommandArgument, ddlSubTerms.SelectedValue, ddlTerms.SelectedValue);
        }
    }
}
