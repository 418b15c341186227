/*
 * Runs the MessageRead stored procedures through the base Repository<MessageRead>, turning SQL
 * errors into repository exceptions. Each public method makes a factory for its operation, hands
 * it to the matching base method (Find, Add, Remove or Save), and on SqlException passes that same
 * factory to HandleSqlException as the name mapper. The list overload of Remove simply calls the
 * single-ID Remove once per item. Only SqlException is caught; any other exception from the base
 * passes out unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    /// <summary>
    /// MessageRead repository with the same error translation as the message repository.
    /// </summary>
    public class MessageReadRepository : Repository<MessageRead>
    {
        private string databaseName;
        public MessageReadRepository(string databaseName)
            : base(databaseName)
        { 
            this.databaseName = databaseName;
        }

        public List<MessageRead> GetAllFromMessageRead()
        {
            // Declared outside the try so the catch can pass the same object to HandleSqlException
            // as the mapper.
            ISelectionFactory<NullableIdentity> selectionFactory =
                new GetAllFromMessageReadSelectionFactory();

            List<MessageRead> domainObjects;
            try
            {
                // Find takes an identity argument even for this all-rows query, so a new
                // NullableIdentity fills that slot.
                NullableIdentity nullableIdentity = new NullableIdentity();
                domainObjects = this.Find(selectionFactory, new GetAllFromMessageReadFactory(), nullableIdentity);
            }

            catch (SqlException ex)
            {
                // HandleSqlException ends every path with a throw, so no list is returned after a
                // SQL error.
                HandleSqlException(ex, selectionFactory);
                // Never reached, because HandleSqlException always throws.
                domainObjects = new List<MessageRead>();
            }

            return domainObjects;
        }

        public List<MessageRead> GetMessageReadByMessageID(int messageID)
        {
            ISelectionFactory<int> selectionFactory =
                new GetMessageReadByMessageIDSelectionFactory();

            List<MessageRead> domainObjects;
            try
            {
                domainObjects = this.Find(selectionFactory, new GetMessageReadByMessageIDFactory(), messageID);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, selectionFactory);
                // Never runs, but the compiler cannot see that HandleSqlException always throws,
                // so without it the return below would use an unassigned variable.
                domainObjects = new List<MessageRead>();
            }

            return domainObjects;
        }

        public void Add(MessageRead messageRead)
        {
            // One instance both builds the insert command for base.Add and maps parameter names if
            // validation fails.
            MessageReadInsertFactory insertFactory =
                new MessageReadInsertFactory();

            try
            {
                base.Add(insertFactory, messageRead);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, insertFactory);
            }
        }

        /// <summary>
        /// Deletes one record at a time, with no surrounding transaction. A failure partway leaves
        /// earlier deletions done and stops at the failing item. An empty list does nothing.
        /// </summary>
        public void Remove(List<MessageRead> _messageReads)
        {
            // A null list throws NullReferenceException here before any delete runs.
            foreach(MessageRead _messageRead in _messageReads )
            {
                // Each item goes through the single-ID overload, so every delete gets its own
                // error translation.
                Remove(_messageRead.MessageReadID);
            }
        }

        public void Remove(int messageReadID)
        {
            IDeleteFactory<int> deleteFactory =
                new MessageReadDeleteFactory();

            try
            {
                base.Remove(deleteFactory, messageReadID);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, deleteFactory);
            }
        }

        public void Save(MessageRead messageRead)
        {
            MessageReadUpdateFactory updateFactory =
                new MessageReadUpdateFactory();

            try
            {
                base.Save(updateFactory, messageRead);
            }

            catch (SqlException ex)
            {
                HandleSqlException(ex, updateFactory);
            }
        }

        /// <summary>
        /// Always throws. Number 50000 with state 1 is validation, state 2 is concurrency, and
        /// anything else is a general failure.
        /// </summary>
        private void HandleSqlException(
            SqlException ex,
            IDbToBusinessEntityNameMapper mapper)
        {
            // Any error number other than the user-raised one skips the switch and reaches the
            // general failure below.
            if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
            {
                switch (ex.State)
                {
                    case SQLServer.ErrorCodes.ValidationError:
                        // Expects "parameter:reason". A message with no colon makes tokens[1]
                        // throw IndexOutOfRangeException.
                        string[] tokens = ex.Errors[0].Message.Split(':');
                        // Only the first two pieces are used, so "subject:too long: max 50" gives
                        // the reason "too long" and drops the rest. If the mapper does not know
                        // the name, its ArgumentException escapes in place of the validation
                        // exception.
                        throw new RepositoryValidationException(mapper.MapDbParameterToBusinessEntityProperty(tokens[0]), tokens[1], ex);
                    case SQLServer.ErrorCodes.ConcurrencyViolationError:
                        // The concurrency exception keeps the SQL error's own message text.
                        throw new ConcurrencyViolationException(ex.Message, ex);
                    default:
                        throw new RepositoryFailureException(ex);
                }
            }

            // Reached for every error whose number is not the user-raised one.
            throw new RepositoryFailureException(ex);
        }
    }
}
