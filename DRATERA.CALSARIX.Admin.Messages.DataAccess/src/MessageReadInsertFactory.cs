/*
 * Builds the dbo.InsertMessageRead command for a MessageRead and copies the generated ID back onto
 * it after execution. It also maps parameter names from validation errors to MessageRead
 * properties. Repository.Add drives the order: construct, execute, then SetNewID.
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
    internal class MessageReadInsertFactory : IInsertFactory<MessageRead>, IDbToBusinessEntityNameMapper
    {
        public MessageReadInsertFactory()
        {
        }

        public DbCommand ConstructInsertCommand(Database db, MessageRead messageRead)
        {
            var dbCommand = db.GetStoredProcCommand("dbo.InsertMessageRead");
            // A null CALSARIXUserID adds no parameter; MessageID and ReadDateTime are always
            // bound.
            if (messageRead.CALSARIXUserID != null)
                db.AddInParameter(dbCommand, @"calsaRixUserID", DbType.String, messageRead.CALSARIXUserID);
            db.AddInParameter(dbCommand, @"messageID", DbType.Int32, messageRead.MessageID);
            db.AddInParameter(dbCommand, @"readDateTime", DbType.DateTime, messageRead.ReadDateTime);
            // Four-byte Int32 output that receives the new row's ID from the procedure.
            db.AddOutParameter(dbCommand, @"messageReadID", DbType.Int32, 4);

            return dbCommand;
        }

        /// <summary>
        /// Reads the output parameter, so it only yields the new ID after ExecuteNonQuery has run
        /// the command.
        /// </summary>
        public void SetNewID(Database db, DbCommand command, MessageRead messageRead)
        {
            int newId = (int)db.GetParameterValue(command, @"messageReadID");
            messageRead.MessageReadID = newId;
        }

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            string businessEntityProperty;

            // The mixed-case "calsaRixUserID" must match the name in ConstructInsertCommand
            // character for character, because the switch is case-sensitive. Other names throw
            // ArgumentException.
            switch (dbParameter)
            {
                case @"calsaRixUserID":
                    businessEntityProperty = @"CALSARIXUserID";
                    break;
                case @"messageID":
                    businessEntityProperty = @"MessageID";
                    break;
                case @"readDateTime":
                    businessEntityProperty = @"ReadDateTime";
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
