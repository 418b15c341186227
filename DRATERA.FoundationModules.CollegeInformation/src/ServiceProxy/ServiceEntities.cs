/*
 * Data contracts of the college information service, nested as school, degree program,
 * concentration and term, with each level holding an array of the next. All four share one
 * contract namespace, which the serializer matches on the wire.
 */
using System;
using System.Runtime.Serialization;

namespace DRATERA.FoundationModules.CollegeInformation.ServiceProxy
{
    /// <summary>
    /// Only members marked DataMember are serialized. A member the sender leaves out arrives with
    /// its default, so DegreePrograms may be null.
    /// </summary>
    [DataContract(Namespace = "http://DRATERA.CollegeInformationService.DataContracts/2007/09")]
    public class School
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public int ServiceGroupId { get; set; }
        [DataMember] public DegreeProgram[] DegreePrograms { get; set; }
    }

    [DataContract(Namespace = "http://DRATERA.CollegeInformationService.DataContracts/2007/09")]
    public class DegreeProgram
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Status { get; set; }
        [DataMember] public int TypeId { get; set; }
        [DataMember] public string Level { get; set; }
        [DataMember] public string Degree { get; set; }
        [DataMember] public string Major { get; set; }
        [DataMember] public string Specialization { get; set; }
        [DataMember] public string ProgramType { get; set; }
        [DataMember] public string SourceId { get; set; }
        [DataMember] public string ProgramCategory { get; set; }
        [DataMember] public Concentration[] Concentrations { get; set; }
    }

    [DataContract(Namespace = "http://DRATERA.CollegeInformationService.DataContracts/2007/09")]
    public class Concentration
    {
        [DataMember] public string Code { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>
        /// Terms hang off a concentration rather than a program, so the same term can appear under
        /// several concentrations.
        /// </summary>
        [DataMember] public Term[] Terms { get; set; }
    }

    [DataContract(Namespace = "http://DRATERA.CollegeInformationService.DataContracts/2007/09")]
    public class Term
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Name { get; set; }
        /// <summary>
        /// Non-nullable dates, so a missing value deserializes as DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime StartDate { get; set; }
        [DataMember] public DateTime EndDate { get; set; }
        [DataMember] public bool ShowOnWeb { get; set; }
        [DataMember] public string SourceId { get; set; }
        [DataMember] public bool IsReportTerm { get; set; }
    }
}
