namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
	using System;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Data.SqlClient;

	using Microsoft.Practices.EnterpriseLibrary.Common;
	using Microsoft.Practices.EnterpriseLibrary.Data;

	using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

	/// <summary>
	/// A repository for working with MessageTarget objects
	/// </summary>
	public class MessageTargetRepository : Repository<MessageTarget>
	{
		private string databaseName;

		/// <summary>
		/// Initializes a new instance of the MessageTargetRepository class
		/// </summary>
		/// <param name="databaseName">The name of the database</param>
		public MessageTargetRepository(string databaseName)
			: base(databaseName)
		{
			this.databaseName = databaseName;
		}

		/// <summary>
		/// GetMessageTargetByMessageID returns 0 or more entities. 
		/// Loads an entity's collection based on a foreign key. 
		/// </summary>
		public List<MessageTarget> GetMessageTargetByMessageID(Int32 messageID)
		{
			List<MessageTarget> output;
			// The factory is created outside the try so that the catch can hand it to
			// HandleSqlException as the name mapper.
			ISelectionFactory<int> selectionFactory = new GetMessageTargetByMessageIDSelectionFactory();

			try
			{
				output = this.Find<Int32>(selectionFactory, new GetMessageTargetByMessageIDFactory(), messageID);
			}
			catch (SqlException ex)
			{
				// HandleSqlException throws on every path, turning the SqlException into a
				// repository exception.
				HandleSqlException(ex, selectionFactory);
				output = new List<MessageTarget>();
			}

			return output;
		}

		/// <summary>
		/// Saves a MessageTarget object
		/// </summary>
		public void Add(MessageTarget messageTarget)
		{
			MessageTargetInsertFactory factory = new MessageTargetInsertFactory();

			try
			{
				Add(factory, messageTarget);
			}
			catch (SqlException ex)
			{
				HandleSqlException(ex, factory);
			}
		}

		/// <summary>
		/// Remove removes a MessageTarget entity by ID
		/// </summary>
		public void Remove(Int32 messageTargetID)
		{
			IDeleteFactory<Int32> factory = new MessageTargetDeleteFactory();

			try
			{
				Remove(factory, messageTargetID);
			}
			catch (SqlException ex)
			{
				HandleSqlException(ex, factory);
			}
		}

		/// <summary>
		/// Remove a collection of MessageTargets by their IDs
		/// </summary>
		public void Remove(List<MessageTarget> _messageTargets)
		{
			// Each target is removed by a separate call, in list order. An exception stops the
			// loop and leaves the later targets untouched. An empty list does nothing, and a null
			// list throws NullReferenceException.
			foreach (MessageTarget messageTarget in _messageTargets)
			{
				Remove(messageTarget.MessageTargetID);
			}
		}

		/// <summary>
		/// Error number 50000 marks a RAISERROR from the procedure, and its State picks validation
		/// or concurrency. Any other number or state becomes RepositoryFailureException.
		/// </summary>
		private void HandleSqlException(SqlException ex, IDbToBusinessEntityNameMapper mapper)
		{
			if (ex.Number == SQLServer.ErrorCodes.SqlUserRaisedError)
			{
				switch (ex.State)
				{
					case SQLServer.ErrorCodes.ValidationError:
						// The first error's message must read "dbParameterName:text". The name is
						// mapped to an entity property, and an unmapped name makes the mapper
						// throw ArgumentException instead.
						string[] values = ex.Errors[0].Message.Split(':');
						throw new RepositoryValidationException(mapper.MapDbParameterToBusinessEntityProperty(values[0]), values[1], ex);

					case SQLServer.ErrorCodes.ConcurrencyViolationError:
						throw new ConcurrencyViolationException(ex.Message, ex);
				}
			}

			throw new RepositoryFailureException(ex);
		}
	}
}
