/*
 * Builds the dbo.UpdateMessageRead command from a MessageRead, and maps that command's parameter
 * names to MessageRead properties when a validation error names one. Unlike the insert factory, it
 * adds no output parameter and has no SetNewID step; Repository.Save simply executes the returned
 * command.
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
    internal class MessageReadUpdateFactory : IUpdateFactory<MessageRead>, IDbToBusinessEntityNameMapper
    {
        public MessageReadUpdateFactory()
        {
        }

        public DbCommand ConstructUpdateCommand(Database db, MessageRead messageRead)
        {
            var dbCommand = db.GetStoredProcCommand("dbo.UpdateMessageRead");
            // ReadDateTime, MessageReadID and MessageID are always bound, so the entity's current
            // values are sent even if they were never set.
            db.AddInParameter(dbCommand, @"readDateTime", DbType.DateTime, messageRead.ReadDateTime);
            db.AddInParameter(dbCommand, @"messageReadID", DbType.Int32, messageRead.MessageReadID);
            db.AddInParameter(dbCommand, @"messageID", DbType.Int32, messageRead.MessageID);
            // With a null CALSARIXUserID, the command carries no calsaRixUserID parameter at all.
            if (messageRead.CALSARIXUserID != null)
                db.AddInParameter(dbCommand, @"calsaRixUserID", DbType.String, messageRead.CALSARIXUserID);

            return dbCommand;
        }

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            string businessEntityProperty;

            // Covers each of the four names bound above, with identical casing; a name outside
            // them throws ArgumentException.
            switch (dbParameter)
            {
                case @"readDateTime":
                    businessEntityProperty = @"ReadDateTime";
                    break;
                case @"messageReadID":
                    businessEntityProperty = @"MessageReadID";
                    break;
                case @"messageID":
                    businessEntityProperty = @"MessageID";
                    break;
                case @"calsaRixUserID":
                    businessEntityProperty = @"CALSARIXUserID";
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
