/*
 * Exercises MessageService against the test database as the Messages module composes it, sharing
 * one service for the whole class while each test gets its own eight-character suffix for
 * subjects, target IDs and user IDs. Insert stores a message through the service, and the tests
 * then read back the MessageID that the service sets on that same object. Targets turns a
 * message's targets into one string so a single assertion checks their order, fields and parent
 * link. The tests cover a round trip and an update, first reads, delete of a message with its
 * targets and reads, and who GetMessagesForCALSARIX lets see a message.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Web;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DRATERA.CALSARIX.Admin.Messages.DataAccess;
using DRATERA.CALSARIX.Admin.Messages.Interface;
using DRATERA.CALSARIX.Admin.Messages.Services;
using Microsoft.Practices.CompositeWeb;
using Xunit;

namespace CALSARIX.Tests
{
    // Runs against the test database (db/01_messages.sql): MessageService as the Messages module builds it.
    public class MessageDataTests
    {
        /// <summary>
        /// Static, so the modules are loaded once and every test uses this one service.
        /// </summary>
        private static readonly MessageService Service = Load();
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a new suffix and can pick
        /// out its own rows among rows left by earlier runs.
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

        private static MessageService Load()
        {
            // The cast to MessageService throws InvalidCastException if the container resolves
            // IMessageService to another type.
            return (MessageService)TestConfig.LoadModules("~/Messages", "Shell", "Utilities", "ProviderServices", "Messages").Services.Get<IMessageService>(true);
        }

        private Message Insert(int status, params MessageTarget[] targets)
        {
            // A window from yesterday to two days ahead makes the message current today, which the
            // reach tests rely on; those tests treat status 2 as reachable and status 1 as not.
            Message message = new Message { Subject = "S" + id, Body = "<b>B</b>", From = "Dean", PriorityID = 2, StatusID = status, CreatedBy = "admin",
                StartDateTime = DateTime.Today.AddDays(-1), EndDateTime = DateTime.Today.AddDays(2), MessageTargets = targets.ToList() };
            // Callers read message.MessageID afterwards, so this relies on InsertMessage writing
            // the new ID back onto the object.
            Service.InsertMessage(message);
            return message;
        }

        private static MessageTarget Target(MessageTargetType type, string targetID)
        {
            return new MessageTarget { TargetTypeID = (int)type, TargetID = targetID, Description = "D " + targetID };
        }

        private static string Targets(Message message)
        {
            // Each target becomes type:target:description:flag, where the flag says whether its
            // MessageID equals the message's; a target with a wrong parent shows False and fails
            // the comparison.
            return string.Join(",", message.MessageTargets.Select(t => t.TargetTypeID + ":" + t.TargetID + ":" + t.Description + ":" + (t.MessageID == message.MessageID)));
        }

        [Fact]
        public void InsertedMessageComesBackWithItsTargetsAndAnUpdateReplacesThem()
        {
            Message message = Insert(1, Target(MessageTargetType.School, "ART" + id), Target(MessageTargetType.Role, "Student"));

            Message stored = Service.GetMessage(message.MessageID);
            Assert.Equal(new object[] { "S" + id, "<b>B</b>", "Dean", 2, 1, "admin", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2) },
                new object[] { stored.Subject, stored.Body, stored.From, stored.PriorityID, stored.StatusID, stored.CreatedBy, stored.StartDateTime, stored.EndDateTime });
            // The store sets CreatedDateTime, so the test checks only that it is near now;
            // Duration makes the gap positive, which keeps the check valid if the database clock
            // runs ahead.
            Assert.True((DateTime.Now - stored.CreatedDateTime).Duration() < TimeSpan.FromMinutes(5));
            // The school target (type 2) is expected before the role (type 1), so the store must
            // return targets in the order they were inserted.
            Assert.Equal("2:ART" + id + ":D ART" + id + ":True,1:Student:D Student:True", Targets(stored));
            // A new message has an empty reads list, not null; Assert.Empty throws on null.
            Assert.Empty(stored.MessageReads);

            stored.Subject = "Changed";
            stored.LastUpdatedBy = "editor";
            // The new list replaces the whole set of targets, and the check below expects the two
            // old targets to be gone, not merged in.
            stored.MessageTargets = new List<MessageTarget> { Target(MessageTargetType.Person, "P" + id) };
            Service.UpdateMessage(stored);

            Message updated = Service.GetMessage(message.MessageID);
            // CreatedBy must still be admin, so an update may not overwrite who created the
            // message.
            Assert.Equal(new object[] { "Changed", "editor", "admin" }, new object[] { updated.Subject, updated.LastUpdatedBy, updated.CreatedBy });
            Assert.True((DateTime.Now - updated.UpdatedDateTime).Duration() < TimeSpan.FromMinutes(5));
            Assert.Equal("7:P" + id + ":D P" + id + ":True", Targets(updated));
            Assert.Contains(Service.GetAllMessages(), m => m.MessageID == message.MessageID && m.Subject == "Changed");
        }

        [Fact]
        public void ReadMessageRecordsEachUsersFirstReadOnce()
        {
            Message message = Insert(2);
            DateTime first = DateTime.Today.AddHours(9);

            // The second read by the same user an hour later must not be recorded; the check below
            // expects u1 at 9, not 10.
            Service.ReadMessage(message.MessageID, "u1" + id, first);
            Service.ReadMessage(message.MessageID, "u1" + id, first.AddHours(1));
            Service.ReadMessage(message.MessageID, "u2" + id, first.AddHours(2));

            // Each read is shown as user@hour with "!" added when its MessageID is wrong, so a bad
            // parent link also fails; u1 is expected before u2.
            Assert.Equal(new[] { "u1" + id + "@9", "u2" + id + "@11" },
                Service.GetMessage(message.MessageID).MessageReads.Select(r => r.CALSARIXUserID + "@" + r.ReadDateTime.Hour + (r.MessageID == message.MessageID ? "" : "!")));
        }

        [Fact]
        public void DeleteRemovesTheMessageItsTargetsAndItsReads()
        {
            Message message = Insert(2, Target(MessageTargetType.Course, "C" + id));
            // The read gives the message a row in each of the three tables, so the delete has
            // something to remove from each.
            Service.ReadMessage(message.MessageID, "u" + id, DateTime.Now);

            Service.DeleteMessage(message.MessageID);

            // Repositories opened on the "dbConn" connection read the tables directly, not through
            // the service; a missing message is expected to come back as null.
            Assert.Null(new MessageRepository("dbConn").GetMessageByMessageID(message.MessageID));
            Assert.Empty(new MessageTargetRepository("dbConn").GetMessageTargetByMessageID(message.MessageID));
            Assert.Empty(new MessageReadRepository("dbConn").GetMessageReadByMessageID(message.MessageID));
        }

        private bool Reaches(Message message, string roles, string schools, string programs = null, string personID = null)
        {
            // Roles, schools and programs are comma-separated lists; the three nulls go to filters
            // these tests don't use.
            return Service.GetMessagesForCALSARIX(roles, schools, programs, null, null, null, personID).Any(m => m.MessageID == message.MessageID);
        }

        [Fact]
        public void MessagesForCALSARIXReachOnlyUsersOfTheTargetedSchool()
        {
            Message message = Insert(2, Target(MessageTargetType.School, "ART" + id));
            // The read is by the same person passed below, so the message returned for that person
            // should carry that read.
            Service.ReadMessage(message.MessageID, "p" + id, DateTime.Now);

            // Only ART plus the suffix matches the target, which shows that one matching school in
            // the list is enough.
            Message got = Service.GetMessagesForCALSARIX(null, "LAW,ART" + id, null, null, null, null, "p" + id).Single(m => m.MessageID == message.MessageID);
            Assert.Equal("p" + id, got.MessageReads.Single().CALSARIXUserID);
            Assert.False(Reaches(message, null, "LAW"));
            // With no schools given, a message aimed at a school is withheld.
            Assert.False(Reaches(message, null, null));
        }

        [Fact]
        public void MessagesForCALSARIXNeedOneMatchInEveryTargetGroupAndAPublishedCurrentMessage()
        {
            // Targets in two groups: a role, and a school and a program in the same place group.
            Message roleAndScope = Insert(2, Target(MessageTargetType.Role, "Faculty"), Target(MessageTargetType.School, "ART" + id), Target(MessageTargetType.Program, "BIO" + id));
            Message untargeted = Insert(2), unpublished = Insert(1);
            Message expired = Insert(2);
            // The window now ends yesterday; an empty list keeps the message untargeted through
            // the update, so only the date can hide it.
            expired.EndDateTime = DateTime.Today.AddDays(-1);
            expired.MessageTargets = new List<MessageTarget>();
            Service.UpdateMessage(expired);

            // LAW misses the school, but BIO matches the program, which is in the same group, and
            // Faculty matches the role, so each group has one match.
            Assert.True(Reaches(roleAndScope, "Student,Faculty", "LAW", "BIO" + id));
            // The school matches but Student misses the role group, so the message is withheld.
            Assert.False(Reaches(roleAndScope, "Student", "ART" + id));
            // An empty roles string counts as no roles.
            Assert.False(Reaches(roleAndScope, "", "ART" + id));
            // A message with no targets reaches any person, even when no roles, schools or
            // programs are given.
            Assert.True(Reaches(untargeted, null, null, null, "anyone"));
            Assert.False(Reaches(unpublished, null, null));
            Assert.False(Reaches(expired, null, null));
        }
    }
}
