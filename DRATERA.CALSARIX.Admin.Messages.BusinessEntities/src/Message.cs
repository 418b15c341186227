/*
 * Holds one message's data, together with its target and read lists, and builds an HTML sentence
 * describing who receives the message. RecipientsDescription walks MessageTargets and sorts each
 * target's Description into a string for its kind, based on TargetTypeID. It then joins these in a
 * fixed order: roles first, then the broad scope (schools, programs, concentrations), then the
 * narrow scope (courses, sections), then people. StatusText and PriorityText turn the integer IDs
 * into names from the enums declared after the class.
 */
using System;
using System.Collections.Generic;
namespace DRATERA.CALSARIX.Admin.Messages.BusinessEntities
{
    [Serializable]
    public class Message
    {

        /// <summary>
        /// Starts as null, and neither constructor fills it, so a caller must assign it before
        /// reading RecipientsDescription; otherwise that getter's foreach throws.
        /// </summary>
        private System.Collections.Generic.List<MessageTarget> _messageTargets;

        public System.Collections.Generic.List<MessageTarget> MessageTargets
        {
            get { return this._messageTargets; }
            set { _messageTargets = value; }
        }

        /// <summary>
        /// Also starts as null; this class only stores the list and never reads it.
        /// </summary>
        private System.Collections.Generic.List<MessageRead> _messageReads;

        public System.Collections.Generic.List<MessageRead> MessageReads
        {
            get { return this._messageReads; }
            set { _messageReads = value; }
        }

        /// <summary>
        /// With the parameterless constructor, these DateTime fields stay at DateTime.MinValue and
        /// the int IDs stay 0.
        /// </summary>
        private System.DateTime createdDateTimeField;
        private string fromField;
        private string createdbyField;
        private string lastupdatedbyField;
        private System.DateTime updateddatetimeField;
        private string bodyField;
        private System.DateTime endDateTimeField;
        private int messageIDField;
        private int priorityIDField;
        private System.DateTime startDateTimeField;
        private int statusIDField;
        private string subjectField;

        public string StatusText
        {
            // Enum.GetName returns the member name for a defined value and null otherwise:
            // StatusID 2 gives "Published", while 0 or 3 gives null. Anything assigned through the
            // setter is discarded.
            get { return Enum.GetName(typeof(MessageStatus), StatusID); }
            set { }
        }

        public string PriorityText
        {
            // Works like StatusText: PriorityID 1 gives "Normal", and an undefined value such as
            // the default 0 gives null.
            get { return Enum.GetName(typeof(MessagePriority), PriorityID); }
            set { }
        }
        /// <summary>
        /// Builds the result in two passes: the first sorts targets into per-kind strings, the
        /// second stitches those strings together. For example, roles A and B, school S and course
        /// C give the preamble, then "A or B in&lt;br /&gt;&amp;nbsp;&amp;nbsp;S&lt;br /&gt;and
        /// in&lt;br /&gt;&amp;nbsp;&amp;nbsp;C course".
        /// </summary>
        public string RecipientsDescription
        {
            get
            {

                string recipientDescription = null;

                recipientDescription = "This message will be sent to people who meet the following criteria: <br />";
                // An empty string doubles as the marker for "no target of this kind seen yet", so
                // the first entry of a kind gets no " or " joiner.
                string roles = "";
                string schools = "";
                string programs = "";
                string concentrations = "";
                string courses = "";
                string sections = "";
                string people = "";


                // Within a kind, entries keep their list order; across kinds, the output order is
                // fixed by the second pass, not by the list.
                foreach (MessageTarget messageTarget in this.MessageTargets)
                {

                    // TargetTypeID is compared with MessageTargetType values cast to int; a number
                    // outside 1 to 7 matches no case and the target is silently left out.
                    switch (messageTarget.TargetTypeID)
                    {
                        // Roles are joined inline with " or " and no indent, because they continue
                        // the preamble's line.
                        case (int)MessageTargetType.Role:
                            if (roles == "")
                            {
                                roles = messageTarget.Description;
                            }
                            else
                            {
                                roles = roles + " or " + messageTarget.Description;
                            }
                            break;
                        // Every school goes on its own line, indented by two non-breaking spaces;
                        // programs, concentrations, courses and sections follow the same pattern,
                        // each adding a kind word as a suffix.
                        case (int)MessageTargetType.School:
                            if (schools == "")
                            {
                                schools = "&nbsp;&nbsp;" + messageTarget.Description;
                            }
                            else
                            {
                                schools = schools + " or <br />&nbsp;&nbsp;" + messageTarget.Description;
                            }
                            break;
                        case (int)MessageTargetType.Program:
                            if (programs == "")
                            {
                                programs = "&nbsp;&nbsp;" + messageTarget.Description + " program";
                            }
                            else
                            {
                                programs = programs + " or <br />&nbsp;&nbsp;" + messageTarget.Description + " program";
                            }
                            break;
                        case (int)MessageTargetType.Concentration:
                            if (concentrations == "")
                            {
                                concentrations = "&nbsp;&nbsp;" + messageTarget.Description + " concentration";
                            }
                            else
                            {
                                concentrations = concentrations + " or <br />&nbsp;&nbsp;" + messageTarget.Description + " concentration";
                            }
                            break;
                        case (int)MessageTargetType.Course:
                            if (courses == "")
                            {
                                courses = "&nbsp;&nbsp;" + messageTarget.Description + " course";
                            }
                            else
                            {
                                courses = courses + " or <br />&nbsp;&nbsp;" + messageTarget.Description + " course";
                            }
                            break;
                        case (int)MessageTargetType.Section:
                            if (sections == "")
                            {
                                sections = "&nbsp;&nbsp;" + messageTarget.Description + " section";
                            }
                            else
                            {
                                sections = sections + " or <br />&nbsp;&nbsp;" + messageTarget.Description + " section";
                            }
                            break;
                        // People are joined inline like roles, since they end up after "who is".
                        case (int)MessageTargetType.Person:
                            if (people == "")
                            {
                                people = messageTarget.Description;
                            }
                            else
                            {
                                people = people + " or " + messageTarget.Description;
                            }
                            break;
                    }

                }

                // With no role target, the sentence reads "anyone" in place of a role list.
                if (roles == "")
                {
                    recipientDescription = recipientDescription + "anyone";
                }
                else
                {
                    recipientDescription = recipientDescription + roles;
                }


                // The broad scope merges schools, programs and concentrations in that order,
                // joining the groups with " or<br />".
                string scope = "";

                if (schools != "")
                {
                    scope = schools;
                }
                if (programs != "")
                {
                    if (scope == "")
                    {
                        scope = programs;
                    }
                    else
                    {
                        scope = scope + " or<br />" + programs;
                    }

                }

                if (concentrations != "")
                {
                    if (scope == "")
                    {
                        scope = concentrations;
                    }
                    else
                    {
                        scope = scope + " or<br />" + concentrations;
                    }

                }



                // " in<br />" is added only when at least one broad-scope target exists.
                if (scope != "")
                {
                    recipientDescription = recipientDescription + " in<br />" + scope;
                }




                // Courses and sections form a separate, narrower scope that is joined the same
                // way.
                string narrowScope = "";


                if (courses != "")
                {
                    narrowScope = courses;
                }
                if (sections != "")
                {
                    if (narrowScope == "")
                    {
                        narrowScope = sections;
                    }
                    else
                    {
                        narrowScope = narrowScope + " or<br />" + sections;
                    }

                }

                // The joiner depends on whether a broad scope was written: with one, "<br />and
                // in<br />" makes the narrow scope an extra condition; without one, the plain "
                // in<br />" is used.
                if (narrowScope != "")
                {
                    if (scope == "")
                    {
                        recipientDescription = recipientDescription + " in<br />" + narrowScope;
                    }
                    else
                    {
                        recipientDescription = recipientDescription + "<br />and in<br />" + narrowScope;
                    }
                }

                // People come last, so a person filter reads as a final condition after roles and
                // scopes.
                if (people != "")
                {
                    recipientDescription = recipientDescription + "<br />who is " + people;
                }


                return recipientDescription;

            }

        }

        /// <summary>
        /// Leaves every field at its default, with both lists null.
        /// </summary>
        public Message() { }
        /// <summary>
        /// The parameters come in a different order from the field declarations (body first,
        /// createddatetime last), so callers must match this signature rather than the property
        /// order. The lists are not set here.
        /// </summary>
        public Message(string body, System.DateTime endDateTime, int messageID,
            int priorityID, System.DateTime startDateTime, int statusID,
            string subject, string from, string createdby, string lastupdatedby,
            System.DateTime updateddatetime, System.DateTime createddatetime)
        {

            this.bodyField = body;
            this.endDateTimeField = endDateTime;
            this.messageIDField = messageID;
            this.priorityIDField = priorityID;
            this.startDateTimeField = startDateTime;
            this.statusIDField = statusID;
            this.subjectField = subject;
            this.fromField = from;

            this.createdbyField = createdby;
            this.lastupdatedbyField = lastupdatedby;
            this.updateddatetimeField = updateddatetime;
            this.createdDateTimeField = createddatetime;

        }

        public System.DateTime CreatedDateTime
        {
            get { return this.createdDateTimeField; }
            set { this.createdDateTimeField = value; }
        }

        public string From
        {
            get { return this.fromField; }
            set { this.fromField = value; }
        }

        public string CreatedBy
        {
            get { return this.createdbyField; }
            set { this.createdbyField = value; }
        }

        public string LastUpdatedBy
        {
            get { return this.lastupdatedbyField; }
            set { this.lastupdatedbyField = value; }
        }


        public System.DateTime UpdatedDateTime
        {
            get { return this.updateddatetimeField; }
            set { this.updateddatetimeField = value; }
        }


        public string Body
        {
            get { return this.bodyField; }
            set { this.bodyField = value; }
        }


        public System.DateTime EndDateTime
        {
            get { return this.endDateTimeField; }
            set { this.endDateTimeField = value; }
        }


        public int MessageID
        {
            get { return this.messageIDField; }
            set { this.messageIDField = value; }
        }


        public int PriorityID
        {
            get { return this.priorityIDField; }
            set { this.priorityIDField = value; }
        }


        public System.DateTime StartDateTime
        {
            get { return this.startDateTimeField; }
            set { this.startDateTimeField = value; }
        }


        public int StatusID
        {
            get { return this.statusIDField; }
            set { this.statusIDField = value; }
        }


        public string Subject
        {
            get { return this.subjectField; }
            set { this.subjectField = value; }
        }
    }
    /// <summary>
    /// Numbering starts at 1, so an unset StatusID of 0 has no name.
    /// </summary>
    public enum MessageStatus
    {
        Unpublished = 1,
        Published = 2
    }
    /// <summary>
    /// Also starts at 1, so an unset PriorityID of 0 has no name.
    /// </summary>
    public enum MessagePriority
    {
        Normal = 1,
        High = 2
    }
    /// <summary>
    /// These numbers are the values stored in MessageTarget.TargetTypeID and matched by the switch
    /// in RecipientsDescription.
    /// </summary>
    public enum MessageTargetType
    {
        Role = 1,
        School = 2,
        Program = 3,
        Concentration = 4,
        Course = 5,
        Section = 6,
        Person = 7
    }
}
