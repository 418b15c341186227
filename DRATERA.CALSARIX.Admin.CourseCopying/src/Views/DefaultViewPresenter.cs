/*
 * Presenter for the default view that only keeps the CourseCopyingController created for it. It
 * overrides no view callbacks, so it sets nothing on the view.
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
    public class DefaultViewPresenter : Presenter<IDefaultView>
    {
        CourseCopyingController _controller;

        public DefaultViewPresenter([CreateNew] CourseCopyingController controller)
        {
            _controller = controller;
        }
    }
}
