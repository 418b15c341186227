-- Messages (015): tables and one function per stored procedure the repositories call (SQL Server's
-- dbo.* procedures). Parameter and column names are the ones the factories use. Reapplying this file
-- rebuilds only these objects.
CREATE SCHEMA IF NOT EXISTS dbo;
DROP TABLE IF EXISTS dbo.MessageRead, dbo.MessageTarget, dbo.Message CASCADE;
DO $$
DECLARE f regprocedure;
BEGIN
    FOR f IN SELECT oid FROM pg_proc WHERE pronamespace = 'dbo'::regnamespace AND proname IN ('getallfrommessage',
        'getmessagebymessageid', 'insertmessage', 'updatemessage', 'deletemessage', 'getmessagetargetbymessageid',
        'insertmessagetarget', 'deletemessagetarget', 'getmessagereadbymessageid', 'insertmessageread',
        'deletemessageread', 'getmessagesforcalsarix')
    LOOP
        EXECUTE 'DROP FUNCTION ' || f;
    END LOOP;
END $$;

CREATE TABLE dbo.Message (
    "MessageID" serial PRIMARY KEY,
    "Subject" varchar(255),
    "Body" text,
    "From" varchar(255),
    "PriorityID" integer NOT NULL,      -- MessagePriority: 1 Normal, 2 High
    "StatusID" integer NOT NULL,        -- MessageStatus: 1 Unpublished, 2 Published
    "StartDateTime" timestamp,
    "EndDateTime" timestamp,
    "CreatedBy" varchar(100),
    "CreatedDateTime" timestamp NOT NULL,
    "LastUpdatedBy" varchar(100),
    "UpdatedDateTime" timestamp);

CREATE TABLE dbo.MessageTarget (
    "MessageTargetID" serial PRIMARY KEY,
    "MessageID" integer NOT NULL REFERENCES dbo.Message,
    "TargetTypeID" integer NOT NULL,    -- MessageTargetType: 1 Role, 2 School, 3 Program, 4 Concentration, 5 Course, 6 Section, 7 Person
    "TargetID" varchar(100),
    "Description" varchar(255));

CREATE TABLE dbo.MessageRead (
    "MessageReadID" serial PRIMARY KEY,
    "MessageID" integer NOT NULL REFERENCES dbo.Message,
    "CALSARIXUserID" varchar(100),
    "ReadDateTime" timestamp NOT NULL);

CREATE FUNCTION dbo.GetAllFromMessage() RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message ORDER BY "MessageID" $$;

CREATE FUNCTION dbo.GetMessageByMessageID("messageID" integer) RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message WHERE "MessageID" = "messageID" $$;

CREATE FUNCTION dbo.InsertMessage("endDateTime" timestamp, "priorityID" integer, "startDateTime" timestamp, "statusID" integer,
    body text DEFAULT NULL, "from" text DEFAULT NULL, subject text DEFAULT NULL, createdby text DEFAULT NULL,
    OUT "messageID" integer) LANGUAGE sql AS $$
    INSERT INTO dbo.Message ("Subject", "Body", "From", "PriorityID", "StatusID", "StartDateTime", "EndDateTime", "CreatedBy", "CreatedDateTime")
    VALUES (subject, body, "from", "priorityID", "statusID", "startDateTime", "endDateTime", createdby, LOCALTIMESTAMP)
    RETURNING "MessageID" $$;

CREATE FUNCTION dbo.UpdateMessage("endDateTime" timestamp, "messageID" integer, "priorityID" integer, "startDateTime" timestamp,
    "statusID" integer, body text DEFAULT NULL, "from" text DEFAULT NULL, subject text DEFAULT NULL, "lastUpdatedBy" text DEFAULT NULL)
    RETURNS void LANGUAGE sql AS $$
    UPDATE dbo.Message SET "Subject" = subject, "Body" = body, "From" = "from", "PriorityID" = "priorityID", "StatusID" = "statusID",
        "StartDateTime" = "startDateTime", "EndDateTime" = "endDateTime", "LastUpdatedBy" = "lastUpdatedBy", "UpdatedDateTime" = LOCALTIMESTAMP
    WHERE "MessageID" = "messageID" $$;

CREATE FUNCTION dbo.DeleteMessage("messageID" integer) RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.Message WHERE "MessageID" = "messageID" $$;

CREATE FUNCTION dbo.GetMessageTargetByMessageID("messageID" integer) RETURNS SETOF dbo.MessageTarget LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageTarget WHERE "MessageID" = "messageID" ORDER BY "MessageTargetID" $$;

CREATE FUNCTION dbo.InsertMessageTarget("messageID" integer, "targetTypeID" integer, "targetID" text DEFAULT NULL,
    description text DEFAULT NULL, OUT "messageTargetID" integer) LANGUAGE sql AS $$
    INSERT INTO dbo.MessageTarget ("MessageID", "TargetTypeID", "TargetID", "Description")
    VALUES ("messageID", "targetTypeID", "targetID", description) RETURNING "MessageTargetID" $$;

CREATE FUNCTION dbo.DeleteMessageTarget("messageTargetID" integer) RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.MessageTarget WHERE "MessageTargetID" = "messageTargetID" $$;

CREATE FUNCTION dbo.GetMessageReadByMessageID("messageID" integer) RETURNS SETOF dbo.MessageRead LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MessageRead WHERE "MessageID" = "messageID" ORDER BY "MessageReadID" $$;

CREATE FUNCTION dbo.InsertMessageRead("messageID" integer, "readDateTime" timestamp, "calsaRixUserID" text DEFAULT NULL,
    OUT "messageReadID" integer) LANGUAGE sql AS $$
    INSERT INTO dbo.MessageRead ("MessageID", "CALSARIXUserID", "ReadDateTime")
    VALUES ("messageID", "calsaRixUserID", "readDateTime") RETURNING "MessageReadID" $$;

CREATE FUNCTION dbo.DeleteMessageRead("messageReadID" integer) RETURNS void LANGUAGE sql AS $$
    DELETE FROM dbo.MessageRead WHERE "MessageReadID" = "messageReadID" $$;

-- Published messages whose window holds now and that reach the user: for each group of targets the
-- message has (roles; schools, programs and concentrations; courses and sections; persons) one of
-- the group's targets is among the user's IDs. A message without targets reaches everyone. Each
-- filter is a comma-separated list of IDs; null or empty means the user has none.
CREATE FUNCTION dbo.GetMessagesForCALSARIX("Concentrations" text, "Courses" text, "PersonID" text, "Programs" text,
    "Roles" text, "Schools" text, "Sections" text) RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT m.* FROM dbo.Message m
    WHERE m."StatusID" = 2
      AND (m."StartDateTime" IS NULL OR m."StartDateTime" <= LOCALTIMESTAMP)
      AND (m."EndDateTime" IS NULL OR m."EndDateTime" >= LOCALTIMESTAMP)
      AND NOT EXISTS (
        SELECT 1 FROM dbo.MessageTarget t
        JOIN (VALUES (1, 1, "Roles"), (2, 2, "Schools"), (3, 2, "Programs"), (4, 2, "Concentrations"),
                     (5, 3, "Courses"), (6, 3, "Sections"), (7, 4, "PersonID")) AS f (type_id, grp, ids)
          ON f.type_id = t."TargetTypeID"
        WHERE t."MessageID" = m."MessageID"
        GROUP BY f.grp
        HAVING NOT coalesce(bool_or(t."TargetID" = ANY (string_to_array(f.ids, ','))), false))
    ORDER BY m."MessageID" $$;
