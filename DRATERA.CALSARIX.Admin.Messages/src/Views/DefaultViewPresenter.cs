/*
 * Presenter for the module's default view; it only stores a new MessagesController and adds no
 * view logic.
 */
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.Messages.Views
{
    public class DefaultViewPresenter : Presenter<IDefaultView>
    {
        private MessagesController _controller;

        public DefaultViewPresenter([CreateNew] MessagesController controller)
        {
            _controller = controller;
        }
    }
}
