/*
 * Code-behind of eCollege term maintenance, built like the master-course page. The presenter fills
 * the grid, and an id query value loads one term into the form and its hidden ID. Save builds an
 * ECollegeTerm from the form and inserts it when the hidden ID is empty or updates it with the
 * parsed ID otherwise. The start date round-trips through text in a fixed format.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Views;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.Web.CourseCopying
{
    /// <summary>Lists eCollege terms; ?id= opens one for editing, otherwise the form adds one.</summary>
    public class TermsPage : Microsoft.Practices.CompositeWeb.Web.UI.Page, ITerms
    {
        protected GridView grdTerms;
        protected HiddenField hidTermID;
        protected TextBox txtECollegeTerm;
        protected TextBox txtECollegeID;
        protected TextBox txtCourseStartDate;
        protected CheckBox chkIsActive;
        private TermsPresenter _presenter;

        [CreateNew]
        public TermsPresenter Presenter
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
                    _presenter.OnGetECollegeTerm(int.Parse(Request.QueryString["id"]));
                }
            }
            _presenter.OnViewLoaded();
        }

        public IList<ECollegeTerm> ECollegeTerms
        {
            set
            {
                grdTerms.DataSource = value;
                grdTerms.DataBind();
            }
        }

        public ECollegeTerm ecollegeTerm
        {
            set
            {
                hidTermID.Value = value.TermID.ToString();
                txtECollegeTerm.Text = value.eCollegeTerm;
                txtECollegeID.Text = value.eCollegeID;
                // Written as year-month-day so that btnSave_Click can read it back with the
                // invariant culture, whatever the server's culture is.
                txtCourseStartDate.Text = value.CourseStartDate.ToString("yyyy-MM-dd");
                chkIsActive.Checked = value.IsActive;
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Parsing with the invariant culture matches the format written when a term is loaded;
            // empty or malformed text throws FormatException.
            ECollegeTerm term = new ECollegeTerm(txtECollegeID.Text, txtECollegeTerm.Text, chkIsActive.Checked, 0, DateTime.Parse(txtCourseStartDate.Text, CultureInfo.InvariantCulture));
            if (hidTermID.Value == "")
            {
                _presenter.OnInsertECollegeTerm(term);
            }
            else
            {
                // The ID from the hidden field replaces the one passed to the constructor, so
                // update targets the loaded term.
                term.TermID = int.Parse(hidTermID.Value);
                _presenter.OnUpdateECollegeTerm(term);
            }
        }
    }
}
