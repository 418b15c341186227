/*
 * Drives the message detail view: when the view is initialized it fills the lookup for the view's
 * structure type. It also loads a message by ID with its targets and reads, and passes inserts and
 * updates to the controller.
 */
using Microsoft.Practices.CompositeWeb;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.Messages.Views
{
    public class MessageDetailPresenter : Presenter<IMessageDetail>
    {
        MessagesController _controller;


        public MessageDetailPresenter([CreateNew] MessagesController controller)
        {
            _controller = controller;
        }

        public override void OnViewInitialized()
        {
            base.OnViewInitialized();
            View.SchoolsProgramsConcentrations = _controller.GetCollegeProgramConcentrations(View.StructureType);
        }
        public void OnGetMessage(int messageID)
        {
            View.message = _controller.GetMessage(messageID);
        }

        public void OnMessageInserted(Message message)
        {
            _controller.InsertMessage(message);
        }

        public void OnMessageUpdated(Message message)
        {
            // An update replaces the message's stored targets with the ones it carries.
            _controller.UpdateMessage(message);
        }


    }
}
