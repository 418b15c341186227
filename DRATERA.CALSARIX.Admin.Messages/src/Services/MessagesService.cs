/*
 * Service facade over MessageService. GetMessages turns the request's id arrays into
 * comma-separated filters, fetches the messages and maps each one to DataContracts.Message,
 * marking it read when one of its reads belongs to the requesting person. AddMessageRead records a
 * read and reports success.
 */
using System;
using System.Collections.Generic;

using DRATERA.CALSARIX.Admin.ServiceContracts;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DataContracts = DRATERA.CALSARIX.Admin.DataContracts;

namespace DRATERA.CALSARIX.Admin.Messages.Services
{
    /// <summary>
    /// The messages service the student portal calls: the messages that reach a user, and the
    /// record that a user read one.
    /// </summary>
    public class MessagesService : IMessagesService
    {
        /// <summary>
        /// One MessageService per service instance, created along with the field.
        /// </summary>
        MessageService _messageService = new MessageService();

        public GetMessagesResponse GetMessages(GetMessagesRequest request)
        {
            // PersonID is passed raw alongside the filters and is used again in Translate to set
            // the read flag.
            List<Message> messages = _messageService.GetMessagesForCALSARIX(Join(request.RoleIDs), Join(request.SchoolIDs),
                Join(request.ProgramIDs), Join(request.ConcentrationIDs), Join(request.CourseIDs), Join(request.SectionIDs), request.PersonID);

            GetMessagesResponse response = new GetMessagesResponse();
            // ConvertAll keeps the order and count of the fetched messages.
            response.Messages = messages.ConvertAll(delegate(Message message) { return Translate(message, request.PersonID); });
            return response;
        }

        public AddMessageReadResponse AddMessageRead(AddMessageReadRequest request)
        {
            _messageService.ReadMessage(request.MessageID, request.CALSARIXUserID, request.ReadDateTime);

            AddMessageReadResponse response = new AddMessageReadResponse();
            // Set to true in every case; a failure in ReadMessage surfaces as an exception
            // instead.
            response.Result = true;
            return response;
        }

        /// <summary>
        /// The comma-separated filter dbo.GetMessagesForCALSARIX takes; null or empty: none.
        /// </summary>
        private static string Join(string[] ids)
        {
            // For example, {"3","7"} gives "3,7", while null and an empty array both give null,
            // never an empty string.
            return ids == null || ids.Length == 0 ? null : string.Join(",", ids);
        }

        private static DataContracts.Message Translate(Message message, string personID)
        {
            DataContracts.Message result = new DataContracts.Message();
            result.Body = message.Body;
            result.MessageID = message.MessageID;
            result.PriorityID = message.PriorityID;
            result.StatusID = message.StatusID;
            result.Subject = message.Subject;
            result.From = message.From;
            result.CreatedBy = message.CreatedBy;
            result.LastUpdatedBy = message.LastUpdatedBy;
            result.CreatedDateTime = message.CreatedDateTime;
            result.LastUpdatedDateTime = message.UpdatedDateTime;
            // DateTime.MinValue, the value an unset date holds, becomes null in the contract.
            result.StartDateTime = message.StartDateTime == DateTime.MinValue ? (DateTime?)null : message.StartDateTime;
            result.EndDateTime = message.EndDateTime == DateTime.MinValue ? (DateTime?)null : message.EndDateTime;
            // False when MessageReads is null. Otherwise it is true as soon as any read's
            // CALSARIXUserID equals the person id, using ordinal, case-sensitive string equality.
            result.IsRead = message.MessageReads != null && message.MessageReads.Exists(delegate(MessageRead read) { return read.CALSARIXUserID == personID; });
            return result;
        }
    }
}
