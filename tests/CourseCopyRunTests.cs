/*
 * Runs whole course copies through the pages and checks their output file, copy history rows and
 * mail. The constructor points the controller's in-process settings at var/coursecopy with
 * tab-separated, unwrapped fields and signs in. Section writes courses and sections straight into
 * the database, Master creates and maps master courses, and List, Select and Copy walk the copy
 * page by postbacks. Every course code built here ends with the test's id, which History uses to
 * keep only this test's rows of a batch.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DRATERA.CALSARIX.Admin.CourseCopying;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Resources;
using Npgsql;
using Xunit;

namespace CALSARIX.Tests
{
    // Copy runs through the running site as the seeded course copier, on Banner courses of this test's own
    // (School of Business, 202430/30A); the file, mail and history are checked where the run leaves them.
    public class CourseCopyRunTests
    {
        /// <summary>
        /// Four folders up from the test binaries, made a full path ending in a slash, so file
        /// names are appended directly.
        /// </summary>
        private static readonly string Var = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../var/"));
        private readonly SiteClient client = new SiteClient();
        private readonly CourseCopyingController controller = (CourseCopyingController)TestConfig.LoadModules("~/CourseCopying", "Shell", "CourseCopying").Services.Build(typeof(CourseCopyingController));
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

        public CourseCopyRunTests()
        {
            Settings("CourseCopyingFileSharePath", Var + "coursecopy/", "ImpersonationCredentials", "root||", "EcollegeFileDelimiter", "tab", "EcollegeFileStringsWrapper", "");
            client.SignIn("copier@example.com", "Copier!2008");
        }

        private static void Settings(params string[] values)
        {
            // Reflection reaches the assembly's Settings.Default. Values set through the
            // ApplicationSettingsBase indexer change in memory for this process only and are not
            // saved.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(CourseCopyingController).Assembly.GetType("DRATERA.CALSARIX.Admin.CourseCopying.Properties.Settings").GetProperty("Default").GetValue(null);
            for (int i = 0; i < values.Length; i += 2)
                settings[values[i]] = values[i + 1];
        }

        private static void Sql(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["CourseCopyConn"].ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        // Section <course>-<code> (CRN <course><code>) of 202430/30A.
        private static void Section(string course, string code, string group = null)
        {
            // ON CONFLICT DO NOTHING lets several sections share one course row. For course "G" +
            // id and code 01 the section is "G" + id + "-01" with CRN "G" + id + "01"; a null
            // group is stored as NULL.
            Sql("INSERT INTO banner.Course VALUES (@p0, 'Course') ON CONFLICT DO NOTHING; INSERT INTO banner.Section VALUES (@p0 || '-' || @p1, @p0 || @p1, @p2, 'School of Business', 'Ann', NULL, 'Lee', '2025-05-19', @p1, 'bus', @p0, '202430', '30A')", course, code, group);
        }

        private MasterCourse Master(string code, params string[] courses)
        {
            MasterCourse master = new MasterCourse { CourseDisplayCode = code, CourseTitle = "Title " + code, eCollegeID = "E" + code, IsActive = true };
            controller.InsertMasterCourse(master);
            foreach (string course in courses)
                controller.MapMasterCourseBannerCourse(master.MasterCourseID, course);
            return master;
        }

        private string Post(string page, string form, params string[] values)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            for (int i = 0; i < values.Length; i += 2)
                fields[values[i].StartsWith("__") ? values[i] : "ctl00$Main$" + values[i]] = values[i + 1];
            return client.PostBack("/CourseCopying/" + page, form, fields);
        }

        // The postback target of the Select link in the grid row holding the text.
        private static string Select(string page, string text)
        {
            // A LinkButton renders a __doPostBack call with its UniqueName inside &#39; quotes.
            // The capture is that name, such as ctl00$Main$CourseGrid$ctl05$ctl00, taken only when
            // a cell with exactly this text follows in the same row.
            return Regex.Match(page, @"(ctl00\$Main\$CourseGrid\$ctl\d+\$ctl00)&#39;(?:(?!</tr>).)*<td>" + text + "</td>", RegexOptions.Singleline).Groups[1].Value;
        }

        // This test's eCollege term, and the courses of 202430/30A/School of Business on the copy page.
        private string List()
        {
            controller.InsertECollegeTerm(new ECollegeTerm("T" + id, "Term " + id, true, 0, DateTime.Now));
            // The first post names ddlTerms as its event target, so the page comes back built for
            // 202430 before the second post picks 30A, the school and Update.
            string page = Post("CourseCopy.aspx", client.Get("/CourseCopying/CourseCopy.aspx"), "__EVENTTARGET", "ctl00$Main$ddlTerms", "ddlTerms", "202430");
            return Post("CourseCopy.aspx", page, "ddlTerms", "202430", "ddlSubTerms", "30A", "ddlSchools", "School of Business", "btnUpdate", "Update");
        }

        // Selects the courses, copies them to this test's eCollege term and confirms; returns the batch.
        private string Copy(string page, params string[] courses)
        {
            foreach (string course in courses)
                page = Post("CourseCopy.aspx", page, "__EVENTTARGET", Select(page, course));
            // Read from the inside out: the copy page is posted with this test's eCollege term and
            // Copy, and the page that returns is posted to Confirm.aspx with Confirm. Batch then
            // reads the Completed page.
            return Batch(Post("Confirm.aspx", Post("CourseCopy.aspx", page, "ddlECollegeTerms", "T" + id, "btnCopy", "Copy"), "btnConfirm", "Confirm"));
        }

        // The batch of the Completed page's History link.
        private static string Batch(string completed)
        {
            return Regex.Match(completed, @"History\.aspx\?batch=(\w+)").Groups[1].Value;
        }

        private IEnumerable<string> History(string batch)
        {
            // Each row becomes section|master code|eCollege term|copier|manual flag, in the order
            // the history returns.
            return controller.GetCopyHistoryByBatchNumber(batch).Where(h => h.BannerCourseCode.EndsWith(id)).Select(h => string.Join("|", h.BannerSectionID, h.MasterCourseDisplayCode, h.ECollegeTerm, h.CopierID, h.HandledManually));
        }

        private string Row(string f, string i, string k, string l)
        {
            // One expected line of 18 tab-separated fields, ending in CRLF. Field 9 is i, fields
            // 11 and 12 are k and l, and the last field is i followed by the master's title, e.g.
            // "G" + id + "-01 Title M" + id. "EM" + id and "T" + id are the eCollege IDs of the
            // master and of the term.
            return string.Join("\t", "northwind.", "", "bus.", "", "EM" + id, f, "T" + id, "bus.", i, "", k, l, "", "", "", "", "1", i + " Title M" + id) + "\r\n";
        }

        [Fact]
        public void SelectedCoursesGoToTheFileHistoryAndMailUnderOneBatch()
        {
            string g = "G" + id, r = "R" + id;
            // G has two sections in group "Q" + id and R has one with no group. U is mapped but
            // never selected, so it must not show in the file or the history.
            Section(g, "01", "Q" + id);
            Section(g, "02", "Q" + id);
            Section(r, "01");
            Section("U" + id, "01");
            Master("M" + id, g, r, "U" + id);

            string batch = Copy(List(), g, r);
            // G's sections share one line: their IDs are joined by /, and each CRN is followed by
            // -202430- and the group. R's line has no group suffix and an empty twelfth field, and
            // the file ends with an empty line.
            Assert.Equal(Row("northwind.", g + "-01/" + g + "-02", g + "01-202430-Q" + id, g + "02-202430-Q" + id) + Row("northwind.", r + "-01", r + "01-202430", "") + "\r\n", File.ReadAllText(Var + "coursecopy/northwind_" + batch + ".txt"));
            string row = "|M" + id + "|Term " + id + "|copier@example.com|False";
            Assert.Equal(new[] { g + "-01" + row, g + "-02" + row, r + "-01" + row }, History(batch));
            // The mail folder must hold a message that links to this batch's history page.
            Assert.Contains(Directory.GetFiles(Var + "mail"), f => File.ReadAllText(f).Contains("/CourseCopying/History.aspx?batch=" + batch + "\n"));
            Assert.Contains(r + "-01", client.Get("/CourseCopying/History.aspx?batch=" + batch));
        }

        [Fact]
        public void AMasterCourseChosenInThePopUpIsCopiedInsteadOfTheMappedOne()
        {
            Section("P" + id, "01");
            Master("M" + id, "P" + id);
            Master("O" + id);
            string page = List(), popUp = "CourseCopyPopUp.aspx?courseCode=P" + id;

            string form = client.Get("/CourseCopying/" + popUp);
            // The pop-up is fetched, master "O" + id is selected by a postback, and the choice is
            // saved; a reply containing window.close() means it was kept.
            Assert.Contains("window.close()", Post(popUp, Post(popUp, form, "__EVENTTARGET", Select(form, "O" + id)), "btnSave", "Save"));
            Assert.Equal("P" + id + "-01|O" + id + "|Term " + id + "|copier@example.com|False", History(Copy(page, "P" + id)).Single());
        }

        [Fact]
        public void NewSectionsAreCopiedAndOneMarkedManualGetsAHistoryRowButNoFileRow()
        {
            string n = "N" + id;
            Section(n, "01");
            MasterCourse master = Master("M" + id, n);
            // This history row marks course "N" + id in 202430/30A as copied, so sections 02 and
            // 03, added after it, count as new.
            controller.InsertCopyHistory(new CopyHistory { BatchNumber = "X" + id, BannerCourseCode = n, BannerSectionID = n + "-01", BannerTerm = "202430", BannerSubTerm = "30A", ECollegeTerm = "Term " + id, ECollegeTermECollegeID = "T" + id });
            Section(n, "02");
            Section(n, "03");
            // The run copies every new section, so other courses' ones need a master; their rows go again below.
            foreach (Course course in controller.GetNewSections().Where(c => c.SelectedMasterCourse == null))
                controller.MapMasterCourseBannerCourse(master.MasterCourseID, course.CourseCode);

            string page = client.Get("/CourseCopying/NewSections.aspx");
            // The regex takes the name of the chkManual box in the row whose cells read "N" + id
            // and then 03, and posts that box checked together with Copy.
            string batch = Batch(Post("NewSections.aspx", page, Regex.Match(page, "<td>" + n + "</td><td>03</td>.*?name=\"ctl00\\$Main\\$([^\"]*chkManual)\"", RegexOptions.Singleline).Groups[1].Value, "on", "btnCopy", "Copy"));
            Sql("DELETE FROM dbo.CopyHistory WHERE BatchNumber = @p0 AND CopierID = 'copier@example.com' AND BannerCourseCode <> @p1", batch, n);

            string file = File.ReadAllText(Var + "coursecopy/northwind_" + batch + ".txt");
            Assert.Contains(Row("bus.", n + "-02", n + "02-202430", ""), file);
            Assert.DoesNotContain(n + "-03", file);
            string row = "|M" + id + "|Term " + id + "|copier@example.com|";
            Assert.Equal(new[] { n + "-02" + row + "False", n + "-03" + row + "True" }, History(batch));
        }

        [Fact]
        public void SectionsOfOneGroupMergeIntoTheFirstRowFillingColumnsLNOThenP()
        {
            List<OutputItem> items = new List<OutputItem>();
            // Six sections of group Q: sections 1 to 3 under course A titled First, and 4 to 6
            // under course B titled Last.
            for (int i = 1; i <= 6; i++)
                controller.ProcessSectionForFile(new Section { CRN = "C" + i, GroupCode = "Q", SectionCode = "0" + i, SectionNode = new SourceNode("bus"), SectionTerm = new Term { TermName = "T" } },
                    new Course { CourseCode = i < 4 ? "A" : "B", Master_Course = new MasterCourse { eCollegeID = "E", CourseTitle = i < 4 ? "First" : "Last" } }, "G", "S", items);

            OutputItem row = items.Single();
            // All six merge into one row. ColI joins every section ID with /, ColR adds the last
            // course's title, and ColK to ColP hold the CRN-term-group values shown.
            Assert.Equal("A-01/A-02/A-03/B-04/B-05/B-06|C1-T-Q|C2-T-Q|C3-T-Q|C4-T-Q|C6-T-Q|A-01/A-02/A-03/B-04/B-05/B-06 Last", string.Join("|", row.ColI, row.ColK, row.ColL, row.ColN, row.ColO, row.ColP, row.ColR));
        }

        [Theory]
        [InlineData("Pipe", "'", "'northwind.'|''|''|''|''|''|''|''|''|''|''|''|''|''|''|''|'1'|'r'")]
        [InlineData("semicolon", "", "northwind.1r")]
        public void FileFieldsAreWrappedAndDelimitedAsSet(string delimiter, string wrapper, string line)
        {
            // The delimiter is set by a word. With Pipe and a ' wrapper each of the 18 fields is
            // quoted and joined by |, and the file ends with an empty line.
            Settings("EcollegeFileDelimiter", delimiter, "EcollegeFileStringsWrapper", wrapper);
            controller.SaveFile("F" + id, new List<OutputItem> { new OutputItem { ColR = "r" } });
            Assert.Equal(line + "\r\n\r\n", File.ReadAllText(Var + "coursecopy/northwind_F" + id + ".txt"));
        }

        [Fact]
        public void AnUnknownAccountWritesNoFile()
        {
            // An account the file writer cannot use makes SaveFile throw this message, and no file
            // is left behind.
            Settings("ImpersonationCredentials", "nobody" + id + "|x|");
            Assert.Equal("Security Violation.  Unable to write Course Copy File.", Assert.Throws<Exception>(() => controller.SaveFile("U" + id, new List<OutputItem>())).Message);
            Assert.False(File.Exists(Var + "coursecopy/northwind_U" + id + ".txt"));
        }
    }
}
