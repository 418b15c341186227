-- Course copying (012): the course-copy database (SQL Server's dbo.* procedures) as tables and
-- functions, and the Banner packages solsatia_course_copy and laur_course_copy as functions over the
-- Banner stand-in tables of stubs/banner.sql (loaded later, so bodies are checked at first call).
-- Parameter and column names are the factories'. Reapplying this file rebuilds only these objects.
SET check_function_bodies = off;
CREATE SCHEMA IF NOT EXISTS dbo;
DROP TABLE IF EXISTS dbo.MasterCourseBannerCourse, dbo.MasterCourse, dbo.ECollegeTerm, dbo.CopyHistory CASCADE;
DROP SCHEMA IF EXISTS solsatia_course_copy, laur_course_copy CASCADE;
DO $$
DECLARE f regprocedure;
BEGIN
    FOR f IN SELECT oid FROM pg_proc WHERE pronamespace = 'dbo'::regnamespace AND proname IN ('insertmastercourse',
        'updatemastercourse', 'insertmastercoursebannercourse', 'insertecollegeterm', 'updateecollegeterm',
        'insertcopyhistory', 'getbatches')
    LOOP
        EXECUTE 'DROP FUNCTION ' || f;
    END LOOP;
END $$;

CREATE TABLE dbo.MasterCourse (
    MasterCourseID serial PRIMARY KEY,
    CourseDisplayCode varchar(50),
    CourseTitle varchar(255),
    eCollegeID varchar(50),
    IsActive boolean NOT NULL);

-- One master course per Banner course: a new mapping replaces the old one.
CREATE TABLE dbo.MasterCourseBannerCourse (
    BannerCourseCode varchar(50) PRIMARY KEY,
    MasterCourseID integer NOT NULL REFERENCES dbo.MasterCourse);

CREATE TABLE dbo.ECollegeTerm (
    TermID serial PRIMARY KEY,
    eCollegeTerm varchar(100),
    eCollegeID varchar(50),
    IsActive boolean NOT NULL,
    CourseStartDate timestamp);

CREATE TABLE dbo.CopyHistory (
    CopyHistoryID serial PRIMARY KEY,
    BatchNumber varchar(20),
    BannerCourseCode varchar(50), BannerCourseTitle varchar(255), BannerCRN varchar(20),
    BannerGroupCode varchar(20), BannerNode varchar(100), BannerSchoolName varchar(100),
    BannerSectionID varchar(50), BannerSectionCode varchar(20), BannerSubTerm varchar(20),
    BannerSubTermDescription varchar(100), BannerTerm varchar(20), BannerTermDescription varchar(100),
    BannerCourseStartDate timestamp,
    InstructorFirstName varchar(100), InstructorMiddleInitial varchar(10), InstructorLastName varchar(100),
    CopierID varchar(256), DateCopied timestamp,
    ECollegeTerm varchar(100), ECollegeTermECollegeID varchar(50), ECollegeTermID integer,
    MasterCourseDisplayCode varchar(50), MasterCourseECollegeID varchar(50), MasterCourseID integer,
    MasterCourseSourceNode varchar(100), MasterCourseTitle varchar(255),
    HandledManually boolean NOT NULL);

CREATE FUNCTION dbo.GetAllFromMasterCourse() RETURNS SETOF dbo.MasterCourse LANGUAGE sql AS
    'SELECT * FROM dbo.MasterCourse ORDER BY CourseDisplayCode';
CREATE FUNCTION dbo.GetAllActiveFromMasterCourse() RETURNS SETOF dbo.MasterCourse LANGUAGE sql AS
    'SELECT * FROM dbo.MasterCourse WHERE IsActive ORDER BY CourseDisplayCode';
CREATE FUNCTION dbo.GetMasterCourseByMasterCourseID("masterCourseID" integer) RETURNS SETOF dbo.MasterCourse LANGUAGE sql AS
    'SELECT * FROM dbo.MasterCourse WHERE MasterCourseID = $1';
CREATE FUNCTION dbo.InsertMasterCourse("isActive" boolean, "courseDisplayCode" text = NULL, "courseTitle" text = NULL,
    "eCollegeID" text = NULL) RETURNS TABLE ("masterCourseID" integer) LANGUAGE sql AS
    'INSERT INTO dbo.MasterCourse (CourseDisplayCode, CourseTitle, eCollegeID, IsActive)
     VALUES ("courseDisplayCode", "courseTitle", "eCollegeID", "isActive") RETURNING MasterCourseID';
CREATE FUNCTION dbo.UpdateMasterCourse("isActive" boolean, "masterCourseID" integer, "courseDisplayCode" text = NULL,
    "courseTitle" text = NULL, "eCollegeID" text = NULL) RETURNS void LANGUAGE sql AS
    'UPDATE dbo.MasterCourse SET CourseDisplayCode = "courseDisplayCode", CourseTitle = "courseTitle",
     eCollegeID = "eCollegeID", IsActive = "isActive" WHERE MasterCourseID = "masterCourseID"';

CREATE FUNCTION dbo.GetMasterCourseBannerCourseByMasterCourseID("MasterCourseID" integer)
    RETURNS SETOF dbo.MasterCourseBannerCourse LANGUAGE sql AS
    'SELECT * FROM dbo.MasterCourseBannerCourse WHERE MasterCourseID = $1 ORDER BY BannerCourseCode';
CREATE FUNCTION dbo.InsertMasterCourseBannerCourse("masterCourseID" integer, "bannerCourseCode" text = NULL)
    RETURNS void LANGUAGE sql AS
    'INSERT INTO dbo.MasterCourseBannerCourse (BannerCourseCode, MasterCourseID) VALUES ($2, $1)
     ON CONFLICT (BannerCourseCode) DO UPDATE SET MasterCourseID = EXCLUDED.MasterCourseID';

CREATE FUNCTION dbo.GetAllFromECollegeTerm() RETURNS SETOF dbo.ECollegeTerm LANGUAGE sql AS
    'SELECT * FROM dbo.ECollegeTerm ORDER BY CourseStartDate DESC';
CREATE FUNCTION dbo.GetAllActiveECollegeTerm() RETURNS SETOF dbo.ECollegeTerm LANGUAGE sql AS
    'SELECT * FROM dbo.ECollegeTerm WHERE IsActive ORDER BY CourseStartDate DESC';
CREATE FUNCTION dbo.GetECollegeTermByTermID("termID" integer) RETURNS SETOF dbo.ECollegeTerm LANGUAGE sql AS
    'SELECT * FROM dbo.ECollegeTerm WHERE TermID = $1';
CREATE FUNCTION dbo.InsertECollegeTerm("isActive" boolean, "courseStartDate" timestamp, "eCollegeID" text = NULL,
    "eCollegeTerm" text = NULL) RETURNS TABLE ("termID" integer) LANGUAGE sql AS
    'INSERT INTO dbo.ECollegeTerm (eCollegeTerm, eCollegeID, IsActive, CourseStartDate)
     VALUES ("eCollegeTerm", "eCollegeID", "isActive", "courseStartDate") RETURNING TermID';
CREATE FUNCTION dbo.UpdateECollegeTerm("isActive" boolean, "termID" integer, "courseStartDate" timestamp,
    "eCollegeTerm" text = NULL, "eCollegeID" text = NULL) RETURNS void LANGUAGE sql AS
    'UPDATE dbo.ECollegeTerm SET eCollegeTerm = "eCollegeTerm", eCollegeID = "eCollegeID", IsActive = "isActive",
     CourseStartDate = "courseStartDate" WHERE TermID = "termID"';

-- The newest history row holds the latest batch number.
CREATE FUNCTION dbo.GetLatestBatchNumber() RETURNS SETOF dbo.CopyHistory LANGUAGE sql AS
    'SELECT * FROM dbo.CopyHistory ORDER BY CopyHistoryID DESC LIMIT 1';
CREATE FUNCTION dbo.GetAllFromCopyHistory() RETURNS SETOF dbo.CopyHistory LANGUAGE sql AS
    'SELECT * FROM dbo.CopyHistory ORDER BY CopyHistoryID';
CREATE FUNCTION dbo.GetCopyHistoryByBatch("BatchNumber" text) RETURNS SETOF dbo.CopyHistory LANGUAGE sql AS
    'SELECT * FROM dbo.CopyHistory WHERE BatchNumber = $1 ORDER BY CopyHistoryID';
-- A null sub-term or term matches every one.
CREATE FUNCTION dbo.GetCopyHistoryByCourseTermSubTerm("CourseCode" text, "SubTerm" text = NULL, "Term" text = NULL)
    RETURNS SETOF dbo.CopyHistory LANGUAGE sql AS
    'SELECT * FROM dbo.CopyHistory WHERE BannerCourseCode = $1 AND ($2 IS NULL OR BannerSubTerm = $2)
     AND ($3 IS NULL OR BannerTerm = $3) ORDER BY CopyHistoryID';
CREATE FUNCTION dbo.InsertCopyHistory("handledManually" boolean, "bannerCourseStartDate" timestamp,
    "bannerSectionCode" text = NULL, "instructorFirstName" text = NULL, "instructorMiddleInitial" text = NULL,
    "instructorLastName" text = NULL, "batchNumber" text = NULL, "bannerCourseCode" text = NULL,
    "bannerCourseTitle" text = NULL, "bannerCRN" text = NULL, "bannerGroupCode" text = NULL, "bannerNode" text = NULL,
    "bannerSchoolName" text = NULL, "bannerSectionID" text = NULL, "bannerSubTerm" text = NULL,
    "bannerSubTermDescription" text = NULL, "bannerTerm" text = NULL, "bannerTermDescription" text = NULL,
    "copierID" text = NULL, "dateCopied" timestamp = NULL, "eCollegeTerm" text = NULL,
    "eCollegeTermECollegeID" text = NULL, "eCollegeTermID" integer = NULL, "masterCourseDisplayCode" text = NULL,
    "masterCourseECollegeID" text = NULL, "masterCourseID" integer = NULL, "masterCourseSourceNode" text = NULL,
    "masterCourseTitle" text = NULL) RETURNS TABLE ("copyHistoryID" integer) LANGUAGE sql AS
    'INSERT INTO dbo.CopyHistory (HandledManually, BannerCourseStartDate, BannerSectionCode, InstructorFirstName,
     InstructorMiddleInitial, InstructorLastName, BatchNumber, BannerCourseCode, BannerCourseTitle, BannerCRN,
     BannerGroupCode, BannerNode, BannerSchoolName, BannerSectionID, BannerSubTerm, BannerSubTermDescription,
     BannerTerm, BannerTermDescription, CopierID, DateCopied, ECollegeTerm, ECollegeTermECollegeID, ECollegeTermID,
     MasterCourseDisplayCode, MasterCourseECollegeID, MasterCourseID, MasterCourseSourceNode, MasterCourseTitle)
     VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20, $21, $22, $23,
     $24, $25, $26, $27, $28) RETURNING CopyHistoryID';

-- The batches are the distinct batch numbers of the history, newest first.
CREATE FUNCTION dbo.GetBatches() RETURNS TABLE (BatchNumber varchar) LANGUAGE sql AS
    'SELECT BatchNumber FROM dbo.CopyHistory WHERE BatchNumber IS NOT NULL GROUP BY BatchNumber
     ORDER BY max(CopyHistoryID) DESC';

-- Banner packages (Oracle PELVEVEX.solsatia_course_copy and LAUREATE.laur_course_copy; the cursor is the result).
CREATE SCHEMA solsatia_course_copy;
CREATE SCHEMA laur_course_copy;

CREATE FUNCTION solsatia_course_copy.GetAllFromCourse() RETURNS TABLE (CourseCode text, CourseTitle text) LANGUAGE sql AS
    'SELECT CourseCode, CourseTitle FROM banner.Course ORDER BY CourseCode';
CREATE FUNCTION solsatia_course_copy.GetCourseByCourseCode("str_courseCode" text)
    RETURNS TABLE (CourseCode text, CourseTitle text) LANGUAGE sql AS
    'SELECT CourseCode, CourseTitle FROM banner.Course WHERE CourseCode = $1';
-- Courses having a section in the term, sub-term and school; a null filter matches every one.
CREATE FUNCTION solsatia_course_copy.GetCourseByTermSubTermSchool("str_term" text, "str_subterm" text, "str_school" text)
    RETURNS TABLE (CourseCode text, CourseTitle text) LANGUAGE sql AS
    'SELECT c.CourseCode, c.CourseTitle FROM banner.Course c WHERE EXISTS (SELECT 1 FROM banner.Section s
     WHERE s.CourseCode = c.CourseCode AND ($1 IS NULL OR s.Term = $1) AND ($2 IS NULL OR s.SubTerm = $2)
     AND ($3 IS NULL OR s.SchoolName = $3)) ORDER BY c.CourseCode';
CREATE FUNCTION solsatia_course_copy.GetAllFromTerm() RETURNS TABLE (Term text, TermDescription text) LANGUAGE sql AS
    'SELECT Term, TermDescription FROM banner.Term ORDER BY Term';

CREATE FUNCTION laur_course_copy.GetAllFromSubTerm() RETURNS TABLE (SubTerm text, SubTermDescription text) LANGUAGE sql AS
    'SELECT SubTerm, SubTermDescription FROM banner.SubTerm ORDER BY SubTerm';
-- Oracle takes '' for NULL: an empty term gives every sub-term.
CREATE FUNCTION laur_course_copy.GetSubTermByTerm("str_term" text)
    RETURNS TABLE (SubTerm text, SubTermDescription text) LANGUAGE sql AS
    'SELECT SubTerm, SubTermDescription FROM banner.SubTerm WHERE coalesce($1, '''') = '''' OR Term = $1 ORDER BY SubTerm';
CREATE FUNCTION laur_course_copy.GetSchools() RETURNS TABLE (SchoolName text) LANGUAGE sql AS
    'SELECT SchoolName FROM banner.School ORDER BY SchoolName';

CREATE FUNCTION laur_course_copy.GetAllFromSection() RETURNS TABLE (CRN text, GroupCode text, SchoolName text,
    SectionID text, InstructorFirstName text, InstructorLastName text, InstructorMiddleInitial text,
    CourseStartDate timestamp, SectionCode text, Node text, CourseCode text, Term text, SubTerm text) LANGUAGE sql AS
    'SELECT CRN, GroupCode, SchoolName, SectionID, InstructorFirstName, InstructorLastName, InstructorMiddleInitial,
     CourseStartDate, SectionCode, Node, CourseCode, Term, SubTerm FROM banner.Section ORDER BY CourseCode, SectionCode';
