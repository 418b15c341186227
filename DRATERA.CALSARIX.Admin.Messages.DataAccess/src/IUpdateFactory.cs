namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System.Data.Common;

   using Microsoft.Practices.EnterpriseLibrary.Data;

   /// <summary>
   /// An interface to execute update operation
   /// </summary>
   /// <typeparam name="TDomainObject">A business entity that to be updated</typeparam>
   public interface IUpdateFactory<TDomainObject> : IDbToBusinessEntityNameMapper
   {
      /// <summary>
      /// ConstructUpdateCommand method
      /// </summary>
      /// <param name="db">Db handle object</param>
      /// <param name="domainObject">A business entity object</param>
      /// <returns>Update SqlCommand</returns>
      DbCommand ConstructUpdateCommand(Database db, TDomainObject domainObject);
   }
}
