namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   /// <summary>
   /// IDbToBusinessEntityNameMapper
   /// </summary>
   public interface IDbToBusinessEntityNameMapper
   {
      /// <summary>
      /// MapDbParameterToBusinessEntityProperty
      /// </summary>
      /// <param name="dbParameter">Db parameter na,e</param>
      /// <returns>Business entity property name</returns>
      string MapDbParameterToBusinessEntityProperty(string dbParameter);
   }
}
