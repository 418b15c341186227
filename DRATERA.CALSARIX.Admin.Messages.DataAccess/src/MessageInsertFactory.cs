/*
 * Builds the dbo.InsertMessage command from a Message, and after the command has run writes the
 * generated message ID back onto it. It also translates parameter names from validation errors
 * into Message property names. Repository.Add calls ConstructInsertCommand, executes the command,
 * then calls SetNewID. MessageRepository.Add passes this same instance to HandleSqlException when
 * the insert raises a SqlException.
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
    internal class MessageInsertFactory : IInsertFactory<Message>, IDbToBusinessEntityNameMapper
    {
        public MessageInsertFactory()
        {
        }

        public DbCommand ConstructInsertCommand(Database db, Message message)
        {
            var dbCommand = db.GetStoredProcCommand("dbo.InsertMessage");
            // Text fields are bound only when non-null, so a null Body, From, Subject or CreatedBy
            // adds no parameter of that name to the command at all.
            if (message.Body != null)
                db.AddInParameter(dbCommand, @"body", DbType.String, message.Body);
            if (message.From != null)
                db.AddInParameter(dbCommand, @"from", DbType.String, message.From);
            // The dates and ID values are added unconditionally, with whatever values the message
            // holds.
            db.AddInParameter(dbCommand, @"endDateTime", DbType.DateTime, message.EndDateTime);
            // Output parameter sized at 4 bytes for an Int32; the procedure fills it with the new
            // message's ID, which SetNewID reads.
            db.AddOutParameter(dbCommand, @"messageID", DbType.Int32, 4);
            db.AddInParameter(dbCommand, @"priorityID", DbType.Int32, message.PriorityID);
            db.AddInParameter(dbCommand, @"startDateTime", DbType.DateTime, message.StartDateTime);
            db.AddInParameter(dbCommand, @"statusID", DbType.Int32, message.StatusID);
            if (message.Subject != null)
                db.AddInParameter(dbCommand, @"subject", DbType.String, message.Subject);
            if (message.CreatedBy != null)
                db.AddInParameter(dbCommand, @"createdby", DbType.String, message.CreatedBy);

            return dbCommand;
        }

        /// <summary>
        /// Must run after the command has executed, because the output value is set only by the
        /// database call; the cast to int expects the procedure to have assigned it.
        /// </summary>
        public void SetNewID(Database db, DbCommand command, Message message)
        {
            int newId = (int)db.GetParameterValue(command, @"messageID");
            message.MessageID = newId;
        }

        public string MapDbParameterToBusinessEntityProperty(string dbParameter)
        {
            string businessEntityProperty;

            // Names are matched case-sensitively, so "createdby" here must match the name used in
            // ConstructInsertCommand exactly. An unknown name throws ArgumentException carrying
            // the resource text and that name.
            switch (dbParameter)
            {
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
                case @"createdby":
                    businessEntityProperty = @"CreatedBy";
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
