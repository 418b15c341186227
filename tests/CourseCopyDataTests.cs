/*
 * Exercises CourseCopyingController straight against the database: master courses and their course
 * mapping, eCollege terms, course queries by term, sub-term and school, copy history with batch
 * numbering, and the new-sections list. xUnit makes a new instance for each test, so every test
 * builds its own controller from the loaded Shell and CourseCopying modules and gets its own
 * eight-character id. That id keeps the codes and titles a test inserts apart from rows left by
 * other tests and earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Web;
using DRATERA.CALSARIX.Admin.CourseCopying;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using Microsoft.Practices.CompositeWeb;
using Xunit;

namespace CALSARIX.Tests
{
    // Runs against the test database (db/02_coursecopy.sql, Banner sample of stubs/banner.sql).
    public class CourseCopyDataTests
    {
        private readonly CourseCopyingController controller;
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Computed once per run; batch numbers are expected to begin with the date in yyyyMMdd
        /// form.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

        public CourseCopyDataTests()
        {
            controller = (CourseCopyingController)TestConfig.LoadModules("~/CourseCopying", "Shell", "CourseCopying").Services.Build(typeof(CourseCopyingController));
        }

        private MasterCourse NewMaster(bool active = true)
        {
            // The tests read MasterCourseID from this object after the insert, so
            // InsertMasterCourse is expected to fill it in.
            MasterCourse master = new MasterCourse { CourseDisplayCode = "M" + id, CourseTitle = "Master " + id, eCollegeID = "E" + id, IsActive = active };
            controller.InsertMasterCourse(master);
            return master;
        }

        private CopyHistory History(string batch, string course, string section, string term, string subTerm)
        {
            // Only batch, course, section, term and sub-term vary. The fixed eCollege term "Fall "
            // + id, its ID "EC" + id, term ID 7, start date 2024-08-26 and false manual flag come
            // back in the batch lookup of the history test.
            CopyHistory history = new CopyHistory(course, "Title", "CRN", null, "", "School", section, subTerm, "Sub", term, "Term", "tester", 0, DateTime.Now, "Fall " + id, "EC" + id, 7, "M", "E", 1, "bus", "Master", batch, "Ann", "B", "Carter", "01", new DateTime(2024, 8, 26), false);
            controller.InsertCopyHistory(history);
            return history;
        }

        [Fact]
        public void MasterCoursesAreSavedAndARemappedBannerCourseResolvesToTheNewMaster()
        {
            MasterCourse first = NewMaster(), second = NewMaster(), inactive = NewMaster(false);
            first.CourseTitle = "Renamed " + id;
            controller.UpdateMasterCourse(first);
            Assert.Equal("Renamed " + id, controller.GetMasterCourse(first.MasterCourseID).CourseTitle);
            // The inactive master is in the full list but not in the active one.
            Assert.Contains(controller.GetAllMasterCourses(false), m => m.MasterCourseID == inactive.MasterCourseID);
            Assert.DoesNotContain(controller.GetAllActiveMasterCourses(false), m => m.MasterCourseID == inactive.MasterCourseID);

            controller.MapMasterCourseBannerCourse(first.MasterCourseID, "EDU100");
            Assert.Equal("EDU100", controller.GetMasterCourse(first.MasterCourseID).BannerCourses.Single().CourseCode);
            Assert.Equal(first.MasterCourseID, controller.GetBannerCourse("EDU100").SelectedMasterCourse.MasterCourseID);

            // Mapping EDU100 a second time moves it: a course has one selected master, so the
            // first master's list becomes empty.
            controller.MapMasterCourseBannerCourse(second.MasterCourseID, "EDU100");
            Assert.Empty(controller.GetMasterCourse(first.MasterCourseID).BannerCourses);
            Assert.Equal(second.MasterCourseID, controller.GetBannerCourse("EDU100").SelectedMasterCourse.MasterCourseID);
            Assert.Equal(second.MasterCourseID, controller.GetAllBannerCourses().Single(c => c.CourseCode == "EDU100").SelectedMasterCourse.MasterCourseID);
        }

        [Fact]
        public void ECollegeTermsAreSavedAndOnlyActiveOnesListedAsActive()
        {
            ECollegeTerm term = new ECollegeTerm("E" + id, "Term " + id, true, 0, new DateTime(2025, 1, 13));
            controller.InsertECollegeTerm(term);
            Assert.Contains(controller.GetAllActiveECollegeTerms(), t => t.TermID == term.TermID && t.eCollegeTerm == "Term " + id && t.CourseStartDate == new DateTime(2025, 1, 13));

            // Deactivating and changing the eCollege ID happen in one update; the term then leaves
            // the active list but stays in the full one.
            term.IsActive = false;
            term.eCollegeID = "F" + id;
            controller.UpdateECollegeTerm(term);
            Assert.Equal("F" + id, controller.GetECollegeTerm(term.TermID).eCollegeID);
            Assert.DoesNotContain(controller.GetAllActiveECollegeTerms(), t => t.TermID == term.TermID);
            Assert.Contains(controller.GetAllECollegeTerms(), t => t.TermID == term.TermID);
        }

        [Fact]
        public void BannerCoursesComeByTermSubTermAndSchoolWithSectionsTermsMasterAndHistory()
        {
            MasterCourse master = NewMaster();
            controller.MapMasterCourseBannerCourse(master.MasterCourseID, "MGT201");
            CopyHistory history = History("B" + id, "MGT201", "S1003", "202410", "10B");

            // An empty school leaves that filter off, and Single requires MGT201 to be the only
            // course of 202410/10B in the seeded data.
            Course course = controller.GetBannerCoursesByTermSubTermSchool("202410", "10B", "").Single();
            Assert.Equal("MGT201", course.CourseCode);
            Assert.Equal(master.MasterCourseID, course.SelectedMasterCourse.MasterCourseID);
            Assert.Equal("S1003,S1004", string.Join(",", course.Sections.Select(s => s.SectionID)));
            Section section = course.Sections[0];
            Assert.Equal("G1|Fall 2024|Fall 2024 Session B|bus|Evans", string.Join("|", section.GroupCode, section.SectionTerm.TermDescription, section.SectionSubTerm.SubTermDescription, section.SectionNode.Node, section.InstructorLastName));
            Assert.Contains(course.CopyHistoryItems, h => h.CopyHistoryID == history.CopyHistoryID);

            // Empty term and sub-term leave only the school to narrow the courses.
            // GetSubTermsByTerm("") likewise gives all five seeded sub-terms, against two for
            // 202410.
            Assert.Equal("EDU100,EDU250", string.Join(",", controller.GetBannerCoursesByTermSubTermSchool("", "", "School of Education").Select(c => c.CourseCode)));
            Assert.Equal(3, controller.GetAllTerms().Count);
            Assert.Equal(5, controller.GetSubTermsByTerm("").Count);
            Assert.Equal("10A,10B", string.Join(",", controller.GetSubTermsByTerm("202410").Select(s => s.SubTermName)));
            Assert.Equal(2, controller.GetSchools().Count);
        }

        [Fact]
        public void CopyHistoryIsFoundByBatchAndCourseAndBatchNumbersFollowTheNewestRow()
        {
            History("2000010105", "ACC101", "S1001", "202410", "10A");
            // The newest row's batch, 2000010105, does not begin with today's date, so the next
            // number is today's date followed by 01.
            Assert.Equal(Today + "01", controller.GetNextBatchNumber());

            CopyHistory history = History(Today + "99", "ACC101", "S1001", "202410", "10A");
            // The part after the date counts on as a number rather than two fixed digits: after
            // Today + "99" comes Today + "100", then Today + "101".
            Assert.Equal(Today + "100", controller.GetNextBatchNumber());
            History(Today + "100", "ACC101", "S1001", "202410", "10A");
            Assert.Equal(Today + "101", controller.GetNextBatchNumber());
            // The two newest batches come first, the later one ahead.
            Assert.Equal(new[] { Today + "100", Today + "99" }, controller.GetBatches().Take(2).Select(b => b.BatchNumber));

            CopyHistory found = controller.GetCopyHistoryByBatchNumber(Today + "99").Single(h => h.CopyHistoryID == history.CopyHistoryID);
            Assert.Equal("ACC101|S1001|Fall " + id + "|EC" + id + "|7|2024-08-26|False", string.Join("|", found.BannerCourseCode, found.BannerSectionID, found.ECollegeTerm, found.ECollegeTermECollegeID, found.ECollegeTermID, found.BannerCourseStartDate.ToString("yyyy-MM-dd"), found.HandledManually));
            // GetBannerCourse takes course, sub-term, then term; the history row of sub-term 10A
            // is listed for 10A but not for 20A.
            Assert.Contains(controller.GetBannerCourse("ACC101", "10A", "202410").CopyHistoryItems, h => h.CopyHistoryID == history.CopyHistoryID);
            Assert.DoesNotContain(controller.GetBannerCourse("ACC101", "20A", "202410").CopyHistoryItems, h => h.CopyHistoryID == history.CopyHistoryID);
        }

        [Fact]
        public void NewSectionsAreTheUncopiedSectionsOfACopiedCourseTermAndSubTerm()
        {
            // Copying S1005 of FIN310 in 202420/20A marks that course, term and sub-term as
            // copied. Its one uncopied section there, S1007, is then listed as new, carrying the
            // eCollege term ID taken from the history.
            History("N" + id, "FIN310", "S1005", "202420", "20A");

            Course course = controller.GetNewSections().Single(c => c.CourseCode == "FIN310");
            Section section = course.Sections.Single();
            Assert.Equal("S1007|Spring 2025|Spring 2025 Session A", string.Join("|", section.SectionID, section.SectionTerm.TermDescription, section.SectionSubTerm.SubTermDescription));
            Assert.NotNull(section.HistoryECollegeTermID);
        }
    }
}
