// Stand-in for the college information service (contract ICollegeInformationService, folder 006): serves the
// school -> degree program -> concentration -> term tree read from college.xml on every call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;
using DRATERA.FoundationModules.CollegeInformation.ServiceProxy;

namespace StandInServices
{
    [StandInService("CollegeInformation", typeof(ICollegeInformationService))]
    public class CollegeInformationStandIn : ICollegeInformationService
    {
        // Each element becomes the entity of its name; an array field takes the entities of the listed codes.
        public School[] GetCollegeProgramConcentrations()
        {
            XmlDocument file = new XmlDocument();
            file.Load("college.xml");
            Dictionary<string, object> read = new Dictionary<string, object>();
            List<School> schools = new List<School>();
            foreach (XmlNode node in file.DocumentElement.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element)
                    continue;
                Type type = typeof(School).Assembly.GetType(typeof(School).Namespace + "." + node.Name, true);
                object item = Activator.CreateInstance(type);
                foreach (XmlAttribute attribute in node.Attributes)
                {
                    PropertyInfo property = type.GetProperty(attribute.Name);
                    Type part = property.PropertyType.GetElementType();
                    object value;
                    if (part == null)
                        value = Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture);
                    else
                    {
                        string[] codes = attribute.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        Array parts = Array.CreateInstance(part, codes.Length);
                        for (int i = 0; i < codes.Length; i++)
                            parts.SetValue(read[part.Name + " " + codes[i]], i);
                        value = parts;
                    }
                    property.SetValue(item, value, null);
                }
                read[node.Name + " " + node.Attributes["Code"].Value] = item;
                if (item is School)
                    schools.Add((School)item);
            }
            return schools.ToArray();
        }
    }
}
