/*
 * Starts a separate helper process and exchanges length-framed binary requests and replies with it
 * over a named pipe. The constructor picks one of three launch routes: asking a loader service
 * over its own pipe, logging on a given account and creating the process as that user, or starting
 * the process directly. It then waits on a shared named event and connects the pipe. A caller
 * writes a header with CallMethod, GetProperty or SetProperty, appends arguments with Send, runs
 * ExecuteRemote, then reads results with Receive in the exact order and types the helper wrote
 * them, since all of these share sendBuff, receivedBuff and receivedOffset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace TORMENEX.easyPDF.PDFProcessor
{
	/// <summary>
	/// One instance owns one pipe connection and one pending request; a request must be finished
	/// with ExecuteRemote before the next header is written, because SendCallHeader clears the
	/// shared send buffer.
	/// </summary>
	internal sealed class IPC : IDisposable
	{
		#region | MARSHALLING |
			
		/// <summary>
		/// Filled by CreateProcessAsUser with the new process and thread handles and ids; the
		/// constructor closes both handles at once.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal struct PROCESS_INFORMATION
		{
			public IntPtr hProcess;
			public IntPtr hThread;
			public int dwProcessId;
			public int dwThreadId;
		}
			
		/// <summary>
		/// Sequential Unicode layout so the marshaller passes it as the native startup structure;
		/// cb must hold its marshalled size before the call.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct STARTUPINFO
		{
			public int cb;
			public string lpReserved;
			public string lpDesktop;
			public string lpTitle;
			public int dwX;
			public int dwY;
			public int dwXSize;
			public int dwYSize;
			public int dwXCountChars;
			public int dwYCountChars;
			public int dwFillAttribute;
			public int dwFlags;
			public Int16 wShowWindow;
			public Int16 cbReserved2;
			public IntPtr lpReserved2;
			public IntPtr hStdInput;
			public IntPtr hStdOutput;
			public IntPtr hStdError;
		}

		#region | Win32 API |
			
		// Copied from MSDN
		[DllImport("advapi32.dll", SetLastError = true)]
		public static extern bool LogonUserEx(string lpszUsername,
											  string lpszDomain,
											  string lpszPassword,
											  int dwLogonType,
											  int dwLogonProvider,
											  out IntPtr phToken,
											  IntPtr ppLogonSid,
											  IntPtr ppProfileBuffer,
											  IntPtr pdwProfileLength,
											  IntPtr pQuotaLimits);

		// Copied from MSDN
		[DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern bool LogonUserEx(string lpszUsername,
											  string lpszDomain,
											  IntPtr lpszPassword,
											  int dwLogonType,
											  int dwLogonProvider,
											  out IntPtr phToken,
											  IntPtr ppLogonSid,
											  IntPtr ppProfileBuffer,
											  IntPtr pdwProfileLength,
											  IntPtr pQuotaLimits);

		// Copied from MSDN
		[DllImport("advapi32.dll", SetLastError = true)]
		private static extern bool ImpersonateLoggedOnUser(IntPtr hToken);

		// Copied from MSDN
		[DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern bool CreateProcessAsUser(
			IntPtr hToken,
			string lpApplicationName,
			string lpCommandLine,
			IntPtr lpProcessAttributes,
			IntPtr lpThreadAttributes,
			bool bInheritHandles,
			uint dwCreationFlags,
			IntPtr lpEnvironment,
			string lpCurrentDirectory,
			ref STARTUPINFO lpStartupInfo,
			out PROCESS_INFORMATION lpProcessInformation);

		// Copied from MSDN
		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern bool CloseHandle(IntPtr hObject);

		// Copied from MSDN
		[DllImport("advapi32.dll", SetLastError = true)]
		private static extern bool RevertToSelf();

		// Copied from Microsoft.Win32.SafeNativeMethods
		private const int LOGON32_LOGON_BATCH = 4;
		/// <summary>
		/// Batch logon type and this provider are passed to LogonUserEx when the helper is started
		/// as a named account.
		/// </summary>
		private const int LOGON32_PROVIDER_WINNT50 = 3;

		// Copied from Microsoft.Win32.SafeNativeMethods
		private const int CREATE_UNICODE_ENVIRONMENT = 1024;

		#endregion
		#endregion
		#region | HEADER |

		// copied from "common/bepipc.c" and "common/ipc.c"
		private const uint FuncCallMethod = 0xCAFEBABE;
		/// <summary>
		/// Each request starts with one of these codes as a 32-bit value, followed by the interface
		/// and member ids.
		/// </summary>
		private const uint FuncSetProperty = 0xFACE00F0;
		private const uint FuncGetProperty = 0xFACE11F1;
		private const uint FuncQuit = 0x000EFFFF;

		// copied from "apps/sandpool/epc/epc.h": variant.
		private const uint NameOrIndex_Index = 0x00001E5C;
		/// <summary>
		/// Written before a NameOrIndex value so the helper can tell whether a string or an int
		/// follows.
		/// </summary>
		private const uint NameOrIndex_Name = 0x00001E5B;

		/// <summary>
		/// ExecuteRemote accepts a reply only when its first 32-bit value equals FuncReturn.
		/// </summary>
		private const uint FuncReturn = 0x000FADED;
		private const uint FuncEventReturn = 0x0001DEED;

		// copied from bepldr.c
		private const string LoaderPipeName = "80561910-CE52-4A37-A6A0-64FD34F09586";
		/// <summary>
		/// Only its Running status is checked, and only on the loader service route.
		/// </summary>
		private const string LoaderServiceName = "bepldr8Service";

		/// <summary>
		/// Floor in milliseconds for every wait and connect, so an exhausted budget still gets a
		/// short try: with launchTimeout 1000 and 980 ms elapsed, 980 + 50 is not below 1000, so 50
		/// is used.
		/// </summary>
		private const int MinTimeout = 50;

		#endregion
		#region | FIELDS |

		/// <summary>
		/// Created before the helper is launched and connected as the last step of the constructor.
		/// </summary>
		private NamedPipeClientStream sandboxPipe;
		
		/// <summary>
		/// Request bytes assembled by the header and Send methods; emptied by SendCallHeader and
		/// after each transaction.
		/// </summary>
		private List<byte> sendBuff;

		/// <summary>
		/// Body of the last reply; every Receive overload reads from it.
		/// </summary>
		private byte[] receivedBuff;

		/// <summary>
		/// Read position in receivedBuff; ExecuteRemote sets it past the reply code and result
		/// before the caller's Receive calls.
		/// </summary>
		private int receivedOffset;

		#endregion

		#region | CONSTRUCTORS |

		/// <summary>
		/// Every wait below shares the single launchTimeout budget: each step recomputes what is
		/// left from the start tick instead of using the full timeout again.
		/// </summary>
		public IPC(int launchTimeout, LoaderSettings loaderSettings)
		{
			int timeStart = Environment.TickCount;
			int sinceStart = 0;

			bool isEmptyName = (loaderSettings.UserName == null || 0 == loaderSettings.UserName.Length);
			bool isEmptyPassword = (loaderSettings.Password == null || 0 == loaderSettings.Password.Length);
			bool isEmptySecurePassword = (loaderSettings.SecurePassword == null || 0 == loaderSettings.SecurePassword.Length);
			// A credential counts as given when either the plain or the secure password is
			// non-empty.
			bool isEmptyCredential = (isEmptyPassword && isEmptySecurePassword);

			bool useLoader = loaderSettings.ForceUseLoader;
			// The loader service route is taken only when the loader is forced and the name or
			// both passwords are missing; with a name and a password the helper is started as that
			// account.
			bool useLoaderAsService = useLoader && (isEmptyName || isEmptyCredential);

			// if the loader service is to be used, check that it is already running
			if (useLoaderAsService)
			{
				int sessionId = Process.GetCurrentProcess().SessionId;

				// The service status check runs only outside session 0.
				if (sessionId != 0)
				{
					try
					{
						using (ServiceController sc = new ServiceController(LoaderServiceName))
						{
							if (sc.Status != ServiceControllerStatus.Running)
							{
								throw new PDFProcessorException("Loader is not running. Please make sure the TORMENEX easyPDF SDK Loader service is running.", prcResult.PRC_R_SETUP_INVALID);
							}
						}
					}
					catch (PDFProcessorException)
					{
						// Rethrown so the catch-all below, which ignores any other failure of the
						// status query, does not swallow the not-running error.
						throw;
					}
					catch
					{
					}
				}
			}

			Guid guid = Guid.NewGuid();

			// The upper-case 36-character GUID makes the pipe and event names unique to this
			// instance and is also what the loader receives.
			string guidStr = guid.ToString().ToUpper();

			string pipeName = "TormenexEpPipe_" + guidStr;

			// The Global prefix places the event in the global namespace, so a helper in another
			// session or account can open it by name.
			string readyEventName = "Global\\TormenexEpReady_" + guidStr;

			sandboxPipe = new NamedPipeClientStream(".",
									 pipeName,
									 PipeDirection.InOut,
									 PipeOptions.None,
									 TokenImpersonationLevel.Impersonation);

			// Create an event that any user can wait on and signal. This MUST be on signle process otherwise the helper process
			// will not be able to access it from its account, even though the logged in user is the same.
			EventWaitHandleSecurity readyEventSecurity = new EventWaitHandleSecurity();

			// The world SID is translated to an account so the rule lets everyone wait on and set
			// the event.
			SecurityIdentifier wgSID = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
			NTAccount wgAccount = wgSID.Translate(typeof(NTAccount)) as NTAccount;

			EventWaitHandleAccessRule readyRule =
				new EventWaitHandleAccessRule(wgAccount,
											  EventWaitHandleRights.Synchronize | EventWaitHandleRights.Modify,
											  AccessControlType.Allow);

			readyEventSecurity.AddAccessRule(readyRule);

			bool isNew;

			// Manual-reset and initially unsignalled, so once the helper sets it the wait below
			// returns and stays satisfied.
			using (EventWaitHandle eventHandle = new EventWaitHandle(false, EventResetMode.ManualReset, readyEventName, out isNew, readyEventSecurity))
			{
				// We need the read path on a 64-bit OS
				string ep8Path = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\TORMENEX Technologies\easyPDF 8",
					"ProgramPath64", string.Empty);

				// Falls back from the 64-bit path value to the plain one, then to a fixed default
				// folder.
				if (String.IsNullOrEmpty(ep8Path))
				{
					ep8Path = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\TORMENEX Technologies\easyPDF 8", "ProgramPath",
						string.Empty);
				}

				if (String.IsNullOrEmpty(ep8Path))
				{
					ep8Path = @"c:\Program Files\Common Files\TORMENEX Technologies\easyPDF 8\";
				}

				// Get the token for the user to be used to launch a suprocess. The subprocess uses the
				// privileges of the account, in addition to those of the wrapper service.
				IntPtr hToken = IntPtr.Zero;

				if (useLoaderAsService)
				{
					// Loader message: the byte 'O' followed by the 36 ASCII characters of the
					// GUID, 37 bytes in all.
					byte[] epldrInit = new byte[37];

					epldrInit[0] = (byte)'O';

					for (int i = 0; i < 36; i++)
					{
						epldrInit[i + 1] = (byte)guidStr[i];
					}

					using (NamedPipeClientStream loaderPipe = new NamedPipeClientStream(
										 ".",
										 LoaderPipeName,
										 PipeDirection.InOut,
										 PipeOptions.None,
										 TokenImpersonationLevel.Impersonation))
					{
						sinceStart = Environment.TickCount - timeStart;

						// Remaining budget: launchTimeout 5000 with 200 ms elapsed gives 4800;
						// fewer than 50 ms left gives 50.
						int loaderTimeout = (launchTimeout > (sinceStart + MinTimeout)) ?
							(launchTimeout - sinceStart) : MinTimeout;

						loaderPipe.Connect(loaderTimeout);

						// Nothing is read back from the loader; readiness is learned only through
						// the event wait below.
						loaderPipe.Write(epldrInit, 0, epldrInit.Length);
					}
				}
				else if (useLoader)
				{
					// The SecureString is copied to unmanaged Unicode memory for the IntPtr
					// overload of LogonUserEx and is zeroed and freed in the outermost finally.
					IntPtr pPassword = (loaderSettings.SecurePassword == null) ?
						IntPtr.Zero : Marshal.SecureStringToGlobalAllocUnicode(loaderSettings.SecurePassword);

					try
					{
						// Picks the plain-password overload when there is no SecureString; the
						// domain "." names the local account database.
						bool res = (loaderSettings.SecurePassword == null) ?
							LogonUserEx(loaderSettings.UserName,
										".",
										loaderSettings.Password,
										LOGON32_LOGON_BATCH,
										LOGON32_PROVIDER_WINNT50,
										out hToken,
										IntPtr.Zero,
										IntPtr.Zero,
										IntPtr.Zero,
										IntPtr.Zero)
									: LogonUserEx(loaderSettings.UserName,
												  ".",
												  pPassword,
												  LOGON32_LOGON_BATCH,
												  LOGON32_PROVIDER_WINNT50,
												  out hToken,
												  IntPtr.Zero,
												  IntPtr.Zero,
												  IntPtr.Zero,
												  IntPtr.Zero);

						// A failed logon is reported as an invalid-parameter error.
						if (!res)
						{
							throw new PDFProcessorException("Could not log on user", prcResult.PRC_R_INVALID_PARAM);
						}

						try
						{
							// Launch the sandboxed EP8 SDK Subprocess under the account specified within the current thread context (SYSTEM)
							res = ImpersonateLoggedOnUser(hToken);
							if (!res)
							{
								throw new PDFProcessorException("Could not impersonate user", prcResult.PRC_R_INVALID_PARAM);
							}

							// The nested finally blocks undo in reverse order—RevertToSelf, then
							// closing the token, then freeing the password copy—whether creation
							// succeeds or throws.
							try
							{
								PROCESS_INFORMATION pi = new PROCESS_INFORMATION();
								STARTUPINFO si = new STARTUPINFO();
								// The API requires cb to equal the marshalled structure size.
								si.cb = Marshal.SizeOf(si);
								si.lpDesktop = "";

								// Path to App
								string appPath = Path.Combine(ep8Path, "bepproc.exe");

								// Command Line Args
								string cmdLine = String.Format("\"{0}\" {1} {2} {3}", appPath, pipeName, readyEventName, 1);

								// The application path is passed separately and also as the quoted
								// first token of the command line, followed by the pipe name and
								// the event name the helper needs.
								res = CreateProcessAsUser(hToken,
												 appPath,
												 cmdLine,
												 IntPtr.Zero,
												 IntPtr.Zero,
												 false,
												 CREATE_UNICODE_ENVIRONMENT,
												 IntPtr.Zero,
												 /* current dir */ null,
												 ref si,
												 out pi);

								// Only the handles are closed; the created process keeps running.
								if (res)
								{
									// Won't be using these, don't need handles
									CloseHandle(pi.hProcess);
									CloseHandle(pi.hThread);
								}
								else
								{
									throw new PDFProcessorException("Could not launch helper process", prcResult.PRC_R_INVALID_PARAM);
								}
							}
							finally
							{
								// Ends the impersonation even if creation throws, so the thread
								// does not keep the logged-on identity.
								RevertToSelf();
							}
						}
						finally
						{
							// Close the token
							CloseHandle(hToken);
						}
					}
					finally
					{
						if (pPassword != IntPtr.Zero)
						{
							Marshal.ZeroFreeGlobalAllocUnicode(pPassword);
						}
					}
				}
				else
				{
					// Launch the sandboxed EP8 SDK Subprocess under local system account
					using (Process process = new Process()
					{
						StartInfo =
						{
							CreateNoWindow = true,
							UseShellExecute = false,
							FileName = Path.Combine(ep8Path, "bepproc.exe"),
							Arguments = pipeName + " " + readyEventName
						}
					})
					{
						// Disposing the Process object releases only its handle; the helper keeps
						// running.
						process.Start();
					}
				}

				// Wait for it to be ready
				sinceStart = Environment.TickCount - timeStart;

				// After this wait ends, by signal or by timeout, the pipe connect below decides
				// whether the launch succeeded.
				int t = (launchTimeout > (sinceStart + MinTimeout)) ?
					(launchTimeout - sinceStart) : MinTimeout;

				eventHandle.WaitOne(t);
			}

			sinceStart = Environment.TickCount - timeStart;

			// Same remaining-budget rule as above, recomputed after the launch and the wait.
			int connTimeout = (launchTimeout > (sinceStart + MinTimeout)) ?
				(launchTimeout - sinceStart) : MinTimeout;

			// Now connect to the pipe
			sandboxPipe.Connect(connTimeout);

			// The send buffer is created only once the connect has succeeded.
			sendBuff = new List<byte>();
		}

		#endregion
		#region | IDISPOSE METHODS |

		/// <summary>
		/// Closes only the pipe; asking the helper to stop is a separate request made by
		/// ExecuteQuit.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (sandboxPipe != null)
				{
					sandboxPipe.Dispose();
				}
			}
		}

		#endregion

		#region | INTERNAL METHODS |

		/// <summary>
		/// Frames both directions as a 4-byte length in native byte order followed by the payload;
		/// for example, a bare 12-byte header is sent as the length 12 and then those 12 bytes.
		/// </summary>
		private byte[] TransactRaw(byte[] sendRaw)
		{
			int count = sendRaw.Length;

			byte[] lenBuff = BitConverter.GetBytes(count);

			sandboxPipe.Write(lenBuff, 0, lenBuff.Length);
			sandboxPipe.Write(sendRaw, 0, sendRaw.Length);

			sandboxPipe.Read(lenBuff, 0, lenBuff.Length);
			count = BitConverter.ToInt32(lenBuff, 0);

			byte[] buff = new byte[count];

			int read = 0;
			// A pipe read can return fewer bytes than requested, so reading repeats until count
			// bytes arrive; a zero return stops the loop and leaves the rest of buff zero.
			while (read < count)
			{
				int n = sandboxPipe.Read(buff, read, count - read);
				if (n <= 0)
				{
					break;
				}
				read += n;
			}

			// Leaves the send buffer empty for the next request.
			sendBuff.Clear();

			return buff;
		}

		/// <summary>
		/// Writes the 12-byte header—function code, interface id, member id, 4 bytes each—after
		/// dropping any bytes left in the buffer.
		/// </summary>
		private void SendCallHeader(uint function, int ifaceId, int memberId)
		{
			sendBuff.Clear();

			byte[] buff = BitConverter.GetBytes(function);
			sendBuff.AddRange(buff);

			buff = BitConverter.GetBytes(ifaceId);
			sendBuff.AddRange(buff);

			buff = BitConverter.GetBytes(memberId);
			sendBuff.AddRange(buff);
		}

		/// <summary>
		/// Only the header is written here; arguments follow through Send, and nothing reaches the
		/// pipe until ExecuteRemote.
		/// </summary>
		public void CallMethod(int ifaceId, int methodId)
		{
			SendCallHeader(FuncCallMethod, ifaceId, methodId);
		}

		public void GetProperty(int ifaceId, int proeprtyId)
		{
			SendCallHeader(FuncGetProperty, ifaceId, proeprtyId);
		}

		public void SetProperty(int ifaceId, int proeprtyId)
		{
			SendCallHeader(FuncSetProperty, ifaceId, proeprtyId);
		}

		/// <summary>
		/// Convert an error code to error message
		/// </summary>
		/// <param name="errorCode">[in] error code</param>
		/// <returns>the error message</returns>
		public static string ErrorCodeToMessage(prcResult errorCode)
		{
			switch (errorCode)
			{
				// General errors
				case prcResult.PRC_R_UNKNOWN:
					return "Unknown error";
				case prcResult.PRC_R_INTERNAL:
					return "Internal error";
				case prcResult.PRC_R_INVALID_PARAM:
					return "Invalid parameter(s)";
				// PDF Processing errors
				case prcResult.PRC_R_INVALID_PDF:
					return "Invalid PDF file format";
				case prcResult.PRC_R_UNSUPPORTED_PDF_VERISON:
					return "Unsupported PDF version";
				case prcResult.PRC_R_INFILE_OPEN_FAILED:
					return "Unable to open input file";
				case prcResult.PRC_R_OUTFILE_OPEN_FAILED:
					return "Unable to open output file";
				// Encrypted PDF related errors
				case prcResult.PRC_R_PDF_ENCRYPTED:
					return "PDF file is encrypted";
				case prcResult.PRC_R_INVALID_PASSWORD:
					return "Invalid password";
				case prcResult.PRC_R_OWNER_PASSWORD_REQUIRED:
					return "Owner password is required";
				// License/setup errors
				case prcResult.PRC_R_SETUP_INVALID:
					return "This product is not setup correctly";
				case prcResult.PRC_R_USER_CANCELED:
					return "Operation canceled by user";
				case prcResult.PRC_R_LICENSE_INVALID:
					return "Invalid license";
				case prcResult.PRC_R_LICENSE_EXPIRED:
					return "License expired";
				case prcResult.PRC_R_FEATURE_NOT_ENABLED:
					return "This feature is not enabled with supplied license";
				// COM errors
				case prcResult.PRC_R_PHYSICAL_PRINTER_COM_FAILED:
					return "Error in physical printer COM section";
				// Digital signature errors
				case prcResult.PRC_R_INIT_SIGNATURE_FAILED:
					return "Unable to get digital signature instance";
			}

			// Any code without a case above, including PRC_R_UNSUPPORTED_INPUT, gets the generic
			// text.
			return "Unknown error";
		}

		/// <summary>
		/// Sends the request and reads the 32-bit reply code; on FuncReturn it reads the 32-bit
		/// result, where zero means success and any further Receive calls start at offset 8.
		/// </summary>
		public void ExecuteRemote()
		{
			receivedBuff = TransactRaw(sendBuff.ToArray());

			uint retCode = BitConverter.ToUInt32(receivedBuff, 0);

			receivedOffset = 4;

			if (retCode == FuncReturn)
			{
				uint res;

				Receive(out res);

				if (res != 0)
				{
					// The unchecked cast reinterprets the bits, so a result of 0x80050007 becomes
					// PRC_R_INVALID_PASSWORD with the message "Invalid password".
					throw new PDFProcessorException(ErrorCodeToMessage((prcResult)unchecked((int)res)), (prcResult)unchecked((int)res));
				}

				return;
			}

			// Any reply code other than FuncReturn ends as an internal error.
			throw new PDFProcessorException("Communication error", prcResult.PRC_R_INTERNAL);
		}

		/// <summary>
		/// A quit header with zero ids; ExecuteRemote still needs a normal FuncReturn reply, or it
		/// throws.
		/// </summary>
		public void ExecuteQuit()
		{
			SendCallHeader(FuncQuit, 0, 0);

			ExecuteRemote();
		}

		public void Send(int value)
		{
			byte[] buff = BitConverter.GetBytes(value);

			sendBuff.AddRange(buff);
		}

		public void Send(uint value)
		{
			byte[] buff = BitConverter.GetBytes(value);

			sendBuff.AddRange(buff);
		}

		public void Send(bool value)
		{
            // A bool takes one byte, 1 or 0, unlike the 4-byte ints.
            sendBuff.Add((byte)(value ? 1 : 0));
		}

		public void Send(double value)
		{
			byte[] buff = BitConverter.GetBytes(value);

			sendBuff.AddRange(buff);
		}

		/// <summary>
		/// Writes the length in UTF-16 chars, then 2 bytes per char with no terminator: "ab"
		/// becomes the length 2 followed by 61 00 62 00.
		/// </summary>
		public void Send(string value)
		{
			Send(value.Length);

			byte[] buff = Encoding.Unicode.GetBytes(value);

			sendBuff.AddRange(buff);
		}

		/// <summary>
		/// Writes the element count, then each string in its own length-prefixed form.
		/// </summary>
		public void Send(string[] values)
		{
			Send(values.Length);

			foreach (string s in values)
			{
				Send(s);
			}
		}

		/// <summary>
		/// Writes the length, then the raw bytes; an empty array sends only the length 0.
		/// </summary>
		public void Send(byte[] value)
		{
			Send(value.Length);

			if (value.Length > 0)
			{
				sendBuff.AddRange(value);
			}
		}

		public void Send(byte[][] values)
		{
			Send(values.Length);

			foreach (byte[] value in values)
			{
				Send(value);
			}
		}

		/// <summary>
		/// Writes the tag, then the name as a string or the index as an int, depending on HasName.
		/// </summary>
		public void Send(NameOrIndex value)
		{
			if (value.HasName)
			{
				Send(NameOrIndex_Name);
				Send(value.Name);
			}
			else
			{
				Send(NameOrIndex_Index);
				Send(value.Index);
			}
		}

		/// <summary>
		/// Each Receive reads at receivedOffset and moves it past the value, so calls must mirror
		/// the order the helper wrote the reply.
		/// </summary>
		public void Receive(out int value)
		{
			value = BitConverter.ToInt32(receivedBuff, receivedOffset);

			receivedOffset += 4;
		}

		public void Receive(out uint value)
		{
			value = BitConverter.ToUInt32(receivedBuff, receivedOffset);

			receivedOffset += 4;
		}

		/// <summary>
		/// One byte, read as true when non-zero.
		/// </summary>
		public void Receive(out bool value)
		{
			value = BitConverter.ToBoolean(receivedBuff, receivedOffset);

			receivedOffset++;
		}

		public void Receive(out double value)
		{
			value = BitConverter.ToDouble(receivedBuff, receivedOffset);

			receivedOffset += 8;
		}

		/// <summary>
		/// The length counts chars, so 3 means 6 bytes; a length of zero or less yields an empty
		/// string and consumes nothing beyond the length.
		/// </summary>
		public void Receive(out string value)
		{
			int length;

			Receive(out length);

			if (length > 0)
			{
				int num = length * 2;

				value = Encoding.Unicode.GetString(receivedBuff, receivedOffset, num);

				receivedOffset += num;
			}
			else
			{
				value = string.Empty;
			}
		}

		/// <summary>
		/// Reads the length, then copies that many bytes; a length of 0 yields an empty array.
		/// </summary>
		public void Receive(out byte[] value)
		{
			int length;

			Receive(out length);

			value = new byte[length];

			if (length > 0)
			{
				Buffer.BlockCopy(receivedBuff, receivedOffset, value, 0, length);

				receivedOffset += length;
			}
		}

		/// <summary>
		/// Reads the count, then that many length-prefixed strings.
		/// </summary>
		public void Receive(out string[] value)
		{
			int count;

			Receive(out count);

			value = new string[count];

			for (int i = 0; i < count; i++)
			{
				Receive(out value[i]);
			}
		}

		/// <summary>
		/// Reads the count, then that many length-prefixed byte arrays.
		/// </summary>
		public void Receive(out byte[][] value)
		{
			int count;

			Receive(out count);

			value = new byte[count][];

			for (int i = 0; i < count; i++)
			{
				Receive(out value[i]);
			}
		}
		#endregion
	}
}
