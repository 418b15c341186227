/*
 * Builds the dbo.GetMessageTargetByMessageID command for an integer message ID and maps its single
 * parameter name for error reporting. As an ISelectionFactory<int> it suits Repository.Find, which
 * reads every returned row. As an IDbToBusinessEntityNameMapper it serves HandleSqlException.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.Messages.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    internal class GetMessageTargetByMessageIDSelectionFactory : ISelectionFactory<int>, IDbToBusinessEntityNameMapper
    {
        public GetMessageTargetByMessageIDSelectionFactory()
        {
        }

        /// <summary>
        /// Only builds the command; executing and disposing it is left to the caller.
        /// </summary>
        public DbCommand ConstructSelectCommand(Database db, int messageID)
        {
            var dbCommand = db.GetStoredProcCommand("dbo.GetMessageTargetByMessageID");
            db.AddInParameter(dbCommand, @"messageID", DbType.Int32, messageID);

            return dbCommand;
        }

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            string businessEntityProperty;

            // Matches "messageID" exactly and returns it unchanged, lower-case first letter
            // included. Other names throw ArgumentException with the name as ParamName.
            switch (dbParameter)
            {
                case @"messageID":
                    businessEntityProperty = @"messageID";
                    break;
                default:
                    {
                        string message = string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName);
                        throw new ArgumentException(message, dbParameter);
                    }
            }

            return businessEntityProperty;
        }
    }
}
