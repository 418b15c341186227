/*
 * Thin pass-through between presenters and the message service: each method forwards its arguments
 * to the injected IMessageService and returns its result unchanged. Presenters get a new
 * controller through [CreateNew], and the container supplies the service through the injection
 * constructor.
 */
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder;

using DRATERA.CALSARIX.Admin.Messages.Interface;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using Microsoft.Practices.CompositeWeb;
using DRATERA.FoundationModules.Base.Business;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;

namespace DRATERA.CALSARIX.Admin.Messages
{
    public class MessagesController
    {
        /// <summary>
        /// Only the injection constructor sets this, and the parameterless constructor leaves it
        /// null, so these methods need a controller built by the container.
        /// </summary>
        private IMessageService _messageService;

        public MessagesController()
        {
        }

        /// <summary>
        /// InjectionConstructor marks this as the constructor ObjectBuilder uses, and
        /// ServiceDependency resolves IMessageService from the container, where the module
        /// initializer registers MessageService.
        /// </summary>
        [InjectionConstructor]
        public MessagesController([ServiceDependency] IMessageService messageService)
        {
            _messageService = messageService;
        }

        #region Messages

        public IList<DRATERA.CALSARIX.Admin.Messages.BusinessEntities.Message> GetAllMessages()
        {
            return _messageService.GetAllMessages();
        }

        /// <summary>
        /// The parameter order here differs from MessageRepository.GetMessagesForCALSARIX;
        /// MessageService reorders the arguments.
        /// </summary>
        public List<Message> GetMessagesForCALSARIX(string RoleIDs, string SchoolIDs, string ProgramIDs, string ConcentrationIDs, string CourseIDs, string SectionIDs, string PersonID)
        {
            return _messageService.GetMessagesForCALSARIX(RoleIDs, SchoolIDs, ProgramIDs, ConcentrationIDs, CourseIDs, SectionIDs, PersonID);
        }

        public Message GetMessage(int messageID)
        {
            return _messageService.GetMessage(messageID);
        }

        public void InsertMessage(Message message)
        {
            _messageService.InsertMessage(message);
        }

        public void UpdateMessage(Message message)
        {
            _messageService.UpdateMessage(message);
        }

        public void DeleteMessage(int messageID)
        {
            _messageService.DeleteMessage(messageID);
        }



        #endregion
        /// <summary>
        /// Returns the provider's string-keyed lookup as it is, for the detail view's school,
        /// program and concentration lists.
        /// </summary>
        public Dictionary<string, List<IBusinessEntity>> GetCollegeProgramConcentrations(BusinessEntityStructureType structureType)
        {
            return _messageService.GetCollegeProgramConcentrations(structureType);
        }


    }
}
