/*
 * Builds an Oracle stored-procedure command that finds a source node by its node value, with the
 * rows returned through a cursor output parameter. SourceNodeRepository.GetSourceNodeByNode uses
 * it with FindOne.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    internal class GetSourceNodeByNodeSelectionFactory : ISelectionFactory<string>
    {
        public DbCommand ConstructSelectCommand(Database db, string node)
        {
            DbCommand cmd = db.GetStoredProcCommand("PELVEVEX.solsatia_course_copy.GetSourceNodeByNode");
            db.AddInParameter(cmd, "str_node", DbType.String, node);

            // The OracleClient Cursor parameter named node_ref ties this command to an Oracle
            // database. Output parameters are bound by name, so node_ref must keep that exact
            // spelling.
            System.Data.OracleClient.OracleParameter outParam = 
                new System.Data.OracleClient.OracleParameter();
            outParam.OracleType = System.Data.OracleClient.OracleType.Cursor;
            outParam.ParameterName = "node_ref";
            outParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(outParam);
            
            return cmd;
        }

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            switch (dbParameter)
            {
                // Only node is recognised, and it maps to itself; other names throw
                // ArgumentException.
                case "node":
                    return "node";
                default:
                    throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName), dbParameter);
            }
        }
    }
}
