namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System.Data.Common;

   using Microsoft.Practices.EnterpriseLibrary.Data;

   /// <summary>
   /// Selection factory definition
   /// </summary>
   /// <typeparam name="TIdentityObject">Unique identity object type</typeparam>
   public interface ISelectionFactory<TIdentityObject> : IDbToBusinessEntityNameMapper
   {
      /// <summary>
      /// ConstructSelectCommand method
      /// </summary>
      /// <param name="db">Db handle object</param>
      /// <param name="idObject">Unique object to identify</param>
      /// <returns>Select SqlCommand</returns>
      DbCommand ConstructSelectCommand(Database db, TIdentityObject idObject);
   }
}
