namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System.Data.Common;

   using Microsoft.Practices.EnterpriseLibrary.Data;

   /// <summary>
   /// Delete factory declaration
   /// </summary>
   /// <typeparam name="TIdentityObject">Type of the identity</typeparam>
   public interface IDeleteFactory<TIdentityObject> : IDbToBusinessEntityNameMapper
   {
      /// <summary>
      /// ConstructDeleteCommand section
      /// </summary>
      /// <param name="db">Db handler object</param>
      /// <param name="identity">Unique object to identify</param>
      /// <returns>ConstructDeleteCommand parameterized section</returns>
      DbCommand ConstructDeleteCommand(Database db, TIdentityObject identity);
   }
}
