/*
 * Drives the course copying pages over HTTP through SiteClient, signed in afresh for each test.
 * Post fetches a page and posts it back with the controls named under ctl00$Main$. AddMaster, Row
 * and Warning pull the new master's ID, a table row and the warning label out of the returned HTML
 * with regular expressions, and the tests check lists, mappings, warnings and history batches as
 * the pages render them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DRATERA.CALSARIX.Admin.CourseCopying;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using Xunit;

namespace CALSARIX.Tests
{
    // The course copying management pages of the running site, as the seeded course copier. The mappings
    // made here are of the Banner course EDU250 only; the history rows name no Banner section.
    public class CourseCopyPagesTests
    {
        private readonly SiteClient client = new SiteClient();
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

        public CourseCopyPagesTests()
        {
            client.SignIn("copier@example.com", "Copier!2008");
        }

        // Gets the page and posts it back with the given (name, value) pairs of controls and the button.
        private string Post(string page, string button, params string[] values)
        {
            // The button's value is its name minus the three-letter prefix, so btnSave posts
            // "Save".
            Dictionary<string, string> form = new Dictionary<string, string> { { "ctl00$Main$" + button, button.Substring(3) } };
            // values holds name and value pairs; an odd count runs past the end at values[i + 1].
            for (int i = 0; i < values.Length; i += 2)
                form["ctl00$Main$" + values[i]] = values[i + 1];
            return client.PostBack("/CourseCopying/" + page, client.Get("/CourseCopying/" + page), form);
        }

        private string AddMaster(string code)
        {
            string list = Post("MasterCourses.aspx", "btnSave", "txtCourseDisplayCode", code, "txtCourseTitle", "Title " + code, "txtECollegeID", "E" + code, "chkIsActive", "on");
            // The saved master is listed as a link such as MasterCourses.aspx?id=42">A1b2c3d4<,
            // and the digits are its ID. When there is no such link the result is empty.
            return Regex.Match(list, @"MasterCourses\.aspx\?id=(\d+)"">" + code + "<").Groups[1].Value;
        }

        private void Map(string course, string masterID)
        {
            Assert.Contains("Saved.", Post("DefaultMappingPopup.aspx?id=" + course, "btnSave", "ddlMasterCourses", masterID));
        }

        private string Row(string page, string key)
        {
            // The tempered token (?:(?!</tr>).)* keeps the match inside one row, and Singleline
            // lets the dot cross line breaks. The result is the first row holding key, or an empty
            // string.
            return Regex.Match(page, "<tr>((?:(?!</tr>).)*" + key + "(?:(?!</tr>).)*)</tr>", RegexOptions.Singleline).Groups[1].Value;
        }

        private static string Warning(string page)
        {
            // Text of the element whose attribute ends in lblWarning", up to the next tag; empty
            // when the label is absent or blank.
            return Regex.Match(page, @"lblWarning""[^>]*>([^<]*)<").Groups[1].Value;
        }

        [Fact]
        public void ModuleHomeShowsTheModuleMenu()
        {
            Assert.Contains("Manage eCollege Terms", client.Get("/CourseCopying/Default.aspx"));
        }

        [Fact]
        public void MasterCoursesAreAddedAndEdited()
        {
            string master = AddMaster("A" + id);
            Assert.Contains("value=\"EA" + id + "\"", client.Get("/CourseCopying/MasterCourses.aspx?id=" + master));
            string list = Post("MasterCourses.aspx?id=" + master, "btnSave", "txtCourseTitle", "Renamed " + id, "chkIsActive", "on");
            // The key is wrapped in > and < because the eCollege ID "EA" + id also contains "A" +
            // id.
            Assert.Contains("Renamed " + id, Row(list, ">A" + id + "<"));
        }

        [Fact]
        public void ABannerCourseMappedAgainShowsOnlyTheNewMasterCourse()
        {
            string first = AddMaster("A" + id), second = AddMaster("B" + id);
            Map("EDU250", first);
            Assert.Contains("A" + id, Row(client.Get("/CourseCopying/DefaultMapping.aspx"), "EDU250"));
            Map("EDU250", second);
            string row = Row(client.Get("/CourseCopying/DefaultMapping.aspx"), "EDU250");
            Assert.Contains("B" + id, row);
            Assert.DoesNotContain("A" + id, row);
        }

        [Fact]
        public void DeactivatingWarnsOnlyForAnActiveMasterCourseWithMappedBannerCourses()
        {
            string unmapped = AddMaster("A" + id), mapped = AddMaster("B" + id);
            Map("EDU250", mapped);
            // These posts leave chkIsActive out, which submits the box unchecked, as the terms
            // test below shows. The unmapped master saves with no warning, and the mapped one
            // warns with its own code. A fresh list page shows no warning, and neither does a
            // second save of the mapped master.
            Assert.Equal("", Warning(Post("MasterCourses.aspx?id=" + unmapped, "btnSave")));
            Assert.Contains("B" + id, Warning(Post("MasterCourses.aspx?id=" + mapped, "btnSave")));
            Assert.Equal("", Warning(client.Get("/CourseCopying/MasterCourses.aspx")));
            Assert.Equal("", Warning(Post("MasterCourses.aspx?id=" + mapped, "btnSave")));
        }

        [Fact]
        public void ECollegeTermsAreAddedAndEdited()
        {
            string list = Post("Terms.aspx", "btnSave", "txtECollegeTerm", "T" + id, "txtECollegeID", "E" + id, "txtCourseStartDate", "2025-09-01", "chkIsActive", "on");
            string term = Regex.Match(list, @"Terms\.aspx\?id=(\d+)"">T" + id + "<").Groups[1].Value;
            // "checked" in the row shows the active box rendered checked. The edit below leaves
            // chkIsActive out, so the box comes back cleared.
            Assert.Contains("checked", Row(list, "E" + id));
            string row = Row(Post("Terms.aspx?id=" + term, "btnSave", "txtECollegeID", "F" + id, "txtCourseStartDate", "2025-09-08"), ">T" + id + "<");
            Assert.Contains("F" + id, row);
            Assert.Contains("2025-09-08", row);
            Assert.DoesNotContain("checked", row);
        }

        [Fact]
        public void HistoryOpensTheBatchOfTheLinkAndThenTheChosenOne()
        {
            CourseCopyingController controller = (CourseCopyingController)TestConfig.LoadModules("~/CourseCopying", "Shell", "CourseCopying").Services.Build(typeof(CourseCopyingController));
            // Only the batch and the section are set; the id keeps both batches apart from other
            // tests' rows.
            controller.InsertCopyHistory(new CopyHistory { BatchNumber = "H" + id, BannerSectionID = "P" + id });
            controller.InsertCopyHistory(new CopyHistory { BatchNumber = "I" + id, BannerSectionID = "Q" + id });

            string page = client.Get("/CourseCopying/History.aspx?batch=H" + id);
            Assert.Contains("P" + id, page);
            Assert.DoesNotContain("Q" + id, page);
            // The URL still names batch H, but the batch chosen in ddlBatches and shown with
            // btnShow is what the page lists.
            page = Post("History.aspx?batch=H" + id, "btnShow", "ddlBatches", "I" + id);
            Assert.Contains("Q" + id, page);
            Assert.DoesNotContain("P" + id, page);
        }
    }
}
