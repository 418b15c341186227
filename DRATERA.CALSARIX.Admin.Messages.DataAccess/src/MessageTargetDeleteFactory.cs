/*
 * Builds the dbo.DeleteMessageTarget command for one MessageTarget ID and maps the procedure's
 * parameter name back to a MessageTarget property. The same instance can therefore both build the
 * command and translate a validation error about it. The command is returned without being run.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;
using DRATERA.CALSARIX.Admin.Messages.DataAccess.Generic;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    internal class MessageTargetDeleteFactory : IDeleteFactory<int>, IDbToBusinessEntityNameMapper
    {
        public MessageTargetDeleteFactory()
        {
        }

        public DbCommand ConstructDeleteCommand(Database db, int messageTargetID)
        {
            var dbCommand = db.GetStoredProcCommand("dbo.DeleteMessageTarget");
            db.AddInParameter(dbCommand, @"messageTargetID", DbType.Int32, messageTargetID);

            return dbCommand;
        }

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            string businessEntityProperty;

            switch (dbParameter)
            {
                case @"messageTargetID":
                    businessEntityProperty = @"MessageTargetID";
                    break;
                // messageTargetID is the only name mapped. Any other name throws
                // ArgumentException, with the unknown name as its parameter name.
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
