/*
 * Declares the view contracts that the presenters talk to. Most members are set-only, so a
 * presenter pushes lists or single entities into the page and never reads them back. The RadGrid
 * getters on ICourseCopy, ICourseCopyPopUp2 and INewSections instead let a presenter read grid
 * rows directly. NewSectionsPresenter does this with SectionsGrid to find each section's manual
 * checkbox.
 */
using System.Collections.Generic;
using Telerik.Web.UI;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public interface IConfirm
    {
        IList<Course> Courses { set; }
    }

    public interface ICourseCopy
    {
        IList<Course> Courses { set; }
        IList<Term> Terms { set; }
        IList<SubTerm> SubTerms { set; }
        IList<ECollegeTerm> ECollegeTerms { set; }
        IList<School> Schools { set; }
        IList<CopyHistory> History { set; }
        RadGrid CourseGrid { get; }
    }

    public interface ICourseCopyPopUp2
    {
        IList<MasterCourse> MasterCourses { set; }
        Course BannerCourse { set; }
        RadGrid CourseGrid { get; }
    }

    public interface IDefaultMapping
    {
        IList<Course> Courses { set; }
    }

    public interface IDefaultMappingPopUp
    {
        IList<MasterCourse> MasterCourses { set; }
        Course BannerCourse { set; }
    }

    public interface IHistory
    {
        IList<Batch> Batches { set; }
        IList<CopyHistory> CopyHistoryItems { set; }
    }

    public interface IMasterCourses
    {
        IList<MasterCourse> MasterCourses { set; }
        MasterCourse masterCourse { set; }
    }

    public interface INewSections
    {
        List<Course> NewSections { set; }
        RadGrid SectionsGrid { get; }
    }

    public interface ITerms
    {
        IList<ECollegeTerm> ECollegeTerms { set; }
        ECollegeTerm ecollegeTerm { set; }
    }
}
