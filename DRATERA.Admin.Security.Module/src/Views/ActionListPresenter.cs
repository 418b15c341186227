/*
 * Presenter for the action list page. When the view loads, it fetches the actions for the view's
 * security context and passes deletions on to the SecurityController. [CreateNew] gives each
 * presenter its own controller instance.
 */
using System;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeWeb;

namespace DRATERA.Admin.Security.Module.Views
{
    public class ActionListPresenter : Presenter<IActionListView>
    {
        private SecurityController _controller;

        public ActionListPresenter([CreateNew]SecurityController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Reads View.SecurityContextID, so the view must be able to supply that ID before it is
        /// loaded.
        /// </summary>
        public override void OnViewLoaded()
        {
			View.Actions = _controller.GetAllActions(View.SecurityContextID);
        }

        public void OnActionDeleted(DRATERA.Security.DataTypes.Action action)
        {
			_controller.DeleteAction(action);
        }
    }
}
