namespace DRATERA.FoundationModules.Authentication.ServiceProxy.EntityTranslators
{
    public class ActionTranslator : ProviderServices.Base.EntityMapperTranslator<Security.DataTypes.Action, Action>
    {
        protected override Action BusinessToService(ProviderServices.Base.IEntityTranslatorService service, Security.DataTypes.Action value)
        {
            Action obj = new Action();
            obj.CreateDate = value.CreateDate;
            obj.CreateOperator = value.CreateOperator;
            obj.ID = value.ID;
            obj.Method = value.Method;
            obj.Name = value.Name;
            obj.QueryString = value.QueryString;
            obj.SecurityContextID = value.SecurityContextID;
            obj.UpdateDate = value.UpdateDate;
            obj.UpdateOperator = value.UpdateOperator;
            obj.Url = value.Url;

            return obj;
        }

        protected override Security.DataTypes.Action ServiceToBusiness(ProviderServices.Base.IEntityTranslatorService service, Action value)
        {
            Security.DataTypes.Action obj = new Security.DataTypes.Action();
            obj.CreateDate = value.CreateDate;
            obj.CreateOperator = value.CreateOperator;
            obj.ID = value.ID;
            obj.Method = value.Method;
            obj.Name = value.Name;
            obj.QueryString = value.QueryString;
            obj.SecurityContextID = value.SecurityContextID;
            obj.UpdateDate = value.UpdateDate;
            obj.UpdateOperator = value.UpdateOperator;
            obj.Url = value.Url;

            return obj;
        }
    }
}
