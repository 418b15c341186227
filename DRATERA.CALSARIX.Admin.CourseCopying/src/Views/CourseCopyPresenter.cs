/*
 * Drives the course selection page: it fills the view's term, subterm, school and eCollege term
 * lists through CourseCopyingController and keeps the user's choices in the ASP.NET session.
 * OnUpdateClick stores the term, subterm and school that the controller later reads to build the
 * copy file, and OnCopyClick marks each course in Session["Courses"] from the grid selection,
 * stores the chosen eCollege term and moves on to the confirm page. OnViewInitialized restores the
 * saved term's subterms and the saved course list when the user returns.
 */
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;
using DRATERA.CALSARIX.Admin.CourseCopying.Resources;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using System.Web;
using Telerik.Web.UI;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    /// <summary>
    /// 
    /// </summary>
    public class CourseCopyPresenter : Presenter<ICourseCopy>
    {
        CourseCopyingController _controller;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="controller"></param>
        public CourseCopyPresenter([CreateNew] CourseCopyingController controller)
        {
            this._controller = controller;
        }

        /// <summary>
        /// 
        /// </summary>
        public override void OnViewLoaded()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        public override void OnViewInitialized()
        {
            // The cast requires the service to return a List<ECollegeTerm>; the comparison puts t2
            // before t1, so terms sort with the latest CourseStartDate first.
            List<ECollegeTerm> terms = (List<ECollegeTerm>)_controller.GetAllActiveECollegeTerms();

            terms.Sort(delegate(ECollegeTerm t1, ECollegeTerm t2) { return t2.CourseStartDate.CompareTo(t1.CourseStartDate); });

            View.ECollegeTerms = terms;
            View.Schools = _controller.GetSchools();
            View.Terms = _controller.GetAllTerms();
            string selectedTerm = "";
            // With no saved term, subterms are requested for an empty term string.
            if (HttpContext.Current.Session["SelectedTerm"] != null)
            {
                selectedTerm = HttpContext.Current.Session["SelectedTerm"].ToString();
            }
            View.SubTerms = _controller.GetSubTermsByTerm(selectedTerm);

            // Restores the list marked earlier, e.g. after OnConfirmBack returns here from the
            // confirm page.
            if (HttpContext.Current.Session["Courses"] != null)
            {
                IList<Course> courses = (IList<Course>)HttpContext.Current.Session["Courses"];
                View.Courses = courses;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void OnGetCourses(string term, string subTerm, string schoolName)
        {
            View.Courses = _controller.GetBannerCoursesByTermSubTermSchool(term, subTerm, schoolName);
        }

        /// <summary>
        /// 
        /// </summary>
        public void OnGetTerms()
        {
            View.Terms = _controller.GetAllTerms();
        }

        /// <summary>
        /// 
        /// </summary>
        public void OnGetSubTerms(string term)
        {
            View.SubTerms = _controller.GetSubTermsByTerm(term);
        }

        /// <summary>
        /// 
        /// </summary>
        public void OnGetSchools()
        {
            View.Schools = _controller.GetSchools();
        }
        
        public void OnUpdateClick(string selectedTerm, string selectedSubTerm, string SelectedSchool)
		{
            // The controller's CreateECollegeFile and SaveHistoryItems read these keys, so they
            // must be set before a copy runs.
            HttpContext.Current.Session["SelectedTerm"] = selectedTerm;
            HttpContext.Current.Session["SelectedSubTerm"] = selectedSubTerm;
            HttpContext.Current.Session["SelectedSchool"] = SelectedSchool;

            View.Courses = _controller.GetBannerCoursesByTermSubTermSchool(selectedTerm, selectedSubTerm, SelectedSchool);
		}

        public void OnTermSelected(string selectedTerm)
        {
            // A new term makes any saved subterm invalid, so it is cleared before the subterm list
            // is reloaded.
            HttpContext.Current.Session["SelectedSubTerm"] = null;
            View.SubTerms = _controller.GetSubTermsByTerm(selectedTerm);
        }

        public void OnCopyClick(string selectedECollegeTermValue, string selectedECollegeTermDescription)
        {
            // Only the value and description come from the page; this is the term that the
            // controller reads for the file rows and history.
            HttpContext.Current.Session["SelectedECollegeTerm"] = new ECollegeTerm(selectedECollegeTermValue, selectedECollegeTermDescription, true, 0, System.DateTime.Now);

            List<Course> courses = (List<Course>)HttpContext.Current.Session["Courses"];

            Course currentCourse = null;
            string currentBannerCourseCode = string.Empty;
            string keyValues = string.Empty;

            RadGrid grid = View.CourseGrid;

            foreach (GridDataItem item in grid.Items)
            {
                // Keeps the text after the first colon of the row key, then drops its first
                // character and last two, e.g. a remainder of "ENG101"} yields ENG101.
                keyValues = item.KeyValues.Split(":".ToCharArray(), 2)[1];
                currentBannerCourseCode = keyValues.Substring(1, keyValues.Length - 3);

                CourseByCourseCodeFinder finder = new CourseByCourseCodeFinder(currentBannerCourseCode);
                // Every grid row must match a course in the session list; otherwise Find returns
                // null and the next line throws NullReferenceException.
                currentCourse = courses.Find(finder.Test);
                // Every visited row is assigned, so an unselected row clears an earlier true flag;
                // only rows in grid.Items are visited.
                currentCourse.ToBeCopied = item.Selected;
            }

            HttpContext.Current.Session["Courses"] = courses;

            HttpContext.Current.Response.Redirect("Confirm.aspx");
        }
        
        public void GetBannerCourseCopyHistory(string courseCode, string subTerm, string term)
        {
            // Throws NullReferenceException if the service returns no course for these values.
            View.History = _controller.GetBannerCourse(courseCode, subTerm, term).CopyHistoryItems;
        }
    }
}
