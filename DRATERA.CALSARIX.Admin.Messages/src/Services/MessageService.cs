/*
 * Implements the message service on top of three repositories for messages, their targets and
 * their read records, each built with the same "dbConn" connection name. Reads return a message
 * together with its targets and reads, writes keep the targets in step with the message, and
 * delete removes child rows before the message. The college structure lookup goes to a provider
 * service manager that the container injects.
 */
using System;
using System.Collections.Generic;

using Microsoft.Practices.CompositeWeb;

using DRATERA.CALSARIX.Admin.Messages.DataAccess;
using DRATERA.FoundationModules.CollegeInformation.Module;
using DRATERA.CALSARIX.Admin.Messages.Interface;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DRATERA.FoundationModules.Base.Business;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;


namespace DRATERA.CALSARIX.Admin.Messages.Services
{
    public class MessageService : IMessageService
    {
        MessageRepository _messageRepository = new MessageRepository("dbConn");
        MessageTargetRepository _messageTargetRepository = new MessageTargetRepository("dbConn");
        MessageReadRepository _messageReadRepository = new MessageReadRepository("dbConn");

        /// <summary>
        /// This stays null until the container sets ProviderServiceManager, so
        /// GetCollegeProgramConcentrations needs an instance built by the container.
        /// </summary>
        IProviderServiceManager _providerServiceManager = null;
        [ServiceDependency]
        public IProviderServiceManager ProviderServiceManager
        {
            set { _providerServiceManager = value; }
        }

        #region Messages

        public IList<Message> GetAllMessages()
        {
            return _messageRepository.GetAllFromMessage();
        }

        public Message GetMessage(int messageID)
        {
            // The child collections are loaded by ID after the message itself, and DeleteMessage
            // relies on both being filled.
            Message message = _messageRepository.GetMessageByMessageID(messageID);
            message.MessageTargets = _messageTargetRepository.GetMessageTargetByMessageID(messageID);
            message.MessageReads = _messageReadRepository.GetMessageReadByMessageID(messageID);
            return message;
        }

        /// <summary>
        /// This method is not part of IMessageService, so it can only be reached through a
        /// MessageService reference. It records at most one read per user and message: an exact
        /// string match on CALSARIXUserID against the existing reads skips the insert, so the first
        /// read time is kept.
        /// </summary>
        public void ReadMessage(int messageID, string CALSARIXUserID, DateTime ReadDateTime)
        {
            List<MessageRead> messageReads = _messageReadRepository.GetMessageReadByMessageID(messageID);

           

            bool UsernameExists = false;
            foreach (MessageRead messageRead in messageReads)
            {
                if (messageRead.CALSARIXUserID == CALSARIXUserID)
                {
                    UsernameExists = true;
                    break;
                }
            }

            if (!UsernameExists)
            {
                MessageRead newMessageRead = new MessageRead(CALSARIXUserID, messageID, 0, ReadDateTime);
                _messageReadRepository.Add(newMessageRead);
            }



        }

        public List<Message> GetMessagesForCALSARIX(string RoleIDs, string SchoolIDs, string ProgramIDs, string ConcentrationIDs, string CourseIDs, string SectionIDs, string PersonID)
        {
            List<Message> messages = _messageRepository.GetMessagesForCALSARIX(ConcentrationIDs, CourseIDs, PersonID, ProgramIDs, RoleIDs, SchoolIDs, SectionIDs);
            // This costs one read lookup for each returned message, so 20 messages mean 20 extra
            // repository calls.
            foreach (Message message in messages)
            {
                message.MessageReads = _messageReadRepository.GetMessageReadByMessageID(message.MessageID);
            }
            return messages;
        }
        public void InsertMessage(Message message)
        {
            _messageRepository.Add(message);

            // MessageTargets must not be null, since it is enumerated, and each target is stamped
            // with message.MessageID as it stands after Add.
            foreach (MessageTarget messageTarget in message.MessageTargets)
            {
                messageTarget.MessageID = message.MessageID;
                _messageTargetRepository.Add(messageTarget);
            }
        }

        public void UpdateMessage(Message message)
        {
            // Targets are replaced wholesale: if A and B are stored and the message carries B and
            // C, all old rows are removed and every incoming one is added, leaving B and C.
            List<MessageTarget> mtList = _messageTargetRepository.GetMessageTargetByMessageID(message.MessageID);
            _messageTargetRepository.Remove(mtList);
            _messageRepository.Save(message);
            foreach (MessageTarget messageTarget in message.MessageTargets)
            {
                messageTarget.MessageID = message.MessageID;
                _messageTargetRepository.Add(messageTarget);
            }

        }
        public void DeleteMessage(int messageID)
        {
            // Reads and targets are removed before the message row, so the children go first.
            Message message = this.GetMessage(messageID);
            _messageReadRepository.Remove(message.MessageReads);
            _messageTargetRepository.Remove(message.MessageTargets);
            _messageRepository.Remove(messageID);
        }

        #endregion

        public Dictionary<string, List<IBusinessEntity>> GetCollegeProgramConcentrations(BusinessEntityStructureType structureType)
        {
            return _providerServiceManager.GetCollegeProgramConcentrations(structureType);
           
        }


    }
}
