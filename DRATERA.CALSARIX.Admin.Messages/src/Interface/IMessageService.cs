/*
 * Contract for storing and looking up messages, used by MessagesController and implemented by
 * MessageService, plus a pass-through for the college program and concentration structure.
 */
using System.Collections.Generic;

using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DRATERA.FoundationModules.Base.Business;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;


namespace DRATERA.CALSARIX.Admin.Messages.Interface
{
    public interface IMessageService
    {
        #region Message
        IList<Message> GetAllMessages();
        Message GetMessage(int messageID);
        void InsertMessage(Message message);
        void UpdateMessage(Message message);
        void DeleteMessage(int messageID);
        /// <summary>
        /// Every filter arrives as a string, and an implementer may forward the values to storage
        /// in a different order.
        /// </summary>
        List<Message> GetMessagesForCALSARIX(string RoleIDs, string SchoolIDs, string ProgramIDs, string ConcentrationIDs, string CourseIDs, string SectionIDs, string PersonID);

        #endregion

        Dictionary<string, List<IBusinessEntity>> GetCollegeProgramConcentrations(BusinessEntityStructureType structureType);
    }
}
