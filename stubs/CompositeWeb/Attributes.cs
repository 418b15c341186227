// Stand-in for the Web Client Software Factory (WCSF) and ObjectBuilder: only the members the project calls,
// written from its callers.
using System;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>Marks the constructor the builder uses when a class has several.</summary>
    [AttributeUsage(AttributeTargets.Constructor)]
    public class InjectionConstructorAttribute : Attribute
    {
    }
}

namespace Microsoft.Practices.CompositeWeb
{
    /// <summary>The parameter or property gets the service registered for its type.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public class ServiceDependencyAttribute : Attribute
    {
    }

    /// <summary>The parameter or property gets a newly built instance of its type.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property)]
    public class CreateNewAttribute : Attribute
    {
    }
}
