/*
 * Builds the dbo.UpdateMessageTarget command from a MessageTarget, and translates its parameter
 * names back to MessageTarget properties for validation errors. Repository.Save executes the
 * command it returns; nothing is read back afterwards.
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
    internal class MessageTargetUpdateFactory : IUpdateFactory<MessageTarget>, IDbToBusinessEntityNameMapper
    {
        public MessageTargetUpdateFactory()
        {
        }

        public DbCommand ConstructUpdateCommand(Database db, MessageTarget messageTarget)
        {
            var dbCommand = db.GetStoredProcCommand("dbo.UpdateMessageTarget");
            // MessageID, MessageTargetID and TargetTypeID are always bound as Int32 inputs,
            // whatever values the target holds.
            db.AddInParameter(dbCommand, @"messageID", DbType.Int32, messageTarget.MessageID);
            db.AddInParameter(dbCommand, @"messageTargetID", DbType.Int32, messageTarget.MessageTargetID);
            // TargetID and Description are strings bound only when non-null, so a null one leaves
            // that parameter off the command entirely rather than sending a database NULL.
            if (messageTarget.TargetID != null)
                db.AddInParameter(dbCommand, @"targetID", DbType.String, messageTarget.TargetID);
            db.AddInParameter(dbCommand, @"targetTypeID", DbType.Int32, messageTarget.TargetTypeID);
            if (messageTarget.Description != null)
                db.AddInParameter(dbCommand, @"description", DbType.String, messageTarget.Description);

            return dbCommand;
        }

        /// <summary>
        /// Used when the procedure reports a validation error naming a parameter. A name not listed
        /// here throws ArgumentException instead of mapping.
        /// </summary>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            string businessEntityProperty;

            // Case-sensitive: each key must exactly match the name passed to AddInParameter above.
            // All five bound names have an entry, so any parameter this command carries can be
            // mapped; for example, "targetTypeID" gives "TargetTypeID".
            switch (dbParameter)
            {
                case @"messageID":
                    businessEntityProperty = @"MessageID";
                    break;
                case @"messageTargetID":
                    businessEntityProperty = @"MessageTargetID";
                    break;
                case @"targetID":
                    businessEntityProperty = @"TargetID";
                    break;
                case @"targetTypeID":
                    businessEntityProperty = @"TargetTypeID";
                    break;
                case @"description":
                    businessEntityProperty = @"Description";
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
