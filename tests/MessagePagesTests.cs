/*
 * Drives the Messages admin pages over HTTP as the administrator and checks what they save through
 * the module's IMessageService, then tests the list presenter and the recipients sentence
 * directly. The constructor signs in for every test. Post fills in the detail form and presses a
 * button. Create chains three posts (add role, add course, save) and keeps the list page the save
 * lands on in the list field for later checks. A separate client checks that a user without the
 * right access is sent to the login page. The per-test id suffix keeps each test's subjects,
 * bodies and course IDs apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI.HtmlControls;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DRATERA.CALSARIX.Admin.Messages.DataAccess;
using DRATERA.CALSARIX.Admin.Messages.Interface;
using DRATERA.CALSARIX.Admin.Messages.Views;
using Microsoft.Practices.CompositeWeb;
using Telerik.Web.UI;
using Xunit;

namespace CALSARIX.Tests
{
    // The Messages pages through the running site as the administrator (checked against the database), then the rules they rest on.
    public class MessagePagesTests
    {
        /// <summary>
        /// Sentence is the fixed opening of RecipientsDescription, which both the edit page and the
        /// entity test expect; M prefixes each form field name.
        /// </summary>
        private const string Detail = "/Messages/MessageDetail.aspx", M = "ctl00$Main$", Sentence = "This message will be sent to people who meet the following criteria: <br />";
        /// <summary>
        /// Loaded once for the class; it supplies the service and also builds the presenter with
        /// its dependencies.
        /// </summary>
        private static readonly CompositionContainer Module = TestConfig.LoadModules("~/Messages", "Shell", "Utilities", "ProviderServices", "Messages");
        private static readonly IMessageService Service = Module.Services.Get<IMessageService>(true);
        private readonly SiteClient site = new SiteClient();
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Set only by Create, so it stays null in tests that don't call it.
        /// </summary>
        private string list;

        public MessagePagesTests()
        {
            site.SignIn(SiteClient.AdminUser, SiteClient.AdminPassword);
        }

        // Posts the detail form, its message fields filled in, with the given button and further fields.
        private string Post(string url, string page, string button, params string[] fields)
        {
            // A button counts as pressed when its field name is posted with any value, here "x";
            // the defaults give priority 2 and status 2 and a window ending in 2030.
            Dictionary<string, string> values = new Dictionary<string, string> { { M + "txtSubject", "S" + id }, { M + "txtFrom", "Dean" }, { M + "txtBody", "<b>B" + id + "</b>" },
                { M + "txtStart", "2024-01-01 08:00" }, { M + "txtEnd", "2030-01-01 00:00" }, { M + "rblPriority", "2" }, { M + "rblStatus", "2" }, { M + button, "x" } };
            // fields alternate name and value; an odd count throws IndexOutOfRangeException. Later
            // pairs replace defaults with the same name because the indexer overwrites.
            for (int i = 0; i < fields.Length; i += 2)
                values[M + fields[i]] = fields[i + 1];
            return site.PostBack(url, page, values);
        }

        // A new message for school BUS, role Student and a course (both typed in); returns its ID (the list page is kept).
        private int Create()
        {
            // Each post starts from the page the one before it returned, so the role and course
            // added here are still there at save.
            string page = Post(Detail, site.Get(Detail), "btnAddRole", "txtTargetID", "Student", "txtTargetDescription", "Students");
            page = Post(Detail, page, "btnAddCourse", "txtTargetID", "C" + id, "txtTargetDescription", "Course " + id);
            // Only the school ID BUS is posted; the description "School of Business" expected
            // later comes from the site. Saving redirects to the list page.
            list = Post(Detail, page, "btnSave", "lstSchools", "BUS", "lstRoles", "Student", "lstCourses", "C" + id);
            // The list URL is expected to carry just ?id=n, so "?id=42" gives 42; any other query
            // parameter makes int.Parse throw.
            return int.Parse(site.LastUri.Query.Substring("?id=".Length));
        }

        private static string Targets(int messageID)
        {
            return string.Join(",", Service.GetMessage(messageID).MessageTargets.Select(t => t.TargetTypeID + ":" + t.TargetID + ":" + t.Description));
        }

        [Fact]
        public void CreateSavesTheMessageWithItsTargets()
        {
            Message saved = Service.GetMessage(Create());
            // The page sets CreatedBy to the signed-in admin user and turns the posted date text
            // into these exact DateTimes.
            Assert.Equal(new object[] { "S" + id, "Dean", "<b>B" + id + "</b>", new DateTime(2024, 1, 1, 8, 0, 0), new DateTime(2030, 1, 1), 2, 2, SiteClient.AdminUser },
                new object[] { saved.Subject, saved.From, saved.Body, saved.StartDateTime, saved.EndDateTime, saved.PriorityID, saved.StatusID, saved.CreatedBy });
            // Expected order is school, role, then course; the course's description is the one
            // typed in.
            Assert.Equal("2:BUS:School of Business,1:Student:Students,5:C" + id + ":Course " + id, Targets(saved.MessageID));
        }

        [Fact]
        public void ListOpensOnTheSavedMessageSelectedWithItsBodyAndEditLink()
        {
            int n = Create();
            // The non-greedy match across lines takes the first selected grid row, which must hold
            // the edit link (& written as &amp;), the id and the subject.
            Assert.Contains("<a href=\"MessageDetail.aspx?mode=edit&amp;id=" + n + "\">Edit</a></td><td>" + n + "</td><td>S" + id, Regex.Match(list, "<tr class=\"rgSelectedRow\">.*?</tr>", RegexOptions.Singleline).Value);
            // The body is put into divBody as raw HTML, not encoded.
            Assert.Contains("<div id=\"ctl00_Main_divBody\"><b>B" + id + "</b></div>", list);
        }

        [Fact]
        public void EditShowsTheTargetsAndReplacesThem()
        {
            int n = Create();
            string url = Detail + "?mode=edit&id=" + n, page = site.Get(url);
            // Role before "in", then the school, then the course after "and in", the same grouping
            // the RecipientsDescription test checks.
            Assert.Contains(">" + Sentence + "Students in<br />&nbsp;&nbsp;School of Business<br />and in<br />&nbsp;&nbsp;Course " + id + " course</span>", page);
            Assert.Contains("selected=\"selected\" value=\"BUS\"", page);

            // The post names only the concentration DATA, and the check below expects it to
            // replace all three earlier targets.
            Post(url, page, "btnSave", "txtSubject", "E" + id, "lstConcentrations", "DATA");

            // After an edit, saving also redirects to the list with the message's id.
            Assert.Equal("?id=" + n, site.LastUri.Query);
            Assert.Equal("4:DATA:Data Analytics", Targets(n));
            Message saved = Service.GetMessage(n);
            Assert.Equal(new[] { "E" + id, SiteClient.AdminUser }, new[] { saved.Subject, saved.LastUpdatedBy });
        }

        [Fact]
        public void DeleteRemovesTheMessage()
        {
            int n = Create();
            string row = Regex.Match(list, "<tr class=\"rgSelectedRow\">.*?</tr>", RegexOptions.Singleline).Value;

            // Sends the row's delete link as a postback by posting its control name in
            // __EVENTTARGET; the pattern takes the first ctl00$… name ending in lnkDelete that
            // contains no "&".
            site.PostBack("/Messages/MessageList.aspx?id=" + n, list, new Dictionary<string, string> { { "__EVENTTARGET", Regex.Match(row, @"ctl00\$[^&]*lnkDelete").Value } });

            // After a delete the redirect no longer carries an id.
            Assert.Equal("/Messages/MessageList.aspx", site.LastUri.PathAndQuery);
            Assert.Null(new MessageRepository("dbConn").GetMessageByMessageID(n));
            // An old link to the deleted message still opens the list, with no message shown.
            Assert.Contains("<div id=\"ctl00_Main_divBody\"></div>", site.Get("/Messages/MessageList.aspx?id=" + n));
        }

        [Fact]
        public void CourseCopierReachesNoMessagesMenuOrPage()
        {
            SiteClient copier = new SiteClient();
            // This client's sign-in response shows no Messages link, and each Messages page sends
            // it to Login.aspx.
            Assert.DoesNotContain("/Messages/", copier.SignIn("copier@example.com", "Copier!2008"));
            foreach (string page in new[] { "Default", "MessageList", "MessageDetail" })
            {
                copier.Get("/Messages/" + page + ".aspx");
                Assert.Equal("/Login.aspx", copier.LastUri.AbsolutePath);
            }
        }

        private class ListView : IMessageList
        {
            public IList<Message> Messages { get; set; }
            /// <summary>
            /// A page size of 3 means a few messages already fill more than one grid page.
            /// </summary>
            public RadGrid MessageGrid { get; } = new RadGrid { PageSize = 3 };
            public int? SelectedMessageID { get; set; }
            public HtmlGenericControl MessageBody { get; } = new HtmlGenericControl();
        }

        [Fact]
        public void RequestedMessageSetsThePageThatHoldsItAndShowsItsBody()
        {
            Message own = null;
            // Four new messages, each with a different body; only the last one is kept and then
            // selected.
            for (int i = 0; i < 4; i++)
            {
                own = new Message { Body = "<i>" + id + i + "</i>", PriorityID = 1, StatusID = 1, StartDateTime = DateTime.Today, EndDateTime = DateTime.Today, MessageTargets = new List<MessageTarget>() };
                Service.InsertMessage(own);
            }
            ListView view = new ListView { SelectedMessageID = own.MessageID };

            // Built through the module's services so the presenter gets its dependencies from the
            // container.
            MessageListPresenter presenter = (MessageListPresenter)Module.Services.Build(typeof(MessageListPresenter));
            presenter.View = view;
            presenter.OnViewLoaded();

            int index = view.Messages.ToList().FindIndex(m => m.MessageID == own.MessageID);
            // The expected page is the message's position divided by the page size: position 7 is
            // page 7 / 3 = 2.
            Assert.Equal(index / 3, view.MessageGrid.MasterTableView.CurrentPageIndex);
            Assert.Equal(own.Body, view.MessageBody.InnerHtml);
        }

        private static MessageTarget Target(MessageTargetType type, string description)
        {
            // The description is used as the target ID as well, so the sentence text can be
            // checked directly.
            return new MessageTarget(0, 0, description, (int)type, description);
        }

        [Fact]
        public void RecipientsDescriptionJoinsATypeWithOrAndTheGroupsWithInAndInWho()
        {
            // Targets are listed out of order on purpose to show that the sentence sorts them.
            Message message = new Message { MessageTargets = new List<MessageTarget> { Target(MessageTargetType.Person, "Ann"), Target(MessageTargetType.Role, "Students"), Target(MessageTargetType.Section, "S1"),
                Target(MessageTargetType.Concentration, "Data"), Target(MessageTargetType.School, "Arts"), Target(MessageTargetType.School, "Law"), Target(MessageTargetType.Role, "Faculty"), Target(MessageTargetType.Course, "C1") } };
            // Roles are joined by "or" before "in"; schools and the concentration form one block,
            // and the course and section follow "and in". The person comes last after "who is".
            // Data is placed after the schools and C1 before S1, whatever order the list had.
            Assert.Equal(Sentence + "Students or Faculty in<br />&nbsp;&nbsp;Arts or <br />&nbsp;&nbsp;Law or<br />&nbsp;&nbsp;Data concentration<br />and in<br />&nbsp;&nbsp;C1 course or<br />&nbsp;&nbsp;S1 section<br />who is Ann", message.RecipientsDescription);

            message.MessageTargets = new List<MessageTarget> { Target(MessageTargetType.Program, "Nursing"), Target(MessageTargetType.Section, "S1") };
            // With no role the sentence begins "anyone in", and with no person there is no "who
            // is" clause.
            Assert.Equal(Sentence + "anyone in<br />&nbsp;&nbsp;Nursing program<br />and in<br />&nbsp;&nbsp;S1 section", message.RecipientsDescription);
        }
    }
}
