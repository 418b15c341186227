#define SerializeObject

using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using DRATERA.FoundationModules.Utilities.Properties;
using System.Diagnostics;

namespace DRATERA.FoundationModules.Utilities
{
    public class UtilitiesManager: IUtilitiesManager
    {
        /// <summary>
        /// Calls are compiled only where SerializeObject is defined; the #define at the top keeps
        /// the call below.
        /// </summary>
        [Conditional("SerializeObject")]
        private void ConditionallySerializeObject(Type objectType, object objectToSerialize)
        {
            //load the complex object for debugging later.
            string filePath =
              string.Format("{0}{1}.xml", Settings.Default.SerializeObjectPath, objectType.Name);
            // OpenOrCreate does not truncate, so without the delete a shorter new output would
            // leave stale bytes at the end of the file.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            // The stream is closed even when serialization throws, so the file stays free.
            using (FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate))
            {
                XmlSerializer xs = new XmlSerializer(objectType);

                xs.Serialize(fs, objectToSerialize);
            }
        }

        /// <summary>
        /// Uses the actual type of the object to serialize
        ///(so that it won't serialize as type object)
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="objectToSerialize"></param>
        public void SerializeObject(Type objectType, object objectToSerialize)
        {
            ConditionallySerializeObject(objectType, objectToSerialize);
        }


        /// <param name="pageName">Page to navigate to.
        /// </param>
        /// <param name="queryStringExpressions">'Expression' should look like this {tableName}={tableRowId}</param>
        public string FormatUrl(string pageName, List<string> queryStringExpressions)
        {
            StringBuilder url = new StringBuilder(pageName + "?");
            foreach (string expression in queryStringExpressions)
            {
                url.Append(expression + "&");
            }
            // Drops the trailing '&', or the '?' when the list is empty: "Edit.aspx" with
            // ["Order=5","Line=2"] gives "Edit.aspx?Order=5&Line=2". A null list throws at the
            // loop.
            url.Remove(url.Length - 1, 1);
            return url.ToString();
        }
    }
}
