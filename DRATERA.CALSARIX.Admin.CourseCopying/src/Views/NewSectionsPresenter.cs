/*
 * Presenter for the new sections page. On first initialization it loads new sections from the
 * controller into the view, and OnCopyNewSections runs the copy for the course list held in
 * Session NewCourses. That run takes a new batch number and writes one output file covering every
 * section not marked manual in the grid. It then saves a copy-history row for every section,
 * manual ones included, sends an email for the batch, and redirects to Completed.aspx with the
 * batch number.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using Telerik.Web.UI;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Resources;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public class NewSectionsPresenter : Presenter<INewSections>
    {
        private CourseCopyingController _controller;

        public NewSectionsPresenter([CreateNew] CourseCopyingController controller)
        {
            _controller = controller;
        }

        public override void OnViewLoaded()
        {
        }

        public override void OnViewInitialized()
        {
            View.NewSections = _controller.GetNewSections();
        }

        public void OnCopyNewSections()
        {
            // The order matters here. Both the file and the history read Session NewCourses, so
            // the entry is cleared only after both have run, and all three steps share the one
            // batch number.
            string batchNumber = _controller.GetNextBatchNumber();
            CreateFile(batchNumber);
            SaveHistoryItems(batchNumber);
            SendEmail(batchNumber);
            HttpContext.Current.Session["NewCourses"] = null;
            string url = "Completed.aspx?batchnum=" + batchNumber;
            _controller.Redirect(url);
        }

        private void CreateFile(string batchNumber)
        {
            List<Course> newCourses = (List<Course>)HttpContext.Current.Session["NewCourses"];
            List<OutputItem> outputItems = new List<OutputItem>();
            bool isManual = false;
            // The grid's first data key name is the column used to match grid rows to sections,
            // comparing the string form of each row's key value with SectionID.
            string keyName = View.SectionsGrid.MasterTableView.DataKeyNames[0];

            foreach (Course course in newCourses)
            {
                foreach (Section section in course.Sections)
                {
                    isManual = false;
                    // Scans every grid row for each section. A section with no matching row stays
                    // non-manual and is therefore written to the file.
                    foreach (GridDataItem item in View.SectionsGrid.Items)
                    {
                        if (View.SectionsGrid.MasterTableView.DataKeyValues[item.ItemIndex][keyName].ToString() == section.SectionID.ToString())
                        {
                            CheckBox chkManual = (CheckBox)item.FindControl("chkManual");
                            if (chkManual.Checked)
                            {
                                isManual = true;
                            }
                            break;
                        }
                    }

                    if (!isManual)
                    {
                        // outputItems is shared across all sections and handed to SaveFile once,
                        // after the loops finish. The node is passed with a trailing dot, e.g.
                        // node X1 becomes "X1.".
                        _controller.ProcessSectionForFile(section, course, section.HistoryECollegeTermID, string.Format("{0}.", section.SectionNode.Node), outputItems);
                    }
                }
            }

            _controller.SaveFile(batchNumber, outputItems);
        }

        private void SaveHistoryItems(string batchNumber)
        {
            bool isManual = false;
            // Session NewCourses must hold a List<Course>, since a null entry makes the foreach
            // throw. Every course also needs a SelectedMasterCourse, and every section needs a
            // sub-term, term and node, because their members are read without checks.
            List<Course> newCourses = (List<Course>)HttpContext.Current.Session["NewCourses"];
            string keyName = View.SectionsGrid.MasterTableView.DataKeyNames[0];

            foreach (Course course in newCourses)
            {
                foreach (Section section in course.Sections)
                {
                    isManual = false;
                    foreach (GridDataItem item in View.SectionsGrid.Items)
                    {
                        if (View.SectionsGrid.MasterTableView.DataKeyValues[item.ItemIndex][keyName].ToString() == section.SectionID.ToString())
                        {
                            CheckBox chkManual = (CheckBox)item.FindControl("chkManual");
                            if (chkManual.Checked)
                            {
                                isManual = true;
                            }
                            break;
                        }
                    }

                    // Manual sections are still recorded here, with isManual passed as the last
                    // argument, so the history lists every section while the file leaves manual
                    // ones out. Each row is stamped with the current user's name and DateTime.Now.
                    CopyHistory historyItem = new CopyHistory(
                        course.CourseCode,
                        course.CourseTitle,
                        section.CRN,
                        section.GroupCode,
                        "",
                        section.SchoolName,
                        section.SectionID,
                        section.SectionSubTerm.SubTermName,
                        section.SectionSubTerm.SubTermDescription,
                        section.SectionTerm.TermName,
                        section.SectionTerm.TermDescription,
                        HttpContext.Current.User.Identity.Name,
                        0,
                        DateTime.Now,
                        section.HistoryECollegeTerm,
                        section.HistoryECollegeTermID,
                        section.HistoryECollegeID,
                        course.SelectedMasterCourse.CourseDisplayCode,
                        course.SelectedMasterCourse.eCollegeID,
                        course.SelectedMasterCourse.MasterCourseID,
                        section.SectionNode.Node,
                        course.SelectedMasterCourse.CourseTitle,
                        batchNumber,
                        section.InstructorFirstName,
                        section.InstructorMiddleInitial,
                        section.InstructorLastName,
                        section.SectionCode,
                        section.CourseStartDate,
                        isManual);

                    InsertCopyHistory(historyItem);
                }
            }
        }

        public void InsertCopyHistory(CopyHistory copyHistory)
        {
            _controller.InsertCopyHistory(copyHistory);
        }

        public void SendEmail(string batchNumber)
        {
            _controller.SendEmail(batchNumber);
        }
    }
}
