/*
 * Builds a call to an Oracle package procedure that looks up terms by a term string. The string is
 * bound as "str_term", and the rows come back through an output REF CURSOR parameter named
 * "term_ref". The cursor is added as a raw OracleParameter because DbType has no cursor type, so
 * Database.AddOutParameter cannot declare one. As a result, db must create commands whose
 * parameter collections accept OracleParameter. The mapper knows only "term", and any other name
 * throws ArgumentException.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    class GetTermByTermSelectionFactory : ISelectionFactory<string>, IDbToBusinessEntityNameMapper
    {
        #region Service Implementations

        public DbCommand ConstructSelectCommand(Database db, string term)
        {
            DbCommand dbCommand = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetTermByTerm");

            db.AddInParameter(dbCommand, "str_term", DbType.String, term);
            
            OracleParameter outCursor = new OracleParameter();            
            outCursor.OracleType = OracleType.Cursor;
            outCursor.ParameterName = "term_ref";
            outCursor.Direction = ParameterDirection.Output;
            dbCommand.Parameters.Add(outCursor);

            return dbCommand;
        }
        #endregion
        #region Private Methods

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                case "term":
                    return "term";
                default:
                    throw new ArgumentException(String.Format(System.Globalization.CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
        #endregion
    }
}
