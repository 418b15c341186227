/*
 * Contract for serializing an object as a stated type and for building a URL from a page name and
 * query expressions.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRATERA.FoundationModules.Utilities
{
    public interface IUtilitiesManager
    {
        void SerializeObject(Type objectType, object objectToSerialize);
        string FormatUrl(string pageName, List<string> queryStringExpressions);
    }
}
