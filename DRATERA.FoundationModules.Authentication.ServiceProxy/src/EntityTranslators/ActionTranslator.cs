/*
 * Translates an Action between the security business type and the service type. Each direction
 * builds a new object and copies the same ten fields across, so neither side shares an instance
 * with the other.
 */
namespace DRATERA.FoundationModules.Authentication.ServiceProxy.EntityTranslators
{
    public class ActionTranslator : ProviderServices.Base.EntityMapperTranslator<Security.DataTypes.Action, Action>
    {
        /// <summary>
        /// A null value throws a NullReferenceException at the first field read instead of yielding
        /// null.
        /// </summary>
        protected override Action BusinessToService(ProviderServices.Base.IEntityTranslatorService service, Security.DataTypes.Action value)
        {
            Action returnValue = new Action();
            returnValue.CreateDate = value.CreateDate;
            returnValue.CreateOperator = value.CreateOperator;
            returnValue.ID = value.ID;
            returnValue.Method = value.Method;
            returnValue.Name = value.Name;
            returnValue.QueryString = value.QueryString;
            returnValue.SecurityContextID = value.SecurityContextID;
            returnValue.UpdateDate = value.UpdateDate;
            returnValue.UpdateOperator = value.UpdateOperator;
            returnValue.Url = value.Url;

            return returnValue;
        }

        /// <summary>
        /// Mirrors BusinessToService field for field. A field added to either Action type must be
        /// copied in both methods, or it is silently dropped in one direction.
        /// </summary>
        protected override Security.DataTypes.Action ServiceToBusiness(ProviderServices.Base.IEntityTranslatorService service, Action value)
        {
            Security.DataTypes.Action returnValue = new Security.DataTypes.Action();
            returnValue.CreateDate = value.CreateDate;
            returnValue.CreateOperator = value.CreateOperator;
            returnValue.ID = value.ID;
            returnValue.Method = value.Method;
            returnValue.Name = value.Name;
            returnValue.QueryString = value.QueryString;
            returnValue.SecurityContextID = value.SecurityContextID;
            returnValue.UpdateDate = value.UpdateDate;
            returnValue.UpdateOperator = value.UpdateOperator;
            returnValue.Url = value.Url;

            return returnValue;
        }
    }
}
