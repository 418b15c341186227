/*
 * Presenter for the history page. On view initialization it hands the view every batch from the
 * controller, and on request it hands over the copy history for one batch.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DRATERA.CALSARIX.Admin.CourseCopying;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public class HistoryPresenter : Presenter<IHistory>
    {
        CourseCopyingController _controller;

        public HistoryPresenter([CreateNew] CourseCopyingController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Left empty, so the batch list is assigned only in OnViewInitialized.
        /// </summary>
        public override void OnViewLoaded()
        {
        }

        public override void OnViewInitialized()
        {
            View.Batches = _controller.GetBatches();
        }

        /// <summary>
        /// The batch number goes to the controller unchanged and the controller's result replaces
        /// CopyHistoryItems.
        /// </summary>
        public void OnGetCopyHistoryItems(string batchNumber)
        {
            View.CopyHistoryItems = _controller.GetCopyHistoryByBatchNumber(batchNumber);
        }
    }
}
