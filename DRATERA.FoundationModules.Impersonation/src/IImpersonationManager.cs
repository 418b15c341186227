/*
 * Switches execution to another Windows account and back, reporting failures as readable text.
 */
namespace DRATERA.FoundationModules.Impersonation
{
	public interface IImpersonationManager
	{
		bool IsImpersonated
		{
			get;
		}

		string GetLastError();

		bool DoImpersonation(string userName, string password, string domain);

		bool UndoImpersonation();
	}
}
