/*
 * Declares a WCF service contract with two request-reply operations and the message contract
 * classes they exchange. GetMessages takes six arrays of ID strings plus a person ID and returns a
 * list of Message objects. AddMessageRead takes a message number, a user ID and a timestamp and
 * returns a Boolean. Each class maps its properties directly onto the SOAP body of one request or
 * reply, and nothing here implements the operations.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using DRATERA.CALSARIX.Admin.DataContracts;

namespace DRATERA.CALSARIX.Admin.ServiceContracts
{
    /// <summary>
    /// SessionMode.Allowed leaves the binding to decide whether a session exists; because both
    /// operations are initiating and neither is terminating, any call may open a session and none
    /// closes it.
    /// </summary>
    [ServiceContract(Namespace = "http://DRATERA.CALSARIX.Admin.ServiceContracts/2007/09", Name = "IMessagesService", SessionMode = SessionMode.Allowed)]
    public interface IMessagesService
    {
        /// <summary>
        /// Action is set explicitly, so requests are dispatched on the literal action "GetMessages"
        /// rather than a namespace-derived default, and clients must send that exact value.
        /// IsOneWay false makes the caller wait for a GetMessagesResponse.
        /// </summary>
        [OperationContract(
            IsTerminating = false,
            IsInitiating = true,
            IsOneWay = false,
            AsyncPattern = false,
            Action = "GetMessages")]
        GetMessagesResponse GetMessages(GetMessagesRequest request);

        /// <summary>
        /// Uses the same settings as GetMessages, and dispatch matches the literal action
        /// "AddMessageRead".
        /// </summary>
        [OperationContract(
            IsTerminating = false,
            IsInitiating = true,
            IsOneWay = false,
            AsyncPattern = false,
            Action = "AddMessageRead")]
        AddMessageReadResponse AddMessageRead(AddMessageReadRequest request);
    }

    [MessageContract]
    public class GetMessagesResponse
    {
        private List<Message> MessagesField;

        /// <summary>
        /// This list is the only body member, and it stays null unless a caller assigns it.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public List<Message> Messages
        {
            get { return MessagesField; }
            set { MessagesField = value; }
        }
    }

    [MessageContract]
    public class GetMessagesRequest
    {
        private string[] RoleIDsField;
        private string[] SchoolIDsField;
        private string[] ProgramIDsField;
        private string[] ConcentrationIDsField;
        private string[] CourseIDsField;
        private string[] SectionIDsField;
        private string PersonIDField;

        /// <summary>
        /// The Order values fix the sequence of body elements on the wire, from 0 to 6, so
        /// renumbering them changes the message shape that existing clients expect.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public string[] RoleIDs
        {
            get { return RoleIDsField; }
            set { RoleIDsField = value; }
        }

        [MessageBodyMember(Order = 1)]
        public string[] SchoolIDs
        {
            get { return SchoolIDsField; }
            set { SchoolIDsField = value; }
        }

        [MessageBodyMember(Order = 2)]
        public string[] ProgramIDs
        {
            get { return ProgramIDsField; }
            set { ProgramIDsField = value; }
        }

        [MessageBodyMember(Order = 3)]
        public string[] ConcentrationIDs
        {
            get { return ConcentrationIDsField; }
            set { ConcentrationIDsField = value; }
        }

        [MessageBodyMember(Order = 4)]
        public string[] CourseIDs
        {
            get { return CourseIDsField; }
            set { CourseIDsField = value; }
        }

        [MessageBodyMember(Order = 5)]
        public string[] SectionIDs
        {
            get { return SectionIDsField; }
            set { SectionIDsField = value; }
        }

        [MessageBodyMember(Order = 6)]
        public string PersonID
        {
            get { return PersonIDField; }
            set { PersonIDField = value; }
        }
    }

    [MessageContract]
    public class AddMessageReadResponse
    {
        private Boolean ResultField;

        /// <summary>
        /// Boolean defaults to false, so a reply built without setting Result reports false.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public Boolean Result
        {
            get { return ResultField; }
            set { ResultField = value; }
        }
    }

    [MessageContract]
    public class AddMessageReadRequest
    {
        private Int32 MessageIDField;
        private string CALSARIXUserIDField;
        private DateTime ReadDateTimeField;

        /// <summary>
        /// ReadDateTime is a value type, so if it is never set it serializes as DateTime.MinValue
        /// rather than being omitted.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public Int32 MessageID
        {
            get { return MessageIDField; }
            set { MessageIDField = value; }
        }

        [MessageBodyMember(Order = 1)]
        public string CALSARIXUserID
        {
            get { return CALSARIXUserIDField; }
            set { CALSARIXUserIDField = value; }
        }

        [MessageBodyMember(Order = 2)]
        public DateTime ReadDateTime
        {
            get { return ReadDateTimeField; }
            set { ReadDateTimeField = value; }
        }
    }
}
