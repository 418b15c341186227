namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System.Data.Common;

   using Microsoft.Practices.EnterpriseLibrary.Data;

   /// <summary>
   /// An interface to execute insert operation
   /// </summary>
   /// <typeparam name="TDomainObject">A business entity to be inserted</typeparam>
   public interface IInsertFactory<TDomainObject> : IDbToBusinessEntityNameMapper
   {
      /// <summary>
      /// ConstructInsertCommand section
      /// </summary>
      /// <param name="db">Db handler object</param>
      /// <param name="domainObj">A business entity object section</param>
      /// <returns>Construct insert sql command</returns>
      DbCommand ConstructInsertCommand(Database db, TDomainObject domainObj);

      /// <summary>
      /// SetNewID section
      /// </summary>
      /// <param name="db">Db handle object</param>
      /// <param name="command">Sqlcommand to find the ID</param>
      /// <param name="domainObj">A business entity object</param>
      void SetNewID(Database db, DbCommand command, TDomainObject domainObj);
   }
}
