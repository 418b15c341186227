/*
 * Presenter for the default-mapping view. CompositeWeb injects a new CourseCopyingController, and
 * once the view loads, View.Courses is filled with all Banner courses from that controller.
 * Initialization does nothing.
 */
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.CALSARIX.Admin.CourseCopying;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Views
{
    public class DefaultMappingPresenter : Presenter<IDefaultMapping>
    {
        private CourseCopyingController _controller;

        public DefaultMappingPresenter([CreateNew] CourseCopyingController controller)
        {
            this._controller  = controller;
        }

        public override void OnViewLoaded()
        {
            this.View.Courses = this._controller.GetAllBannerCourses();
        }

        public override void OnViewInitialized()
        {

        }
    }
}
