/*
 * Presents the confirmation step of a course copy. On first load it fills the view with the
 * courses queued for copying, and it passes back, confirm, batch-number and history requests to
 * the shared CourseCopyingController, which does the actual work.
 */
using System;
using System.Web;
using System.Web.Security;
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb.Web.UI;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;


namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public class ConfirmPresenter : Presenter<IConfirm>
    {
        CourseCopyingController _controller;
        public ConfirmPresenter([CreateNew] CourseCopyingController controller)
        {
            _controller = controller;
        }

        public override void OnViewLoaded()
        {
        }
        public override void OnViewInitialized()
        {
            // Filled once, when the view is first initialized, and not again on each later load.
            base.View.Courses = _controller.GetCoursesToBeCopied();
        }

        public String GetNextBatchNumber()
        {
            return _controller.GetNextBatchNumber();
        }

        public void InsertCopyHistory(CopyHistory copyHistory)
        {
            _controller.InsertCopyHistory(copyHistory);
        }
        public void OnBackClick()
        {
            _controller.OnConfirmBack();
        }

        public void OnConfirmClick()
        {
            _controller.ProcessCourseCopy();
        }
    }
}
