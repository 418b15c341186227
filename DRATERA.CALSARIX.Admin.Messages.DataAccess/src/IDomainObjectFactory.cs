namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System.Data;

   /// <summary>
   /// Domain object factory class
   /// </summary>
   /// <typeparam name="TDomainObject">Domain object</typeparam>
   public interface IDomainObjectFactory<TDomainObject>
   {
      /// <summary>
      /// Construct method returns the object
      /// </summary>
      /// <param name="reader">Idata reader</param>
      /// <returns>Generic object</returns>
      TDomainObject Construct(IDataReader reader);
   }
}
