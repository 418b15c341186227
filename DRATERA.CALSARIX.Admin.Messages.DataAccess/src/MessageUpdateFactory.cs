/*
 * Builds the dbo.UpdateMessage command from a Message, without running it. It also turns the
 * procedure's parameter names back into Message property names, so a validation error can be tied
 * to a field. The class has no state, so a fresh instance per call behaves the same as a reused
 * one.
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
    /// <summary>
    /// Builds the dbo.UpdateMessage call. Unlike the insert, messageID is an input here and
    /// identifies the row to change.
    /// </summary>
    internal class MessageUpdateFactory : IUpdateFactory<Message>, IDbToBusinessEntityNameMapper
    {
        public MessageUpdateFactory()
        {
        }

        /// <summary>
        /// Null strings are omitted rather than sent, and the editor is passed as lastUpdatedBy in
        /// place of createdby.
        /// </summary>
        public DbCommand ConstructUpdateCommand(Database db, Message message)
        {
            var dbCommand = db.GetStoredProcCommand("dbo.UpdateMessage");
            if (message.Body != null)
                db.AddInParameter(dbCommand, @"body", DbType.String, message.Body);
            if (message.From != null)
                db.AddInParameter(dbCommand, @"from", DbType.String, message.From);
            db.AddInParameter(dbCommand, @"endDateTime", DbType.DateTime, message.EndDateTime);
            // Sent on every call. The row the procedure changes depends entirely on this value
            // already being set on the Message.
            db.AddInParameter(dbCommand, @"messageID", DbType.Int32, message.MessageID);
            db.AddInParameter(dbCommand, @"priorityID", DbType.Int32, message.PriorityID);
            db.AddInParameter(dbCommand, @"startDateTime", DbType.DateTime, message.StartDateTime);
            db.AddInParameter(dbCommand, @"statusID", DbType.Int32, message.StatusID);
            if (message.Subject != null)
                db.AddInParameter(dbCommand, @"subject", DbType.String, message.Subject);
            // CreatedBy is not passed at all, so this command carries no creator value.
            if (message.LastUpdatedBy != null)
                db.AddInParameter(dbCommand, @"lastUpdatedBy", DbType.String, message.LastUpdatedBy);

            return dbCommand;
        }

        /// <summary>
        /// Maps error parameter names to Message properties. A name not listed throws
        /// ArgumentException.
        /// </summary>
        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            string businessEntityProperty;

            switch (dbParameter)
            {
                // adminID, externalMessageID and systemID are mapped even though this command
                // never sends them. createdby has no entry, so an error naming it throws.
                case @"adminID":
                    businessEntityProperty = @"AdminID";
                    break;
                case @"body":
                    businessEntityProperty = @"Body";
                    break;
                case @"endDateTime":
                    businessEntityProperty = @"EndDateTime";
                    break;
                case @"externalMessageID":
                    businessEntityProperty = @"ExternalMessageID";
                    break;
                // The insert map has no messageID entry, because there it is an output. Here it is
                // an input that can fail validation.
                case @"messageID":
                    businessEntityProperty = @"MessageID";
                    break;
                case @"priorityID":
                    businessEntityProperty = @"PriorityID";
                    break;
                case @"startDateTime":
                    businessEntityProperty = @"StartDateTime";
                    break;
                case @"statusID":
                    businessEntityProperty = @"StatusID";
                    break;
                case @"subject":
                    businessEntityProperty = @"Subject";
                    break;
                case @"systemID":
                    businessEntityProperty = @"SystemID";
                    break;
                case @"from":
                    businessEntityProperty = @"From";
                    break;
                // This entry takes the place of the insert map's createdby entry.
                case @"lastUpdatedBy":
                    businessEntityProperty = @"LastUpdatedBy";
                    break;
                default:
                    {
                        // No format arguments are given, so the resource text comes out as is. If
                        // that text held braces, Format would throw FormatException instead.
                        string message = string.Format(CultureInfo.CurrentCulture, GenericResources.InvalidParameterName);
                        // The unmapped name becomes the exception's ParamName, which keeps the
                        // unknown parameter visible to the caller.
                        throw new ArgumentException(message, dbParameter);
                    }
            }

            return businessEntityProperty;
        }
    }
}
