/*
 * Runs the admin course copy workflow. Most public methods pass straight through to the injected
 * ICourseCopyService, while ProcessCourseCopy carries out the copy itself. Copy state lives in the
 * ASP.NET session rather than in fields: the presenter leaves the course list, with ToBeCopied
 * flags, and the selected term, subterm, school and eCollege term there, and CreateECollegeFile,
 * SaveHistoryItems and GetCoursesToBeCopied read it back. ProcessCourseCopy takes a batch number,
 * writes a delimited file of OutputItem rows under impersonation, records one CopyHistory per
 * section, sends a confirmation email, then clears those session keys and redirects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.Interface;
using Microsoft.Practices.CompositeWeb;
using DRATERA.CALSARIX.Admin.CourseCopying.Resources;
using DRATERA.CALSARIX.Admin.CourseCopying.Properties;
using System.IO;
using System.Text;
using DRATERA.FoundationModules.Impersonation;
using OEmailProxy = DRATERA.FoundationModules.Email.ServiceProxy.EmailService;
using System.Web;

namespace DRATERA.CALSARIX.Admin.CourseCopying
{
    /// <summary>
    /// 
    /// </summary>
    public class CourseCopyingController
    {
        /// <summary>
        /// Set only by the injecting constructor; the parameterless constructor leaves this and
        /// _courseCopyService null, so every delegating method would then throw
        /// NullReferenceException.
        /// </summary>
        OEmailProxy.IEmailServiceProxy _emailProxy;
        ICourseCopyService _courseCopyService;

        /// <summary>
        /// 
        /// </summary>
        public CourseCopyingController()
        {
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="courseCopyService"></param>
        [InjectionConstructor]
        public CourseCopyingController([ServiceDependency]ICourseCopyService courseCopyService)
        {
            _courseCopyService = courseCopyService;

            // The email proxy is created here directly, one per controller instance, while the
            // course service comes from the container.
            _emailProxy = new OEmailProxy.EmailServiceProxy();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="getBannerCourses"></param>
        /// <returns></returns>
        public IList<MasterCourse> GetAllMasterCourses(bool getBannerCourses)
        {
            // The flag is passed through unchanged; what it selects is decided by the service.
            return _courseCopyService.GetAllMasterCourses(getBannerCourses);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="getBannerCourses"></param>
        /// <returns></returns>
        public IList<MasterCourse> GetAllActiveMasterCourses(bool getBannerCourses)
        {
            return _courseCopyService.GetAllActiveMasterCourses(getBannerCourses);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="masterCourseID"></param>
        /// <returns></returns>
        public MasterCourse GetMasterCourse(int masterCourseID)
        {
            return _courseCopyService.GetMasterCourse(masterCourseID);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="masterCourse"></param>
        public void InsertMasterCourse(MasterCourse masterCourse)
        {
            _courseCopyService.InsertMasterCourse(masterCourse);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="masterCourse"></param>
        public void UpdateMasterCourse(MasterCourse masterCourse)
        {
            _courseCopyService.UpdateMasterCourse(masterCourse);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public IList<SourceNode> GetAllSourceNodes()
        {
            return _courseCopyService.GetAllSourceNodes();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public IList<ECollegeTerm> GetAllECollegeTerms()
        {
            return _courseCopyService.GetAllECollegeTerms();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public IList<ECollegeTerm> GetAllActiveECollegeTerms()
        {
            return _courseCopyService.GetAllActiveECollegeTerms();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="termID"></param>
        /// <returns></returns>
        public ECollegeTerm GetECollegeTerm(int termID)
        {
            return _courseCopyService.GetECollegeTerm(termID);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ecollegeTerm"></param>
        public void InsertECollegeTerm(ECollegeTerm ecollegeTerm)
        {
            _courseCopyService.InsertECollegeTerm(ecollegeTerm);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ecollegeTerm"></param>
        public void UpdateECollegeTerm(ECollegeTerm ecollegeTerm)
        {
            _courseCopyService.UpdateECollegeTerm(ecollegeTerm);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public IList<Course> GetAllBannerCourses()
        {
            return _courseCopyService.GetAllBannerCourses();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="courseCode"></param>
        /// <returns></returns>
        public Course GetBannerCourse(string courseCode)
        {
            return _courseCopyService.GetBannerCourse(courseCode);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="masterCourseID"></param>
        /// <param name="bannerCourseCode"></param>
        public void MapMasterCourseBannerCourse(int masterCourseID, string bannerCourseCode)
        {
            // Links a master course to a Banner course by code; checking that either key exists is
            // left to the service.
            _courseCopyService.MapMasterCourseBannerCourse(masterCourseID, bannerCourseCode);
        }

        public IList<Course> GetBannerCoursesByTermSubTermSchool(string term, string subTerm, string schoolName)
        {
            return _courseCopyService.GetBannerCoursesByTermSubTermSchool(term, subTerm, schoolName);
        }

        public IList<Term> GetAllTerms()
        {
            return _courseCopyService.GetAllTerms();
        }

        public IList<SubTerm> GetSubTermsByTerm(string term)
        {
            return _courseCopyService.GetSubTermsByTerm(term);
        }

        public IList<School> GetSchools()
        {
            return _courseCopyService.GetSchools();
        }

        public string GetNextBatchNumber()
        {
            // The batch number is a string from the service; ProcessCourseCopy uses it to name the
            // output file, tag each history row and build the email link.
            return _courseCopyService.GetNextBatchNumber();
        }

        public IList<Batch> GetBatches()
        {
            return _courseCopyService.GetBatches();
        }

        public void InsertCopyHistory(CopyHistory copyHistory)
        {
            _courseCopyService.InsertCopyHistory(copyHistory);
        }

        public IList<CopyHistory> GetCopyHistoryByBatchNumber(string batchNumber)
        {
            return _courseCopyService.GetCopyHistoryByBatchNumber(batchNumber);
        }

        public List<Course> GetNewSections()
        {
            return _courseCopyService.GetNewSections();
        }

        public List<Course> GetCoursesToBeCopied()
        {
            // Requires Session["Courses"] to hold a List<Course>: a missing key makes FindAll
            // throw NullReferenceException and another collection type makes the cast throw
            // InvalidCastException. The returned list is new but holds the same Course objects as
            // the session.
            List<Course> courses = (List<Course>)HttpContext.Current.Session["Courses"];
            CourseToBeCopiedFinder finder = new CourseToBeCopiedFinder();

            return courses.FindAll(finder.Test);
        }
        
        /// <summary>
        /// CreateECollegeFile and SaveHistoryItems both read the session keys cleared below, so the
        /// clearing must stay after all three steps.
        /// </summary>
        public void ProcessCourseCopy()
        {
            // One batch number ties the file name, every history row and the emailed link
            // together.
            string batchNumber = GetNextBatchNumber();

            CreateECollegeFile(batchNumber);

            SaveHistoryItems(batchNumber);

            SendEmail(batchNumber);

            // After this, a repeated ProcessCourseCopy in the same session would fail on the null
            // Courses list until the selection pages fill it again.
            HttpContext.Current.Session["Courses"] = null;
            HttpContext.Current.Session["SelectedECollegeTerm"] = null;
            HttpContext.Current.Session["SelectedTerm"] = null;
            HttpContext.Current.Session["SelectedSubTerm"] = null;
            HttpContext.Current.Session["SelectedSchool"] = null;

            // Response.Redirect(string) ends the response, so this must stay the last statement;
            // the completion page gets the batch number in the query string.
            HttpContext.Current.Response.Redirect("Completed.aspx?batchnum=" + batchNumber);
        }

        /// <summary>
        /// One OutputItem list is shared across all courses of the batch, so grouped sections from
        /// different courses can merge into a single row.
        /// </summary>
        private void CreateECollegeFile(string batchNumber)
        {
            ECollegeTerm eCollegeTerm = (ECollegeTerm)HttpContext.Current.Session["SelectedECollegeTerm"];

            List<Course> courses = (List<Course>)HttpContext.Current.Session["Courses"];
            CourseToBeCopiedFinder finderCourse = new CourseToBeCopiedFinder();
            List<Course> coursesToBeCopied = courses.FindAll(finderCourse.Test);

            List<OutputItem> eCollegeCoursesAndSections = new List<OutputItem>();

            // Needs SelectedTerm and SelectedSubTerm in session, as stored by the presenter's
            // OnUpdateClick; ToString on a missing key throws NullReferenceException.
            SectionByTermSubTermFinder finderSection = new SectionByTermSubTermFinder(HttpContext.Current.Session["SelectedTerm"].ToString(), HttpContext.Current.Session["SelectedSubTerm"].ToString());
            foreach (Course course in coursesToBeCopied)
            {
                // Replaces each course's Sections on the session object itself, so
                // SaveHistoryItems, run next, filters an already filtered list; its cast still
                // holds because FindAll returns a List<Section>.
                course.Sections = ((List<Section>)course.Sections).FindAll(finderSection.Test);
                foreach (Section section in course.Sections)
                {
                    // The eCollege term id comes from the term chosen in OnCopyClick and the
                    // school code is a fixed setting, so every row of the batch shares both.
                    ProcessSectionForFile(section, course, eCollegeTerm.eCollegeID, Properties.Settings.Default.SchoolCode, eCollegeCoursesAndSections);
                }
            }

            SaveFile(batchNumber, eCollegeCoursesAndSections);
        }

        /// <summary>
        /// Applies the same course and section filters as CreateECollegeFile, so the history rows
        /// cover the sections written to the file.
        /// </summary>
        private void SaveHistoryItems(string batchNumber)
        {
            ECollegeTerm eCollegeTerm = (ECollegeTerm)HttpContext.Current.Session["SelectedECollegeTerm"];

            List<Course> courses = (List<Course>)HttpContext.Current.Session["Courses"];
            CourseToBeCopiedFinder finderCourse = new CourseToBeCopiedFinder();
            List<Course> coursesToBeCopied = courses.FindAll(finderCourse.Test);

            SectionByTermSubTermFinder finderSection = new SectionByTermSubTermFinder(HttpContext.Current.Session["SelectedTerm"].ToString(), HttpContext.Current.Session["SelectedSubTerm"].ToString());
            foreach (Course course in coursesToBeCopied)
            {
                course.Sections = ((List<Section>)course.Sections).FindAll(finderSection.Test);
                foreach (Section section in course.Sections)
                {
                    // Copies course, section, instructor, term, eCollege term and master course
                    // fields into the row, with the signed-in user name, DateTime.Now and the
                    // batch number; SelectedMasterCourse, SectionSubTerm, SectionTerm and
                    // SectionNode must be non-null or this throws NullReferenceException.
                    CopyHistory copyHistoryItem = new CopyHistory(course.CourseCode, course.CourseTitle, section.CRN, section.GroupCode, "", section.SchoolName, section.SectionID, section.SectionSubTerm.SubTermName, section.SectionSubTerm.SubTermDescription, section.SectionTerm.TermName, section.SectionTerm.TermDescription, HttpContext.Current.User.Identity.Name, 0, DateTime.Now, eCollegeTerm.eCollegeTerm, eCollegeTerm.eCollegeID, eCollegeTerm.TermID, course.SelectedMasterCourse.CourseDisplayCode, course.SelectedMasterCourse.eCollegeID, course.SelectedMasterCourse.MasterCourseID, section.SectionNode.Node, course.SelectedMasterCourse.CourseTitle, batchNumber, section.InstructorFirstName, section.InstructorMiddleInitial, section.InstructorLastName, section.SectionCode, section.CourseStartDate, false);
                    // Rows are inserted one at a time, so a failure partway leaves the earlier
                    // rows and the already written file in place.
                    InsertCopyHistory(copyHistoryItem);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="batchNumber"></param>
        public void SendEmail(string batchNumber)
        {
            // The port is left out of the link when it is missing, 80 or 443, and otherwise
            // appended as a colon and the number, e.g. 8080 gives :8080.
            string port = HttpContext.Current.Request.ServerVariables["SERVER_PORT"];

            if (port == null || port == "80" || port == "443")
            {
                port = "";
            }
            else
            {
                port = ":" + port;
            }

            // SERVER_PORT_SECURE of "0" or absent selects http; any other value selects https.
            string protocol = HttpContext.Current.Request.ServerVariables["SERVER_PORT_SECURE"];
            if (protocol == null || protocol == "0")
            {
                protocol = "http://";
            }
            else
            {
                protocol = "https://";
            }

            string baseURL = string.Format("{0}{1}{2}{3}", protocol, HttpContext.Current.Request.ServerVariables["SERVER_NAME"], port, HttpContext.Current.Request.ApplicationPath);
            // Protocol, server name, optional port and application path are joined, then the
            // history page path and the batch number are appended as the batch query value.
            string URL = string.Format("{0}/CourseCopying/History.aspx?batch={1}", baseURL, batchNumber);

            OEmailProxy.SendCourseCopyingConfirmationEmailRequest emailRequest = new OEmailProxy.SendCourseCopyingConfirmationEmailRequest();
            OEmailProxy.CourseCopyingConfirmationValues valuesBlock = new OEmailProxy.CourseCopyingConfirmationValues();
            valuesBlock.BatchNo = batchNumber;
            valuesBlock.URL = URL;
            emailRequest.Values = valuesBlock;
            // Partner and SystemID are fixed values sent with every confirmation request.
            emailRequest.Partner = "Melmedor";
            emailRequest.SystemID = 35;

            // Any exception from the email call, including one from a null proxy, is caught and
            // ignored, so email failure never stops ProcessCourseCopy from clearing the session
            // and redirecting.
            try
            {
                _emailProxy.SendCourseCopyingConfirmationEmail(emailRequest);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void OnConfirmBack()
        {
            // Returns to the selection page with the session left as it is, so the presenter's
            // OnViewInitialized can restore the saved course list.
            HttpContext.Current.Response.Redirect("CourseCopy.aspx");
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="courseCode"></param>
        /// <param name="subTerm"></param>
        /// <param name="term"></param>
        /// <returns></returns>
        public Course GetBannerCourse(string courseCode, string subTerm, string term)
        {
            // This overload looks a course up for a given subterm and term; the presenter reads
            // its CopyHistoryItems.
            return _courseCopyService.GetBannerCourse(courseCode, subTerm, term);
        }

        public void Redirect(string url)
        {
            HttpContext.Current.Response.Redirect(url);
        }

        /// <summary>
        /// Adds one section to the output rows. Ungrouped sections get their own row; sections
        /// sharing a GroupCode share one row, where the first creates it and each later one appends
        /// its course-section code to ColI and its CRN key to the first free slot of ColL, ColN or
        /// ColO, else ColP.
        /// </summary>
        public void ProcessSectionForFile(Section section, Course course, string eCollegeTermID, string schoolCode, List<OutputItem> items)
        {
            OutputItem item = null;

            // A null or empty GroupCode always yields a separate row, and its ColK holds CRN-term
            // with no group suffix.
            if (string.IsNullOrEmpty(section.GroupCode))
            {
                //do not combine these together
                item = new OutputItem();

                // ColC and ColH both hold the node plus a period, e.g. node N5 gives N5.; ColI is
                // course-section such as ENG101-01, and ColR adds the master course title after
                // it.
                item.ColC = string.Format("{0}.", section.SectionNode.Node);
                item.ColE = course.SelectedMasterCourse.eCollegeID;
                item.ColF = schoolCode;
                item.ColG = eCollegeTermID;
                item.ColH = string.Format("{0}.", section.SectionNode.Node);
                item.ColI = string.Format("{0}-{1}", course.CourseCode, section.SectionCode);
                item.ColK = string.Format("{0}-{1}", section.CRN, section.SectionTerm.TermName);
                item.ColR = string.Format("{0}-{1} {2}", course.CourseCode, section.SectionCode, course.SelectedMasterCourse.CourseTitle);

                items.Add(item);
            }
            else
            {
                // The search covers every row already in the list, so a group can span several
                // courses as well as sections of one course.
                OutputItemByGroupCodeFinder finder = new OutputItemByGroupCodeFinder(section.GroupCode);

                OutputItem groupItem = items.Find(finder.Test);

                if (groupItem == null)
                {
                    item = new OutputItem();

                    // Storing GroupCode on the row is what lets later sections of the same group
                    // find it.
                    item.GroupCode = section.GroupCode;

                    item.ColC = string.Format("{0}.", section.SectionNode.Node);
                    item.ColE = course.SelectedMasterCourse.eCollegeID;
                    item.ColF = schoolCode;
                    item.ColG = eCollegeTermID;
                    item.ColH = string.Format("{0}.", section.SectionNode.Node);
                    item.ColI = string.Format("{0}-{1}", course.CourseCode, section.SectionCode);
                    item.ColK = string.Format("{0}-{1}-{2}", section.CRN, section.SectionTerm.TermName, section.GroupCode);
                    item.ColR = string.Format("{0}-{1} {2}", course.CourseCode, section.SectionCode, course.SelectedMasterCourse.CourseTitle);

                    items.Add(item);
                }
                else
                {
                    // Example: group G, first section ENG101-01 with CRN 100 and term T, second
                    // ENG102-02 with CRN 200: ColI becomes ENG101-01/ENG102-02, ColK stays
                    // 100-T-G, ColL becomes 200-T-G, and ColR is rebuilt from the combined ColI
                    // plus the second course's master title.
                    groupItem.ColI = string.Format("{0}/{1}-{2}", groupItem.ColI, course.CourseCode, section.SectionCode);
                    // Assumes ColL, ColN and ColO start as empty strings on a new OutputItem,
                    // since a null would make Equals throw; ColC through ColH and ColK keep the
                    // first section's values.
                    if (groupItem.ColL.Equals(""))
                    {
                        groupItem.ColL = string.Format("{0}-{1}-{2}", section.CRN, section.SectionTerm.TermName, section.GroupCode);
                    }
                    else if (groupItem.ColN.Equals(""))
                    {
                        groupItem.ColN = string.Format("{0}-{1}-{2}", section.CRN, section.SectionTerm.TermName, section.GroupCode);
                    }
                    else if (groupItem.ColO.Equals(""))
                    {
                        groupItem.ColO = string.Format("{0}-{1}-{2}", section.CRN, section.SectionTerm.TermName, section.GroupCode);
                    }
                    else
                    {
                        //out of columns, just over write in the last one
                        groupItem.ColP = string.Format("{0}-{1}-{2}", section.CRN, section.SectionTerm.TermName, section.GroupCode);
                    }
                    // ColR is rebuilt from the whole ColI each time, so it lists every section so
                    // far but carries only the latest course's master title.
                    groupItem.ColR = string.Format("{0} {1}", groupItem.ColI, course.SelectedMasterCourse.CourseTitle);
                }
            }
        }

        /// <summary>
        /// Writes each item as one line of 18 columns, ColA to ColR, each wrapped on both sides by
        /// the configured wrapper string and separated by the delimiter, then saves the text to the
        /// share under impersonation.
        /// </summary>
        public void SaveFile(string batchNumber, List<OutputItem> items)
        {
            StringBuilder sb = new StringBuilder();

            string delimiter = "";
            // Lower-casing makes the setting match tab, comma or pipe in any case; any other value
            // leaves the delimiter empty and the columns run together.
            switch (Settings.Default.EcollegeFileDelimiter.ToLower())
            {
                case "tab":
                    delimiter = "\t";
                    break;

                case "comma":
                    delimiter = ",";
                    break;

                case "pipe":
                    delimiter = "|";
                    break;
            }

            foreach (OutputItem item in items)
            {
                // Example with a comma delimiter and a double-quote wrapper: ColC of N5. is
                // written as "N5." followed by a comma, and an empty or null column still appears
                // as a bare pair of wrappers.
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColA, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColB, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColC, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColD, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColE, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColF, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColG, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColH, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColI, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColJ, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColK, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColL, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColM, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColN, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColO, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColP, delimiter);
                sb.AppendFormat("{0}{1}{0}{2}", Settings.Default.EcollegeFileStringsWrapper, item.ColQ, delimiter);
                // The last column has no trailing delimiter and ends the line with CRLF.
                sb.AppendFormat("{0}{1}{0}\r\n", Settings.Default.EcollegeFileStringsWrapper, item.ColR);
            }

            // An extra CRLF leaves a blank line after the last row; an empty items list gives a
            // file holding only that line break.
            sb.Append("\r\n");

            // The parts are joined with no separator, so CourseCopyingFileSharePath must end with
            // its own path separator; e.g. prefix CC, batch 42 and extension txt give CC42.txt
            // under the share path.
            string fileName = string.Format("{0}{1}{2}.{3}", Settings.Default.CourseCopyingFileSharePath, Settings.Default.EcollegeFileNamePrefix, batchNumber, Settings.Default.EcollegeFileExtention);

            string sharePathCredentials = Settings.Default.ImpersonationCredentials;

            // With no credentials configured, the file can't be written, so this throws before any
            // history row or email exists.
            if (!string.IsNullOrEmpty(sharePathCredentials))
            {
                // The setting holds three pipe-separated parts passed in order to DoImpersonation;
                // the limit of 3 keeps any further pipes inside the third part.
                string[] sharePathCredentialsSplit = sharePathCredentials.Split("|".ToCharArray(), 3);

                if (sharePathCredentialsSplit.Length == 3)
                {
                    //Configure ImpersonationManager
                    ImpersonationManager impersonationManager = new ImpersonationManager();

                    // A false return aborts with an exception before the file is opened.
                    if (impersonationManager.DoImpersonation(sharePathCredentialsSplit[0], sharePathCredentialsSplit[1], sharePathCredentialsSplit[2]))
                    {
                        try
                        {
                            // The writer is closed, and impersonation undone, even if Write throws.
                            using (StreamWriter swriter = File.CreateText(fileName))
                            {
                                // File.CreateText overwrites an existing file of the same name, so
                                // a repeated batch number replaces the earlier file.
                                swriter.Write(sb.ToString());
                            }
                        }
                        finally
                        {
                            impersonationManager.UndoImpersonation();
                        }
                    }
                    else
                    {
                        throw new Exception("Security Violation.  Unable to write Course Copy File.");
                    }
                }
                else
                {
                    throw new Exception("Security Violation.  Credentials not supplied for Course Copy file output.");
                }
            }
            else
            {
                throw new Exception("Security Violation.  Credentials not supplied for Course Copy file output.");
            }
        }
    }
}
