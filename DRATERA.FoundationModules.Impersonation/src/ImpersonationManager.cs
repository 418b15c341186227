using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using DRATERA.FoundationModules.Impersonation.Properties;

namespace DRATERA.FoundationModules.Impersonation
{
	public class ImpersonationManager : IImpersonationManager
	{
		#region - LogonTypes Enumeration -
			
		public enum LogonTypes : int
		{
			LOGON32_LOGON_INTERACTIVE		= 2,
			LOGON32_LOGON_NETWORK			= 3,
			LOGON32_LOGON_NEW_CREDENTIALS   = 9
		}
		#endregion
	
		#region - LogonProviders Enumeration -
		public enum LogonProviders : int
		{
			LOGON32_PROVIDER_DEFAULT		=0,
			LOGON32_PROVIDER_WINNT50		=3
		}
		#endregion
		
		#region - WINAPI - Shared Methods
		[DllImport("advapi32.dll",SetLastError=true)]
		public static extern bool LogonUser(string lpszUsername, string lpszDomain, 
			string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

		[DllImport("advapi32.dll",CharSet=CharSet.Auto,SetLastError=true)]
		public static extern bool DuplicateToken(IntPtr ExistingTokenHandle, 
			int SECURITY_IMPERSONATION_LEVEL, ref IntPtr DuplicateTokenHandle);

		[DllImport("kernel32.dll",CharSet=CharSet.Auto)]
		public static extern bool CloseHandle(IntPtr handle);


		[DllImport("kernel32.dll")]
		private static extern IntPtr LocalFree(IntPtr hMem);

		[DllImport("kernel32.dll",CharSet=CharSet.Auto)]
		private static extern int FormatMessage(int dwFlags, IntPtr lpSource, 
			int dwMessageId, int dwLanguageId, out IntPtr MsgBuffer, int nSize, 
			IntPtr arguments);
		#endregion
	
		# region - Shared Fields
		/// <summary>
		/// These initializers run before either constructor body, so the settings are always
		/// parsed, even when the overloaded constructor replaces them. A setting value that names
		/// no enum member makes construction throw.
		/// </summary>
		private LogonTypes	   _logonType    = (LogonTypes)Enum.Parse(typeof(LogonTypes), Settings.Default.LogonType); 
		private LogonProviders _logonProvider= (LogonProviders)Enum.Parse(typeof(LogonProviders),Settings.Default.LogonProvider);
		private int            _errorCode    = 0;
		private bool           _isImpersonated = false;
	
		private WindowsImpersonationContext _impersonationContext = null;
		private IntPtr _primaryToken = IntPtr.Zero;
		#endregion

		public ImpersonationManager()
		{
		}

		/// <summary>
		/// Overloaded constructor that lets you specify the logon type and logon provider that should
		/// get passed to the LogonUser API
		/// </summary>
		public ImpersonationManager(LogonTypes logonType, LogonProviders logonProvider)
		{
			this._logonType     = logonType;
			this._logonProvider = logonProvider;
		}
		#region - Public Methods
	
		/// <summary>
		/// Useful method to get the last Win32 Err in readable format
		/// </summary>
		public string GetLastError()
		{
			string errMsg = string.Empty;
			const int FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
			const int FORMAT_MESSAGE_IGNORE_INSERTS  = 0x00000200;
			const int FORMAT_MESSAGE_FROM_SYSTEM     = 0x00001000;

			IntPtr msgBuffer;
			// Formats _errorCode, which stays 0 until a call fails. The system allocates the
			// buffer, and inserts are ignored because no arguments are passed.
			int    nRetVal = FormatMessage(FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_IGNORE_INSERTS | FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero,_errorCode,0,
										  out msgBuffer,8096, IntPtr.Zero);

			errMsg = Marshal.PtrToStringAuto(msgBuffer);
			// The system allocated the buffer, so it is freed here.
			LocalFree(msgBuffer);
		
			return  errMsg;
		}
		
		/// <summary>
		/// The main impersonation method. Uses the DLL imports for LogonUser and DuplicateToken
		/// </summary>
		public bool DoImpersonation(string userName, string password, string domain)
		{
			// initialize tokens
			IntPtr impersonatedUserToken  =IntPtr.Zero;
			WindowsIdentity tempWindowsIdentity = null;
			// An impersonation still in force is undone first, so its token is closed and not overwritten.
			UndoImpersonation();
			// attempt to get a primary token
			bool retVal = LogonUser(userName, domain, password, (int)this._logonType, (int)this._logonProvider, ref this._primaryToken);
		
			// On failure the Win32 code is saved for GetLastError, and false is returned because
			// _isImpersonated is unset (any earlier impersonation was undone above).
			if(retVal == false)
			{
				_errorCode =  Marshal.GetLastWin32Error();                
				// return failure
				return _isImpersonated;
			}
                
			try
			{
				// Level 2 is SecurityImpersonation, the level needed to impersonate with the
				// duplicated token.
				retVal = DuplicateToken( _primaryToken, 2, ref impersonatedUserToken);
        
				// failure to create duplicate access token
				if(retVal == false)
				{
					_errorCode = Marshal.GetLastWin32Error();   
				}
				else
				{
					tempWindowsIdentity = new WindowsIdentity(impersonatedUserToken);
					this._impersonationContext = tempWindowsIdentity.Impersonate();
					// The flag is set only once an impersonation context exists, so
					// UndoImpersonation never calls Undo on a null context.
					if(this._impersonationContext != null)
					{
						// finally enter impersonation
						this._isImpersonated = true;
					}
				}
			}
			catch(Exception ex)
			{                
				// failure to create duplicate access token
				_errorCode = Marshal.GetHRForException(ex);   
				// Any exception from building the identity or impersonating is reported as false,
				// with its error code kept for GetLastError.
				return _isImpersonated;
			}
			finally
			{
				// The identity holds its own copy of the duplicated token; the primary token is kept
				// for UndoImpersonation only when impersonation was entered.
				if(impersonatedUserToken != IntPtr.Zero)
				{
					CloseHandle(impersonatedUserToken);
				}
				if(this._isImpersonated == false)
				{
					CloseHandle(this._primaryToken);
				}
			}
		
			return _isImpersonated;
		} 
		//Do impersonate
	
		/// <summary>
		/// Calls the Impersonation context's Undo method. This will cause the impersonated
		/// user to revert back to the logged on user
		/// </summary>
		public bool UndoImpersonation()
		{
			bool wasImpersonated = false;

			try
			{
				// Undo and the handle close happen only while impersonated, so a second call does
				// nothing and returns false.
				if(this._isImpersonated == true)
				{
					this._impersonationContext.Undo();
					CloseHandle(this._primaryToken);
					// The flag is cleared only after Undo and CloseHandle return, so an exception
					// in either leaves it set.
					this._isImpersonated = false;
					wasImpersonated      = true;
				}
			}
			catch(Exception ex)
			{
				this._errorCode = Marshal.GetHRForException(ex);
			}

			return wasImpersonated;
		}	//Undo Impersonate

		#endregion	
		#region - Public Properties
		/// <summary>
		/// Read only property to indicate if the logged on user is currently impersonated
		/// </summary>
		public bool IsImpersonated
		{
			get{return this._isImpersonated;}
		}
		#endregion
	
	}
}
