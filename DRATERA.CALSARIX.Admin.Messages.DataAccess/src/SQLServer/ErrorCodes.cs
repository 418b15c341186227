namespace DRATERA.CALSARIX.Admin.Messages.DataAccess.SQLServer
{
	/// <summary>
	/// Defines constants for sql error codes.  
	/// Error codes are passed to us from the DB via the sql exceptions (ex.Number and ex.State).
	/// </summary>
	internal static class ErrorCodes
	{
		/// <summary>
		/// Defines state/error codes that a stored proc would raise
		/// </summary>
		public const byte ValidationError = 1;
		/// <summary>
		/// This is matched against SqlException.State, the state a stored procedure passes to
		/// RAISERROR along with error number 50000.
		/// </summary>
		public const byte ConcurrencyViolationError = 2;

		/// <summary>
		/// Defines the numeric error number that SqlServer's raiserror(...'Formatted Message') raise_error method raises
		/// </summary>
		public const int SqlUserRaisedError = 50000;
	}
}
