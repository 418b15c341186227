/*
 * Gives the rest of the program typed message operations on top of the generic
 * Repository<Message>: three queries, plus add, remove and save. Each method creates the matching
 * factory and calls the base Find, FindOne, Add, Remove or Save. Any SqlException is routed
 * through HandleSqlException, which turns it into a repository exception and uses that same
 * factory as the parameter-name mapper.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    public class MessageRepository : Repository<Message>
    {
        private string databaseName;
        /// <summary>
        /// The base constructor resolves the named database; the name is also kept in this class.
        /// </summary>
        public MessageRepository(string databaseName)
            : base(databaseName)
        { 
            this.databaseName = databaseName;
        }

        public List<Message> GetAllFromMessage()
        {
            ISelectionFactory<NullableIdentity> selectionFactory =
                new GetAllFromMessageSelectionFactory();

            List<Message> domainObjects;
            try
            {
                // The query takes no arguments, so an empty NullableIdentity fills the identity
                // slot that Find requires.
                NullableIdentity nullableIdentity = new NullableIdentity();
                domainObjects = this.Find(selectionFactory, new GetAllFromMessageFactory(), nullableIdentity);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
                domainObjects = new List<Message>();
            }

            return domainObjects;
        }

        public Message GetMessageByMessageID(int messageID)
        {
            ISelectionFactory<int> selectionFactory =
                new GetMessageByMessageIDSelectionFactory();

            Message domainObject;
            try
            {
                // FindOne reads only the first row; when no row comes back, the result is
                // default(Message) rather than an exception.
                domainObject = this.FindOne(selectionFactory, new GetMessageByMessageIDFactory(), messageID);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
                domainObject = new Message();
            }

            return domainObject;
        }

        public List<Message> GetMessagesForCALSARIX(string concentrations, string courses, string personID, string programs, string roles, string schools, string sections)
        {
            ISelectionFactory<GetMessagesForCALSARIXIdentity> selectionFactory =
                new GetMessagesForCALSARIXSelectionFactory();

            List<Message> domainObjects;
            try
            {
                // Arguments go to the identity in the same positional order as this method's
                // parameters.
                var identity =
                    new GetMessagesForCALSARIXIdentity(concentrations, courses, personID, programs, roles, schools, sections);

                domainObjects = this.Find(selectionFactory, new GetMessagesForCALSARIXFactory(), identity);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
                domainObjects = new List<Message>();
            }

            return domainObjects;
        }

        public void Add(Message message)
        {
            MessageInsertFactory insertFactory =
                new MessageInsertFactory();

            try
            {
                // On success, the insert factory has written the generated ID into
                // message.MessageID.
                base.Add(insertFactory, message);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, insertFactory);
            }
        }

        public void Remove(int messageID)
        {
            IDeleteFactory<int> deleteFactory =
                new MessageDeleteFactory();

            try
            {
                // Deletes by ID through MessageDeleteFactory; the affected-row count from the base
                // call is not returned.
                base.Remove(deleteFactory, messageID);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, deleteFactory);
            }
        }

        public void Save(Message message)
        {
            MessageUpdateFactory updateFactory =
                new MessageUpdateFactory();

            try
            {
                base.Save(updateFactory, message);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, updateFactory);
            }
        }

        /// <summary>
        /// Every path ends in a throw. A user-raised SQL error is sorted by its State: a validation
        /// error becomes RepositoryValidationException and a concurrency error becomes
        /// ConcurrencyViolationException. Any other state, like any other error number, becomes
        /// RepositoryFailureException.
        /// </summary>
        private void HandleSqlException(
            SqlException ex,
            IDbToBusinessEntityNameMapper mapper)
        {
            if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
            {
                switch (ex.State)
                {
                    case SQLServer.ErrorCodes.ValidationError:
                        // The first error's text is split on colons into a parameter name and a
                        // message. For example, "body:required" yields "body", which
                        // MessageInsertFactory maps to "Body", plus "required". Text after a
                        // second colon is dropped, and a name the mapper does not know throws
                        // ArgumentException instead.
                        string[] tokens = ex.Errors[0].Message.Split(':');
                        throw new RepositoryValidationException(mapper.MapDbParameterToBusinessEntityProperty(tokens[0]), tokens[1], ex);
                    case SQLServer.ErrorCodes.ConcurrencyViolationError:
                        throw new ConcurrencyViolationException(ex.Message, ex);
                    default:
                        throw new RepositoryFailureException(ex);
                }
            }

            throw new RepositoryFailureException(ex);
        }
    }
}
