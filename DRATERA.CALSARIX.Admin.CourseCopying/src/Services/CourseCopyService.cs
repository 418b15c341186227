using System;
using System.Collections.Generic;
using DRATERA.CALSARIX.Admin.CourseCopying.BusinessEntities;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess;
using DRATERA.CALSARIX.Admin.CourseCopying.Interface;
using DRATERA.CALSARIX.Admin.CourseCopying.Resources;

namespace DRATERA.CALSARIX.Admin.CourseCopying.Services
{
    class CourseCopyService : ICourseCopyService
    {
        #region Database Connections
        // data access layer
        private MasterCourseRepository _masterCourseRepository = new MasterCourseRepository("CourseCopyConn");
        private SourceNodeRepository _sourceNodeRepository = new SourceNodeRepository("BannerConnection");
        private ECollegeTermRepository _ecollegeTermRepository = new ECollegeTermRepository("CourseCopyConn");
        private CourseRepository _courseRepository = new CourseRepository("BannerConnection");
        private BannerCourseStubRepository _bannerCourseStubRepository = new BannerCourseStubRepository("CourseCopyConn");
        private TermRepository _termRepository = new TermRepository("BannerConnection");
        private SubTermRepository _subTermRepository = new SubTermRepository("BannerConnection");
        private CopyHistoryRepository _copyHistoryRepository = new CopyHistoryRepository("CourseCopyConn");
        private SchoolRepository _schoolRepository = new SchoolRepository("BannerConnection");
        private SectionRepository _sectionRepository = new SectionRepository("BannerConnection");
        private BatchRepository _batchRepository = new BatchRepository("CourseCopyConn");
        #endregion


        #region MasterCourse Members

        /// <summary>
        /// Gets all the MasterCourses.
        /// </summary>
        /// <param name="getBannerCourses">
        /// Indicated whether the BannerCourses should be retrieved
        /// or not. 
        /// </param>
        /// <returns>A list containing all the MasterCourses.</returns>
        public IList<MasterCourse> GetAllMasterCourses(Boolean getBannerCourses)
        {
            // Banner courses are attached only when requested; when they are not, the
            // MasterCourses come back without them.
            IList<MasterCourse> coursesList = this._masterCourseRepository.GetAllFromMasterCourse();
            if (getBannerCourses)
            {
                List<Course> bannerCoursesList = this._courseRepository.GetAllFromCourse();
                foreach (MasterCourse mc in coursesList)
                {
                    IList<BannerCourseStub> mapping = this._bannerCourseStubRepository.GetMasterCourseBannerCourseByMasterCourseID(mc.MasterCourseID);
                    foreach (BannerCourseStub s in mapping)
                    {
                        CourseByCourseCodeFinder ccf = new CourseByCourseCodeFinder(s.BannerCourseCode);
                        // Stub codes with no matching Banner course are skipped silently.
                        Course c = bannerCoursesList.Find(ccf.Test);
                        if(c != null)
                        {
                            mc.BannerCourses.Add(c);
                        }
                    }
                }
            }
            return coursesList;
        }

        /// <summary>
        /// Gets all the active MasterCourses.
        /// </summary>
        /// <param name="getBannerCourses">
        /// Indicated whether the BannerCourses should be retrieved
        /// or not. 
        /// </param>
        /// <returns>A list containing all the active MasterCourses.</returns>
        public IList<MasterCourse> GetAllActiveMasterCourses(Boolean getBannerCourses)
        {
            IList<MasterCourse> coursesList = this._masterCourseRepository.GetAllActiveFromMasterCourse();
            if (getBannerCourses)
            {
                List<Course> bannerCoursesList = this._courseRepository.GetAllFromCourse();
                foreach (MasterCourse mc in coursesList)
                {
                    IList<BannerCourseStub> mapping = this._bannerCourseStubRepository.GetMasterCourseBannerCourseByMasterCourseID(mc.MasterCourseID);
                    foreach (BannerCourseStub s in mapping)
                    {
                        CourseByCourseCodeFinder ccf = new CourseByCourseCodeFinder(s.BannerCourseCode);
                        Course c = bannerCoursesList.Find(ccf.Test);
                        if (c != null)
                        {
                            mc.BannerCourses.Add(c);
                        }
                    }
                }
            }
            return coursesList;
        }

        /// <summary>
        /// Retrieves the MasterCourse with the given id.
        /// </summary>
        /// <param name="masterCourseID">
        /// The id of the MasterCourse that will be returned.
        /// </param>
        /// <returns>
        /// The MasterCourse with the given id.
        /// </returns>
        public MasterCourse GetMasterCourse(int masterCourseID)
        {
            return this._masterCourseRepository.GetMasterCourseByMasterCourseID(masterCourseID);
        }

        /// <summary>
        /// Inserts the given MasterCourse into the datasource.
        /// </summary>
        /// <param name="masterCourse">The MasterCourse that should be inserted.</param>
        public void InsertMasterCourse(MasterCourse masterCourse)
        {
            this._masterCourseRepository.Add(masterCourse);
        }

        /// <summary>
        /// Updates the given MasterCourse in the datasource.
        /// </summary>
        /// <param name="masterCourse">The MasterCourse that should be updated.</param>
        public void UpdateMasterCourse(MasterCourse masterCourse)
        {
            this._masterCourseRepository.Save(masterCourse);
        }

        #endregion

        #region SourceNode Members

        /// <summary>
        /// Gets all the SourceNodes.
        /// </summary>
        /// <returns>A list containing all the SourceNodes.</returns>
        public IList<SourceNode> GetAllSourceNodes()
        {
            return this._sourceNodeRepository.GetAllFromSourceNode();
        }

        #endregion

        #region ECollegeTerm Members

        /// <summary>
        /// Gets all the ECollegeTerms.
        /// </summary>
        /// <returns>A list containing all the ECollegeTerms.</returns>
        public IList<ECollegeTerm> GetAllECollegeTerms()
        {
            return this._ecollegeTermRepository.GetAllFromECollegeTerm();
        }

        /// <summary>
        /// Gets all the active ECollegeTerms.
        /// </summary>
        /// <returns>A list containing all the active ECollegeTerms.</returns>
        public IList<ECollegeTerm> GetAllActiveECollegeTerms()
        {
            return this._ecollegeTermRepository.GetAllActiveECollegeTerm();
        }

        /// <summary>
        /// Retrieves the ECollegeTerm with the given id.
        /// </summary>
        /// <param name="TermID">
        /// The id of the ECollegeTerm that will be returned.
        /// </param>
        /// <returns>
        /// The ECollegeTerm with the given id.
        /// </returns>
        public ECollegeTerm GetECollegeTerm(int TermID)
        {
            return this._ecollegeTermRepository.GetECollegeTermByTermID(TermID);
        }

        /// <summary>
        /// Inserts the given ECollegeTerm into the datasource.
        /// </summary>
        /// <param name="ecollegeTerm">The ECollegeTerm that should be inserted.</param>
        public void InsertECollegeTerm(ECollegeTerm ecollegeTerm)
        {
            this._ecollegeTermRepository.Add(ecollegeTerm);
        }

        /// <summary>
        /// Updates the given ECollegeTerm in the datasource.
        /// </summary>
        /// <param name="ecollegeTerm">The ECollegeTerm that should be updated.</param>
        public void UpdateECollegeTerm(ECollegeTerm ecollegeTerm)
        {
            this._ecollegeTermRepository.Save(ecollegeTerm);
        }
        #endregion

        #region BannerCourse Members

        /// <summary>
        /// Gets all the BannerCourses.
        /// </summary>
        /// <returns>
        /// A list containing all the BannerCourses.
        /// </returns>
        public IList<Course> GetAllBannerCourses()
        {
            // All courses, sections, terms and subterms are loaded up front and joined in memory,
            // avoiding a database call per course.
            List<MasterCourse> masterCourses = (this.GetAllActiveMasterCourses(true) as List<MasterCourse>);
            IList<Course> courses = this._courseRepository.GetAllFromCourse();
            List<Section> sections = this._sectionRepository.GetAllFromSection();
            List<Term> terms = this._termRepository.GetAllFromTerm();
            List<SubTerm> subTerms = this._subTermRepository.GetAllFromSubTerm();
            
            
            foreach(Course c in courses)
            {
                SectionByCourseCodeFinder  finder = new SectionByCourseCodeFinder (c.CourseCode);
                List<Section> foundSections = sections.FindAll(finder.Test);
                c.Sections = foundSections;

                foreach(Section s in c.Sections)
                {
                    TermFinder tf = new TermFinder(s.TermString);
                    // A term or subterm string with no match leaves the property null.
                    s.SectionTerm = terms.Find(tf.Test);
                    
                    SubTermFinder stf = new SubTermFinder(s.SubTermString);
                    s.SectionSubTerm = subTerms.Find(stf.Test);
                }

                MasterCourseByCourseCodeFinder mcf = new MasterCourseByCourseCodeFinder(c.CourseCode);
                List<MasterCourse> foundMasterCourses = masterCourses.FindAll(mcf.Test);
                // A master course is assigned only when exactly one active master course matches;
                // with none or several, Master_Course is left unset.
                if (foundMasterCourses.Count == 1)
                {
                    c.Master_Course = foundMasterCourses[0];
                }
            }
            return courses;
        }

        /// <summary>
        /// Retrieves the BannerCourse with the given CourseCode.
        /// </summary>
        /// <param name="courseCode">
        /// The CourseCode of the BannerCourse that will be returned.
        /// </param>
        /// <returns>
        /// The BannerCourse with the given id.
        /// </returns>
        public Course GetBannerCourse(string courseCode)
        {
            Course course = this._courseRepository.GetCourseByCourseCode(courseCode);
            List<MasterCourse> masterCourses = (this.GetAllActiveMasterCourses(true) as List<MasterCourse>);
            // If no course has this code, course may be null and this line throws.
            MasterCourseByCourseCodeFinder mcf = new MasterCourseByCourseCodeFinder(course.CourseCode);
            List<MasterCourse> foundMasterCourses = masterCourses.FindAll(mcf.Test);
            if (foundMasterCourses.Count == 1)
            {
                course.Master_Course = foundMasterCourses[0];
            }
            return course;
        }

        /// <summary>
        /// Retrieves the BannerCourse with the given CourseCode.
        /// </summary>
        /// <param name="courseCode">
        /// The CourseCode of the BannerCourse that will be returned.
        /// </param>
        /// <returns>
        /// The BannerCourse with the given id.
        /// </returns>
        public Course GetBannerCourse(string courseCode, string subTerm, string term)
        {
            Course course = this._courseRepository.GetCourseByCourseCode(courseCode);
            List<MasterCourse> masterCourses = (this.GetAllActiveMasterCourses(true) as List<MasterCourse>);
            MasterCourseByCourseCodeFinder mcf = new MasterCourseByCourseCodeFinder(course.CourseCode);
            List<MasterCourse> foundMasterCourses = masterCourses.FindAll(mcf.Test);
            if (foundMasterCourses.Count == 1)
            {
                course.Master_Course = foundMasterCourses[0];
            }
            // History is filtered by this course code and the given subterm and term.
            course.CopyHistoryItems = this._copyHistoryRepository.GetCopyHistoryByCourseTermSubTerm(course.CourseCode, subTerm, term);
            return course;
        }

        /// <summary>
        /// Maps the given MasterCourse to the BannerCourse with the given coursecode.
        /// </summary>
        /// <param name="masterCourseID">The MasterCourseID to which the BannerCourse should be linked.</param>
        /// <param name="bannerCourseCode">The Banner CourseCode that will be linked to the given MasterCourse.</param>
        public void MapMasterCourseBannerCourse(int masterCourseID, string bannerCourseCode)
        {
            BannerCourseStub bcs = new BannerCourseStub(bannerCourseCode, masterCourseID);
            this._bannerCourseStubRepository.Add(bcs);
        }

        /// <summary>
        /// Retrieves all the BannerCourses given a Term and a SubTerm.
        /// </summary>
        /// <param name="term">The Term.</param>
        /// <param name="subTerm">The SubTerm.</param>
        /// <returns>A new list containing all the BannerCourses that matched the Term and SubTerm.</returns>
        public IList<Course> GetBannerCoursesByTermSubTermSchool(string term, string subTerm, string schoolName)
        {
            // Empty filters become null before the query is made.
            if (term == "")
            {
                term = null;
            }
            if (subTerm == "")
            {
                subTerm = null;
            }
            if (schoolName == "")
            {
                schoolName = null;
            }
            IList<Course> courses = this._courseRepository.GetCourseByTermSubTermSchool(term, subTerm, schoolName);
            List<Section> sections = this._sectionRepository.GetAllFromSection();
            List<Term> terms = this._termRepository.GetAllFromTerm();
            List<SubTerm> subTerms = this._subTermRepository.GetAllFromSubTerm();
            List<MasterCourse> masterCourses = (this.GetAllActiveMasterCourses(true) as List<MasterCourse>);


            foreach (Course c in courses)
            {
                SectionByCourseCodeFinder finder = new SectionByCourseCodeFinder(c.CourseCode);
                List<Section> foundSections = sections.FindAll(finder.Test);
                c.Sections = foundSections;

                foreach (Section s in c.Sections)
                {
                    TermFinder tf = new TermFinder(s.TermString);
                    s.SectionTerm = terms.Find(tf.Test);

                    SubTermFinder stf = new SubTermFinder(s.SubTermString);
                    s.SectionSubTerm = subTerms.Find(stf.Test);
                }

                MasterCourseByCourseCodeFinder mcf = new MasterCourseByCourseCodeFinder(c.CourseCode);
                List<MasterCourse> foundMasterCourses = masterCourses.FindAll(mcf.Test);
                if (foundMasterCourses.Count == 1)
                {
                    c.Master_Course = foundMasterCourses[0];
                }
                // Uses the normalized values, so empty strings reach the history query as null.
                c.CopyHistoryItems = this._copyHistoryRepository.GetCopyHistoryByCourseTermSubTerm(c.CourseCode, subTerm, term);
            }
            return courses;
        }
        #endregion 

        #region Term and Subterm members

        /// <summary>
        /// Gets all the terms
        /// </summary>
        /// <returns></returns>
        public IList<Term> GetAllTerms()
        {
            return this._termRepository.GetAllFromTerm();
        }

        /// <summary>
        /// Gets all the subterms filtered by Term.
        /// If the Term is empty "", all the subterms will be returned.
        /// </summary>
        /// <param name="term">The term for which the subterms should be retrieved</param>
        /// <returns></returns>
        public IList<SubTerm> GetSubTermsByTerm(string term)
        {
           // Per the summary, an empty term returns every subterm.
           return this._subTermRepository.GetSubTermByTerm(term);
        }

        #endregion

        #region School members

        public IList<School> GetSchools()
        {
            return this._schoolRepository.GetSchools();
        }

        #endregion

        #region Copy members

        /// <summary>
        /// Gets the next batchnumber.
        /// </summary>
        /// <returns>The next batchnumer to use.</returns>
        public string GetNextBatchNumber()
        {
            String returnString ="";
            CopyHistory ch = this._copyHistoryRepository.GetLatestBatchNumber();

            if(ch == null)
            {
                // With no earlier batch the number starts at 01 for today, giving yyyyMMdd plus a
                // two-digit sequence, e.g. 2024, 3, 7 gives "2024030701".
                returnString = DateTime.Now.Year.ToString() + IntToString(DateTime.Now.Month) + IntToString(DateTime.Now.Day) + "01";
            }
            else
            {
                returnString = ch.BatchNumber;
                // The latest batch number is reused only when its yyyy, MM and dd parts match
                // today; its first eight characters are read as year, month and day, so it must be
                // at least ten characters long.
                if (returnString.Substring(0, 4).Equals(DateTime.Now.Year.ToString()) && 
                    (this.StringToInt(returnString.Substring(4, 2)) == DateTime.Now.Month) &&
                    (this.StringToInt(returnString.Substring(6, 2)) == DateTime.Now.Day))
                {
                  // The sequence after the date is incremented, e.g. "2024030709" becomes "2024030710".
                  // IntToString pads only values below 10, so after 99 the sequence becomes three
                  // digits and the number grows to eleven characters.
                  returnString = DateTime.Now.Year.ToString() + IntToString(DateTime.Now.Month) + IntToString(DateTime.Now.Day) +IntToString(this.StringToInt(returnString.Substring(8)) + 1);
                }
                else
                {
                    // A new day restarts the sequence at 01, whatever the previous batch reached.
                    returnString = DateTime.Now.Year.ToString() + IntToString(DateTime.Now.Month) + IntToString(DateTime.Now.Day) + "01";  
                }         
            }
            return returnString;
        }

        /// <summary>
        /// Converts a two-digit string, which may have a leading zero, to an int.
        /// </summary>
        /// <param name="_inputString"></param>
        /// <returns></returns>
        private int StringToInt(string _inputString)
        {
            // Input must be at least two characters; a leading zero is dropped, e.g. "07" gives 7,
            // while "12" is converted whole.
            if (_inputString.Substring(0, 1) == "0")
            {
               return Convert.ToInt32(_inputString.Substring(1, 1));
            }
            else
            {
               return Convert.ToInt32(_inputString);
            }
        }

        /// <summary>
        /// Pads values 0 to 9 to two digits, e.g. 5 gives "05"; larger values are returned
        /// unpadded.
        /// </summary>
        private String IntToString(int _inputInt)
        {
            if (_inputInt < 10)
            {
                return "0" + _inputInt.ToString();
            }
            else
            {
                return _inputInt.ToString();
            }        
        }
        /// <summary>
        /// Get a list of all the batches that have been copied. 
        /// </summary>
        /// <returns></returns>
        public IList<Batch> GetBatches()
        {
            return this._batchRepository.GetBatches();
        }

        /// <summary>
        /// Insert the given copy history
        /// </summary>
        /// <param name="copyHistory"></param>
        public void InsertCopyHistory(CopyHistory copyHistory)
        {
            this._copyHistoryRepository.Add(copyHistory);
        }

        /// <summary>
        /// Get a list of all copyItems with the given BatchNumber
        /// </summary>
        /// <param name="batchNumber"></param>
        /// <returns></returns>
        public IList<CopyHistory> GetCopyHistoryByBatchNumber(string batchNumber)
        {
            return this._copyHistoryRepository.GetCopyHistoryByBatchNumber(batchNumber);
        }

        /// <summary>
        /// Used for the batch retry funcitonality. Retrieves all new sections of courses
        /// that have been copied before. 
        /// </summary>
        /// <returns></returns>
        public List<Course> GetNewSections()
        {
            // A section qualifies only when it has no copy history of its own and another history
            // row exists for the same course, term and subterm.
            IList<Section> sections = this._sectionRepository.GetAllFromSection();
            List<CopyHistory> copyHistory = this._copyHistoryRepository.GetAllFromCopyHistory();
            IList<Section> sectionsWithNoCopyHistory = new List<Section>();
            IList<Section> sectionsToCopy = new List<Section>();

            foreach(Section section in sections)
            { 
                CopyHistoryBySectionIDFinder sectionIDFinder = new CopyHistoryBySectionIDFinder(section.SectionID);
                List<CopyHistory> sectionHistory = copyHistory.FindAll(sectionIDFinder.Test);
                // Matched by SectionID, so any earlier copy of this section excludes it.
                if(sectionHistory.Count == 0)//because its a new section. 
                {
                    sectionsWithNoCopyHistory.Add(section);
                }
            }

            foreach (Section s in sectionsWithNoCopyHistory)
            {
                CopyHistoryByCourseTermSubTermFinder courseHistoryFinder = new CopyHistoryByCourseTermSubTermFinder(s.CourseCode, s.TermString, s.SubTermString);
                List<CopyHistory> courseHistory = copyHistory.FindAll(courseHistoryFinder.Test);

                // The first matching row supplies the target term; if several rows match, the
                // others are ignored.
                if (courseHistory.Count > 0)// because the course has been copied before and only the section is new. 
                {
                    s.HistoryECollegeTerm = courseHistory[0].ECollegeTerm;
                    s.HistoryECollegeTermID = courseHistory[0].ECollegeTermECollegeID;
                    // ECollegeTermID is converted with Convert.ToInt32, so a value that cannot be
                    // converted throws here.
                    s.HistoryECollegeID = Convert.ToInt32(courseHistory[0].ECollegeTermID);
                    sectionsToCopy.Add(s);
                }
            }
            List<Course> returnList = new List<Course>();
            // Terms, subterms and master courses are loaded only when something is to be returned;
            // with no new sections the result is an empty list.
            if(sectionsToCopy.Count > 0)
            {
                List<Term> terms = this._termRepository.GetAllFromTerm();
                List<SubTerm> subTerms = this._subTermRepository.GetAllFromSubTerm();

                foreach (Section s in sectionsToCopy)
                {
                    TermFinder tf = new TermFinder(s.TermString);
                    s.SectionTerm = terms.Find(tf.Test);

                    SubTermFinder stf = new SubTermFinder(s.SubTermString);
                    s.SectionSubTerm = subTerms.Find(stf.Test);
                }

                List<MasterCourse> masterCourses = (this.GetAllActiveMasterCourses(true) as List<MasterCourse>);

                foreach (Section s in sectionsToCopy)
                {
                    CourseByCourseCodeFinder finder = new CourseByCourseCodeFinder(s.CourseCode);
                    // Sections are grouped by course code, so each course appears once in the
                    // result with all of its new sections.
                    Course c = returnList.Find(finder.Test);
                    if (c != null)
                    {
                        c.Sections.Add(s);
                    }
                    else
                    {
                        // GetBannerCourse loads the active master courses again on each call, so
                        // this runs once per distinct course, not once per section.
                        Course bc = this.GetBannerCourse(s.CourseCode);
                        MasterCourseByCourseCodeFinder mcf = new MasterCourseByCourseCodeFinder(bc.CourseCode);
                        List<MasterCourse> foundMasterCourses = masterCourses.FindAll(mcf.Test);
                        if (foundMasterCourses.Count == 1)
                        {
                            bc.Master_Course = foundMasterCourses[0];
                        }
                        // Sections here must already be a list on the returned course, or this Add
                        // fails.
                        bc.Sections.Add(s);
                        returnList.Add(bc);
                    }
                }
            }

            return returnList;
        }

        #endregion
    }
}
