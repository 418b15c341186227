-- Stand-in for the registrar's Banner database (Oracle) that the course-copy packages read: courses,
-- terms, sub-terms, schools and sections, with a small sample. Reapplying rebuilds it.
DROP SCHEMA IF EXISTS banner CASCADE;
CREATE SCHEMA banner;
CREATE TABLE banner.Course (CourseCode text PRIMARY KEY, CourseTitle text);
CREATE TABLE banner.Term (Term text PRIMARY KEY, TermDescription text);
CREATE TABLE banner.SubTerm (SubTerm text PRIMARY KEY, SubTermDescription text, Term text REFERENCES banner.Term);
CREATE TABLE banner.School (SchoolName text PRIMARY KEY);
CREATE TABLE banner.Section (
    SectionID text PRIMARY KEY, CRN text, GroupCode text, SchoolName text REFERENCES banner.School,
    InstructorFirstName text, InstructorMiddleInitial text, InstructorLastName text, CourseStartDate timestamp,
    SectionCode text, Node text, CourseCode text REFERENCES banner.Course,
    Term text REFERENCES banner.Term, SubTerm text REFERENCES banner.SubTerm);

INSERT INTO banner.Term VALUES ('202410', 'Fall 2024'), ('202420', 'Spring 2025'), ('202430', 'Summer 2025');
INSERT INTO banner.SubTerm VALUES ('10A', 'Fall 2024 Session A', '202410'), ('10B', 'Fall 2024 Session B', '202410'),
    ('20A', 'Spring 2025 Session A', '202420'), ('20B', 'Spring 2025 Session B', '202420'),
    ('30A', 'Summer 2025 Session A', '202430');
INSERT INTO banner.School VALUES ('School of Business'), ('School of Education');
INSERT INTO banner.Course VALUES ('ACC101', 'Principles of Accounting'), ('MGT201', 'Organizational Behavior'),
    ('FIN310', 'Corporate Finance'), ('EDU100', 'Foundations of Education'), ('EDU250', 'Classroom Assessment');
INSERT INTO banner.Section VALUES
    ('S1001', '10001', NULL, 'School of Business', 'Ann', 'B', 'Carter', '2024-08-26', '01', 'bus', 'ACC101', '202410', '10A'),
    ('S1002', '10002', NULL, 'School of Business', 'Paul', NULL, 'Diaz', '2024-08-26', '02', 'bus', 'ACC101', '202410', '10A'),
    ('S1003', '10003', 'G1', 'School of Business', 'Mia', 'K', 'Evans', '2024-10-21', '01', 'bus', 'MGT201', '202410', '10B'),
    ('S1004', '10004', 'G1', 'School of Business', 'Mia', 'K', 'Evans', '2024-10-21', '02', 'bus', 'MGT201', '202410', '10B'),
    ('S1005', '10005', NULL, 'School of Business', 'Raj', NULL, 'Gupta', '2025-01-13', '01', 'bus', 'FIN310', '202420', '20A'),
    ('S1007', '10007', NULL, 'School of Business', 'Raj', NULL, 'Gupta', '2025-01-13', '02', 'bus', 'FIN310', '202420', '20A'),
    ('S1006', '10006', NULL, 'School of Business', 'Ann', 'B', 'Carter', '2025-01-13', '01', 'bus', 'ACC101', '202420', '20A'),
    ('S2001', '20001', NULL, 'School of Education', 'Lea', 'M', 'Hart', '2024-08-26', '01', 'edu', 'EDU100', '202410', '10A'),
    ('S2002', '20002', 'G2', 'School of Education', 'Tom', NULL, 'Irwin', '2025-03-10', '01', 'edu', 'EDU250', '202420', '20B'),
    ('S2003', '20003', 'G2', 'School of Education', 'Tom', NULL, 'Irwin', '2025-03-10', '02', 'edu', 'EDU250', '202420', '20B'),
    ('S2004', '20004', NULL, 'School of Education', 'Lea', 'M', 'Hart', '2025-05-19', '01', 'edu', 'EDU100', '202430', '30A');
