/*
 * Builds an Oracle stored-procedure command that looks up a section by its ID, with the rows
 * returned through a cursor output parameter.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetSectionBySectionIDSelectionFactory : ISelectionFactory<string>
    {
        public DbCommand ConstructSelectCommand(Database db, string sectionID)
        {
            DbCommand cmd = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetSectionBySectionID");
            db.AddInParameter(cmd, "str_sectionID", DbType.String, sectionID);

            // This parameter comes straight from System.Data.OracleClient, so db must produce
            // Oracle commands; another provider's parameter collection would reject it. The Cursor
            // type lets the procedure return its result set through section_ref.
            System.Data.OracleClient.OracleParameter outParam = 
                new System.Data.OracleClient.OracleParameter();
            outParam.OracleType = System.Data.OracleClient.OracleType.Cursor;
            outParam.ParameterName = "section_ref";
            outParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(outParam);
            
            return cmd;
        }

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                // Only sectionID is recognised, and it maps to itself; any other name throws
                // ArgumentException.
                case "sectionID":
                    return "sectionID";
                default:
                    throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
