using System;

namespace DRATERA.FoundationModules.ProviderServices.BusinessEntities
{
    [Serializable]
    public class Enums
    {
        /// <summary>
        /// Values are explicit so reordering the members never changes their numbers; All is 0, the
        /// default.
        /// </summary>
        public enum BusinessEntityStructureType
        {
            All=0,
            SimpleOnly=1,
            ComplexOnly=2
        }
    }
}
