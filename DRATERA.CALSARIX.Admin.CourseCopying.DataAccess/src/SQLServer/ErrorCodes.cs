/*
 * Error-number constants; 50000 is SQL Server's number for string-message RAISERROR errors.
 */
namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess.SQLServer
{
	static class ErrorCodes
	{
		public const byte ValidationError = 1;
		public const byte ConcurrencyViolationError = 2;
		public const int SqlUserRaisedError = 50000;
	}
}
