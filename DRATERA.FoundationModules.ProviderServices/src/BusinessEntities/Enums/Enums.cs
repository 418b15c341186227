/*
 * Declares a structure-type enum whose zero value, All, is also its default.
 */
using System;

namespace DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums
{
        public enum BusinessEntityStructureType
        {
            All=0,
            Simple=1,
            Complex=2
        }
}
