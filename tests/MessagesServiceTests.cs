/*
 * Checks the messages WCF service the way an outside client uses it. A published message aimed at
 * one school is stored through a MessageService built from the app config, and is then fetched and
 * marked read through a plain HTTP channel to the running site. Get always adds an extra "OTHER"
 * school and sends no roles, so the message must come back on one matching school out of several.
 * Two calls to AddMessageRead must leave only one stored read, and a caller from another school
 * must not see the message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DRATERA.CALSARIX.Admin.Messages.Services;
using DRATERA.CALSARIX.Admin.ServiceContracts;
using Xunit;

namespace CALSARIX.Tests
{
    // The messages service as the student portal calls it: a WCF client against the running site.
    public class MessagesServiceTests
    {
        private static IMessagesService Client()
        {
            // A new channel over BasicHttpBinding to the site's .svc endpoint is made for each
            // call.
            return new ChannelFactory<IMessagesService>(new BasicHttpBinding(), SiteClient.SiteUrl + "/Services/MessagesService.svc").CreateChannel();
        }

        private static List<DRATERA.CALSARIX.Admin.DataContracts.Message> Get(string school, string person)
        {
            return Client().GetMessages(new GetMessagesRequest { SchoolIDs = new[] { "OTHER", school }, RoleIDs = new string[0], PersonID = person }).Messages;
        }

        [Fact]
        public void SchoolMessageReachesItsSchoolAndIsReadOnce()
        {
            // Points configuration at the app config before new MessageService() is created here,
            // outside the module container.
            TestConfig.UseAppConfig();
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            MessageService service = new MessageService();
            Message message = new Message { Subject = "Portal " + id, Body = "B", From = "Dean", PriorityID = 1, StatusID = (int)MessageStatus.Published,
                StartDateTime = DateTime.Now.AddDays(-1), EndDateTime = DateTime.Now.AddDays(1), MessageTargets = new List<MessageTarget> { new MessageTarget { TargetTypeID = (int)MessageTargetType.School, TargetID = "S" + id, Description = "School" } } };
            service.InsertMessage(message);

            // Find returns null if the message is missing, and reading found.Subject then throws,
            // which fails the test.
            DRATERA.CALSARIX.Admin.DataContracts.Message found = Get("S" + id, "p" + id).Find(m => m.MessageID == message.MessageID);
            Assert.Equal("Portal " + id, found.Subject);
            Assert.False(found.IsRead);

            // Both calls must report success, yet the check below expects only one read stored for
            // this user.
            for (int i = 0; i < 2; i++)
                Assert.True(Client().AddMessageRead(new AddMessageReadRequest { MessageID = message.MessageID, CALSARIXUserID = "p" + id, ReadDateTime = DateTime.Now }).Result);
            Assert.True(Get("S" + id, "p" + id).Find(m => m.MessageID == message.MessageID).IsRead);
            Assert.Single(service.GetMessage(message.MessageID).MessageReads);

            // A different school and person must not receive the message.
            Assert.DoesNotContain(Get("T" + id, "q" + id), m => m.MessageID == message.MessageID);
        }
    }
}
