/*
 * Runs PDF-to-spreadsheet conversion in a separate helper process and talks to it over a
 * per-instance named pipe. PDF2Excel creates one IPC object on first use of any remote member. The
 * IPC constructor starts the helper in one of three ways: directly, through a loader service pipe,
 * or as another local user. It then waits for a named ready event and connects the pipe. Each
 * remote member writes a call header with CallMethod, SetProperty or GetProperty, appends
 * arguments with Send, and calls ExecuteRemote, which also services page-start and finished
 * callbacks until a return message arrives; results are then read with Receive. sendBuff,
 * receivedBuff and receivedOffset are shared by every call, so calls on one instance must not
 * interleave.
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
using System.Security;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics.CodeAnalysis;

namespace TORMENEX.easyConverter.Excel
{
    /// <summary>
    /// Each remote member sends interface id `id` plus a fixed member number that the helper uses
    /// to select the operation. Arguments must be sent in the same order and types the helper reads
    /// them.
    /// </summary>
    public sealed class PDF2Excel : IDisposable
    {
        /// <summary>
        /// LoaderSettings and LaunchTimeout are read only when the IPC object is created on first
        /// remote use. Changing them afterwards has no effect until Dispose clears m_ipc and a
        /// later call launches a new helper.
        /// </summary>
        public PDF2ExcelLoaderSettings LoaderSettings = new PDF2ExcelLoaderSettings();
        /// <summary>
        /// Total launch budget in milliseconds, 60000 by default, shared by the loader connect, the
        /// ready-event wait and the pipe connect. Each of these gets what remains of the budget,
        /// but never less than 50 ms.
        /// </summary>
        public int LaunchTimeout = 60 * 1000;

        /// <summary>
        /// Null until the first remote member runs, and null again after Dispose; the IPC property
        /// recreates it on demand.
        /// </summary>
        private IPC m_ipc = null;

        /// <summary>
        /// Sent as the interface id in every call header; nothing changes it.
        /// </summary>
        private int id = 1;

        /// <summary>
        /// Disposes the pipe to the helper. A second call does nothing because m_ipc has been set
        /// to null, and a later remote call starts a fresh IPC.
        /// </summary>
        public void Dispose()
        {
            if (m_ipc != null)
            {
                m_ipc.Dispose();
                m_ipc = null;
            }
        }

        // delegate is public to allow subscribers to create a delegate instance
        // event is public to allow subscribers to register as listeners
        public event OnPageStartEventHandler OnPageStart;
        public event OnConversionFinishedEventHandler OnConversionFinished;

        public delegate cnvResponse OnPageStartEventHandler(int PageNumber, int PageCount, string FileName);
        /// <summary>
        /// Called from IPC.ExecuteRemote on the caller's thread while a conversion runs. With no
        /// subscriber the helper is told CNV_CONTINUE. With several subscribers the multicast
        /// delegate yields only the last handler's return value.
        /// </summary>
        internal cnvResponse FirePageStart(int PageNumber, int PageCount, string FileName)
        {
            if (OnPageStart == null)
                return cnvResponse.CNV_CONTINUE;

            return OnPageStart(PageNumber, PageCount, FileName);
        }

        public delegate void OnConversionFinishedEventHandler(int ErrCode);
        /// <summary>
        /// Called from ExecuteRemote when the helper reports a finished conversion. ErrCode is
        /// passed on as the raw int and is not turned into an exception.
        /// </summary>
        internal void FireConversionFinished(int ErrCode)
        {
            if (OnConversionFinished != null)
                OnConversionFinished(ErrCode);
        }

        /// <summary>
        /// Write-only; each assignment is a full round trip that launches the helper on first use
        /// and throws PDF2ExcelException on a non-zero status.
        /// </summary>
        public string LicenseKey
        {
            set
            {
                IPC.SetProperty(id, 1);
                IPC.Send(value);
                IPC.ExecuteRemote();
            }
        }
        /// <summary>
        /// Arguments go out in exactly this order. For example, ("a.pdf", "b.xlsx", "", -1, -1)
        /// builds 54 bytes: a 12-byte header, then 4+10 and 4+12 bytes for the two names, 4+0 for
        /// the password, and 4 bytes each for From and To. Both events fire inside ExecuteRemote
        /// before this method returns.
        /// </summary>
        public void ConvertToExcel(string InputFileName, string OutputFileName, string Password, int From, int To)
        {
            IPC.CallMethod(id, 2);
            IPC.Send(InputFileName);
            IPC.Send(OutputFileName);
            IPC.Send(Password);
            IPC.Send(From);
            IPC.Send(To);
            IPC.ExecuteRemote();
        }
        /// <summary>
        /// An omitted To is sent as -1, and the helper decides what that value means.
        /// </summary>
        public void ConvertToExcel(string InputFileName, string OutputFileName, string Password, int From)
        {
            ConvertToExcel(InputFileName, OutputFileName, Password, From, -1);
        }
        public void ConvertToExcel(string InputFileName, string OutputFileName, string Password)
        {
            ConvertToExcel(InputFileName, OutputFileName, Password, -1, -1);
        }
        public void ConvertToExcel(string InputFileName, string OutputFileName)
        {
            // An empty password is still sent, as a zero char count with no text bytes after it.
            ConvertToExcel(InputFileName, OutputFileName, string.Empty, -1, -1);
        }
        /// <summary>
        /// Name and Value are passed through unchecked as length-prefixed UTF-16 strings.
        /// </summary>
        public void SetAdvancedOption(string Name, string Value)
        {
            IPC.CallMethod(id, 5);
            IPC.Send(Name);
            IPC.Send(Value);
            IPC.ExecuteRemote();
        }
        /// <summary>
        /// The bool travels as one byte, 1 or 0.
        /// </summary>
        public bool Sandboxed
        {
            set
            {
                IPC.SetProperty(id, 6);
                IPC.Send(value);
                IPC.ExecuteRemote();
            }
        }
        public int FileConversionTimeout
        {
            set
            {
                IPC.SetProperty(id, 7);
                IPC.Send(value);
                IPC.ExecuteRemote();
            }
        }
        /// <summary>
        /// The reply is laid out as opcode, status, value. ExecuteRemote consumes the first two
        /// fields and leaves the cursor at offset 8, where Receive reads this int.
        /// </summary>
        public int GetCurrentCredits(bool AllCredits)
        {
            IPC.CallMethod(id, 8);
            IPC.Send(AllCredits);
            IPC.ExecuteRemote();
            int returnValue;
            IPC.Receive(out returnValue);
            return returnValue;
        }
        /// <summary>
        /// Same reply layout as GetCurrentCredits, but requested with a property-get header instead
        /// of a method call.
        /// </summary>
        public int LastWarnings
        {
            get
            {
                IPC.GetProperty(id, 9);
                IPC.ExecuteRemote();
                int value;
                IPC.Receive(out value);
                return value;
            }
        }

        /// <summary>
        /// The first access runs the IPC constructor, which can block for about LaunchTimeout and
        /// throw. If it throws, m_ipc stays null and the next access tries the whole launch again.
        /// </summary>
        private IPC IPC
        {
            get
            {
                if (m_ipc == null)
                    m_ipc = new IPC(this, LaunchTimeout, LoaderSettings);
                return m_ipc;
            }
        }
    }

    /// <summary>
    /// The IPC constructor reads these fields. UseLoader without a complete user-name-plus-password
    /// pair goes through the loader service. UseLoader with both logs that user on and starts the
    /// helper under their token. UseLoader false starts the helper directly and ignores the
    /// credentials. A non-null SecurePassword is used instead of Password.
    /// </summary>
    public class PDF2ExcelLoaderSettings
    {
        public bool UseLoader = false;
        public bool AutoStartLoader = false;
        public string UserName = null;
        public SecureString SecurePassword = null;
        public string Password = null;
    }

    /// <summary>
    /// TORMENEX.easyConverter.Excel.PDF2Excel specific exception class
    /// </summary>
    public class PDF2ExcelException : Exception
    {
        /// <summary>
        /// ExecuteRemote casts the helper's raw status into this field's type, so ErrorCode can
        /// hold values the enum does not name.
        /// </summary>
        private hrError errorCode;

        public PDF2ExcelException()
            : base()
        {
            errorCode = hrError.ERROR_UNKNOWN;
        }

        public PDF2ExcelException(string message, hrError a_errorCode)
            : base(message)
        {
            errorCode = a_errorCode;
        }

        public hrError ErrorCode { get { return errorCode; } }
    }

    /// <summary>
    /// Every message in both directions is a 4-byte length followed by a payload, with numbers in
    /// machine byte order through BitConverter. A payload starts with a 4-byte opcode; calls add
    /// the interface id, the member id and then the arguments.
    /// </summary>
    internal sealed class IPC : IDisposable
    {
        /// <summary>
        /// Opcode tags that mark the kind of each message. They must match the values the helper
        /// uses.
        /// </summary>
        private const uint FuncCallMethod = 0xCAFEBABE;
        private const uint FuncSetProperty = 0xFACE00F0;
        private const uint FuncGetProperty = 0xFACE11F1;
        private const uint FuncQuit = 0x000EFFFF;
        private const uint FuncEventReturn = 0x0001deed;
        private const uint FuncReturn = 0x000faded;
        private const uint CallbackPageStart = 0xDECADEA4;
        private const uint CallbackFinished = 0xDECADEA5;
        /// <summary>
        /// The loader service listens on this fixed pipe name; the service name below is only used
        /// for the status check in the constructor.
        /// </summary>
        private const string LoaderPipeName = @"628A6D53-65BA-44C2-8BBA-CE7C5241CB10";
        private const string LoaderServiceName = @"becldr5Service";

        /// <summary>
        /// Lower bound for each wait. A launch that has already used up its budget still makes one
        /// short attempt instead of passing zero or a negative timeout.
        /// </summary>
        private const int MinTimeout = 50;

        /// <summary>
        /// Connected at the end of the constructor and used only by TransactRaw.
        /// </summary>
        private NamedPipeClientStream sandboxPipe;
        /// <summary>
        /// Holds the outgoing payload as SendCallHeader and Send build it. It is created only after
        /// the pipe connects.
        /// </summary>
        private List<byte> sendBuff;
        private byte[] receivedBuff;
        /// <summary>
        /// Read cursor into receivedBuff. ExecuteRemote sets it past the 4-byte opcode, and each
        /// Receive moves it forward by the size it read.
        /// </summary>
        private int receivedOffset;
        internal PDF2Excel pdf2excel;

        private const int LOGON32_LOGON_BATCH = 4;
        private const int LOGON32_PROVIDER_WINNT50 = 3;

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUserEx(
            string lpszUsername,
            string lpszDomain,
            string lpszPassword,
            int dwLogonType,
            int dwLogonProvider,
            out IntPtr phToken,
            IntPtr ppLogonSid,
            IntPtr ppProfileBuffer,
            IntPtr pdwProfileLength,
            IntPtr pQuotaLimits
        );

        /// <summary>
        /// This overload takes the password as a pointer to unmanaged UTF-16 text, so a
        /// SecureString can be passed without making a managed string. CharSet.Unicode binds it to
        /// the wide-character entry point.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool LogonUserEx(
            string lpszUsername,
            string lpszDomain,
            IntPtr lpszPassword,
            int dwLogonType,
            int dwLogonProvider,
            out IntPtr phToken,
            IntPtr ppLogonSid,
            IntPtr ppProfileBuffer,
            IntPtr pdwProfileLength,
            IntPtr pQuotaLimits
        );

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool ImpersonateLoggedOnUser(IntPtr hToken);

        private const int CREATE_UNICODE_ENVIRONMENT = 0x00000400;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool CreateProcessAsUser(IntPtr hToken, string lpApplicationName, string lpCommandLine,
            IntPtr lpProcessAttributes, IntPtr lpThreadAttributes, bool bInheritHandles, uint dwCreationFlags,
            IntPtr lpEnvironment, string lpCurrentDirectory, ref STARTUPINFO lpStartupInfo,
            out PROCESS_INFORMATION lpProcessInformation);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool RevertToSelf();

        internal struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public int dwProcessId;
            public int dwThreadId;
        }

        /// <summary>
        /// The field order follows the Win32 STARTUPINFO layout. cb must hold the marshalled size,
        /// which is set before the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct STARTUPINFO
        {
            public int cb;
            public String lpReserved;
            public String lpDesktop;
            public String lpTitle;
            public int dwX;
            public int dwY;
            public int dwXSize;
            public int dwYSize;
            public int dwXCountChars;
            public int dwYCountChars;
            public int dwFillAttribute;
            public int dwFlags;
            public short wShowWindow;
            public short cbReserved2;
            public IntPtr lpReserved2;
            public IntPtr hStdInput;
            public IntPtr hStdOutput;
            public IntPtr hStdError;
        }

        /// <summary>
        /// Launches the helper and connects to it, measuring every wait against one budget that
        /// starts at entry. For example, with launchTimeout 60000 and 1200 ms already used, the
        /// next wait gets 58800. With 59980 ms used, 59980+50 exceeds 60000, so the wait gets
        /// MinTimeout (50).
        /// </summary>
        public IPC(PDF2Excel a_pdf2excel, int launchTimeout, PDF2ExcelLoaderSettings loaderSettings)
        {
            int tick = Environment.TickCount;
            int elapsedMiliseconds = 0;

            // Credentials count only when the user name is non-empty and at least one of Password
            // or SecurePassword is non-empty. For example, UserName "svc" with a null Password and
            // an empty SecurePassword counts as no credentials.
            bool hasNoUsername = loaderSettings.UserName == null || loaderSettings.UserName.Length == 0;
            bool hasNoPassword = loaderSettings.Password == null || loaderSettings.Password.Length == 0;
            bool hasNoSecurePassword = loaderSettings.SecurePassword == null || loaderSettings.SecurePassword.Length == 0;
            bool hasNoPasswords = hasNoPassword && hasNoSecurePassword;
            bool hasNoCredentials = hasNoUsername || hasNoPasswords;

            this.pdf2excel = a_pdf2excel;
            // True only for UseLoader without complete credentials; UseLoader with credentials
            // takes the logon branch further down instead.
            bool useLoader = loaderSettings.UseLoader && hasNoCredentials;

            // The service check runs only outside session 0. Any failure other than the
            // not-running exception, such as a missing service or denied access, is caught and
            // ignored, and the launch continues.
            if (useLoader && Process.GetCurrentProcess().SessionId != 0)
            {
                try
                {
                    using (ServiceController controller = new ServiceController(LoaderServiceName))
                    {
                        if (controller.Status != ServiceControllerStatus.Running)
                        {
                            throw new PDF2ExcelException("Loader is not running. Please make sure the TORMENEX easyConverter SDK Loader service is running.",
                                 hrError.ERROR_INVALID_SETUP);
                        }
                    }
                }
                catch (PDF2ExcelException)
                {
                    throw;
                }
                catch
                {
                }
            }

            {
                // A new GUID makes the pipe and event names unique to this instance, so several
                // converters can run at the same time. The default format gives 36 characters
                // including hyphens, upper-cased here.
                Guid g = Guid.NewGuid();
                {
                    string guid = g.ToString().ToUpper();
                    {
                        string pipeName = @"TormenexEcPipe_" + guid;
                        {
                            // The Global\ prefix puts the event in the machine-wide namespace, so
                            // a helper started by the loader service or under another account can
                            // open it.
                            string readyEventName = @"Global\TormenexEcReady_" + guid;
                            // Only the client object is created here; it connects only after the
                            // helper has had time to signal ready.
                            sandboxPipe = new NamedPipeClientStream(
                                ".",
                                pipeName,
                                PipeDirection.InOut,
                                PipeOptions.None,
                                TokenImpersonationLevel.Impersonation);
                            {
                                EventWaitHandleSecurity readyEventSecurity = new EventWaitHandleSecurity();
                                {
                                    // Everyone (the world SID) gets Modify and Synchronize on the
                                    // ready event, so a helper running under a different account
                                    // can set it.
                                    SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                                    {
                                        NTAccount worldAccount = sid.Translate(typeof(NTAccount)) as NTAccount;
                                        {
                                            EventWaitHandleAccessRule rule = new EventWaitHandleAccessRule(
                                                worldAccount,
                                                EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize,
                                                AccessControlType.Allow);

                                            readyEventSecurity.AddAccessRule(rule);

                                            {
                                                bool createdNew;

                                                // Manual-reset and initially unsignalled. It is
                                                // created before the helper starts so the helper's
                                                // signal cannot arrive before the event exists.
                                                using (EventWaitHandle readyEvent = new EventWaitHandle(false, EventResetMode.ManualReset, readyEventName, out createdNew, readyEventSecurity))
                                                {
                                                    // Looks up the install folder in order: the 64-bit
                                                    // registry value, then the other value, then a fixed
                                                    // default path. IsNullOrEmpty covers both a missing
                                                    // key, which returns null, and an empty value.
                                                    string rtfPath = (string)Registry.GetValue(
                                                        @"HKEY_LOCAL_MACHINE\SOFTWARE\TORMENEX Technologies\easyConverter SDK 5", "RtfPath64", string.Empty);

                                                    if (string.IsNullOrEmpty(rtfPath))
                                                    {
                                                        rtfPath = (string)Registry.GetValue(
                                                            @"HKEY_LOCAL_MACHINE\SOFTWARE\TORMENEX Technologies\easyConverter SDK 5", "RtfPath", string.Empty);
                                                    }

                                                    if (string.IsNullOrEmpty(rtfPath))
                                                    {
                                                        rtfPath = "c:\\Program Files\\TORMENEX Technologies\\easyConverter SDK 5\\Rtf\\";
                                                    }

                                                    IntPtr hSecToken = IntPtr.Zero;
                                                    if (useLoader)
                                                    {
                                                        // The loader request is 37 bytes: ASCII 'W' followed
                                                        // by the 36 GUID characters, each cast to one byte,
                                                        // which fits because they are hex digits and
                                                        // hyphens.
                                                        byte[] parameters = new byte[1 + 36];

                                                        parameters[0] = (byte)'W';
                                                        for (int i = 0; i < 36; ++i)
                                                        {
                                                            parameters[i + 1] = (byte)guid[i];
                                                        }

                                                        // The loader pipe is disposed as soon as the request
                                                        // is written, and no reply is read; the ready event
                                                        // below is what shows the helper started.
                                                        using (NamedPipeClientStream loaderPipe = new NamedPipeClientStream(
                                                            ".",
                                                            LoaderPipeName,
                                                            PipeDirection.InOut,
                                                            PipeOptions.None,
                                                            TokenImpersonationLevel.Impersonation))
                                                        {
                                                            elapsedMiliseconds = Environment.TickCount - tick;
                                                            int loaderTimeout = launchTimeout > elapsedMiliseconds + IPC.MinTimeout ? launchTimeout - elapsedMiliseconds : IPC.MinTimeout;

                                                            loaderPipe.Connect(loaderTimeout);
                                                            loaderPipe.Write(parameters, 0, parameters.Length);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // UseLoader with full credentials: log the user on
                                                        // to the local machine (".") with batch logon,
                                                        // impersonate them, start the helper with their
                                                        // token, then revert. Each failure throws
                                                        // PDF2ExcelException with ERROR_INVALID_PARAM. The
                                                        // finally blocks free resources in reverse order:
                                                        // impersonation first, then the token, then the
                                                        // unmanaged password copy.
                                                        if (loaderSettings.UseLoader)
                                                        {
                                                            // The SecureString is copied to unmanaged memory
                                                            // only when present, and that copy is zeroed and
                                                            // freed in the outer finally.
                                                            IntPtr pPassword = loaderSettings.SecurePassword == null ? IntPtr.Zero : Marshal.SecureStringToGlobalAllocUnicode(loaderSettings.SecurePassword);

                                                            try
                                                            {
                                                                bool succeeded = loaderSettings.SecurePassword == null
                                                                                ? IPC.LogonUserEx(loaderSettings.UserName, ".", loaderSettings.Password, IPC.LOGON32_LOGON_BATCH, IPC.LOGON32_PROVIDER_WINNT50, out hSecToken, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero)
                                                                                : IPC.LogonUserEx(loaderSettings.UserName, ".", pPassword, IPC.LOGON32_LOGON_BATCH, IPC.LOGON32_PROVIDER_WINNT50, out hSecToken, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);

                                                                if (succeeded)
                                                                {
                                                                    try
                                                                    {
                                                                        succeeded = IPC.ImpersonateLoggedOnUser(hSecToken);
                                                                        if (succeeded)
                                                                        {
                                                                            try
                                                                            {
                                                                                IPC.PROCESS_INFORMATION procInfo = new IPC.PROCESS_INFORMATION();
                                                                                IPC.STARTUPINFO startupInfo = new IPC.STARTUPINFO();
                                                                                startupInfo.cb = Marshal.SizeOf(startupInfo);
                                                                                startupInfo.lpDesktop = "";

                                                                                string executablePath = System.IO.Path.Combine(rtfPath, "beconv.exe");
                                                                                // The command line is the quoted executable path,
                                                                                // the pipe name, the event name and a trailing "1".
                                                                                // The direct-start branch does not pass that last
                                                                                // argument.
                                                                                string commandLine = string.Format("\"{0}\" {1} {2} 1", executablePath, pipeName, readyEventName);

                                                                                succeeded = IPC.CreateProcessAsUser(
                                                                                    hSecToken,
                                                                                    executablePath,
                                                                                    commandLine,
                                                                                    IntPtr.Zero,
                                                                                    IntPtr.Zero,
                                                                                    false,
                                                                                    IPC.CREATE_UNICODE_ENVIRONMENT,
                                                                                    IntPtr.Zero,
                                                                                    null,
                                                                                    ref startupInfo,
                                                                                    out procInfo);
                                                                                // The process and thread handles are closed at once
                                                                                // and the process is not waited on; readiness is
                                                                                // known only through the ready event.
                                                                                if (succeeded)
                                                                                {
                                                                                    IPC.CloseHandle(procInfo.hProcess);
                                                                                    IPC.CloseHandle(procInfo.hThread);
                                                                                }
                                                                                else
                                                                                {
                                                                                    throw new PDF2ExcelException("Could not launch helper process", hrError.ERROR_INVALID_PARAM);
                                                                                }
                                                                            }
                                                                            finally
                                                                            {
                                                                                // Runs even when the launch fails, so the calling
                                                                                // thread never keeps the other user's identity.
                                                                                IPC.RevertToSelf();
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            throw new PDF2ExcelException("Could not impersonate user", hrError.ERROR_INVALID_PARAM);
                                                                        }
                                                                    }
                                                                    finally
                                                                    {
                                                                        IPC.CloseHandle(hSecToken);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    throw new PDF2ExcelException("Could not log on user", hrError.ERROR_INVALID_PARAM);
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
                                                            // Starts the helper without a window or shell,
                                                            // passing the pipe name and event name. Disposing
                                                            // the Process object releases its handle but leaves
                                                            // the helper running.
                                                            using (Process pr = new Process())
                                                            {
                                                                pr.StartInfo.CreateNoWindow = true;
                                                                pr.StartInfo.UseShellExecute = false;
                                                                pr.StartInfo.FileName = System.IO.Path.Combine(rtfPath, "beconv.exe");
                                                                pr.StartInfo.Arguments = pipeName + " " + readyEventName;
                                                                pr.Start();
                                                            }
                                                        }
                                                    }

                                                    // Waits for the helper's ready signal with what
                                                    // remains of the budget. Whether or not the signal
                                                    // came, control moves on to the pipe connect.
                                                    elapsedMiliseconds = Environment.TickCount - tick;
                                                    {
                                                        int sandboxTimeout = launchTimeout > elapsedMiliseconds + IPC.MinTimeout ? launchTimeout - elapsedMiliseconds : IPC.MinTimeout;
                                                        readyEvent.WaitOne(sandboxTimeout);
                                                    }
                                                }

                                                // readyEvent has already been disposed at this
                                                // point. The pipe connect gets the remaining budget,
                                                // and sendBuff is created only after it succeeds.
                                                elapsedMiliseconds = Environment.TickCount - tick;
                                                {
                                                    int pipeTimeout = launchTimeout > elapsedMiliseconds + IPC.MinTimeout ? launchTimeout - elapsedMiliseconds : IPC.MinTimeout;
                                                    sandboxPipe.Connect(pipeTimeout);
                                                    sendBuff = new List<byte>();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the pipe is released; no finalizer is declared, so this runs only through the
        /// public Dispose.
        /// </summary>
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

        /// <summary>
        /// One request/response exchange. The reply length comes from the peer and is trusted as
        /// is. The length is read in one call; the reply is read until all of it has come.
        /// </summary>
        private byte[] TransactRaw(byte[] sendRaw)
        {
            // send length	
            int len = sendRaw.Length;
            // For example, a 12-byte call header plus one bool sends the prefix 13 followed by 13
            // payload bytes.
            byte[] lenBuff = BitConverter.GetBytes(len);
            sandboxPipe.Write(lenBuff, 0, lenBuff.Length);
            // send actual message
            sandboxPipe.Write(sendRaw, 0, sendRaw.Length);

            // receive length	
            sandboxPipe.Read(lenBuff, 0, lenBuff.Length);
            // The reply length decides the buffer size, and the reply is then read into that
            // buffer.
            len = BitConverter.ToInt32(lenBuff, 0);
            byte[] recvRaw = new byte[len];
            int read = 0;
            while (read < len)
            {
                int n = sandboxPipe.Read(recvRaw, read, len - read);
                // A closed pipe ends the loop early; the rest of recvRaw stays zero.
                if (n <= 0)
                {
                    break;
                }
                read += n;
            }

            // Clearing here means the callback replies that ExecuteRemote builds next start from
            // an empty buffer.
            sendBuff.Clear();
            return recvRaw;
        }

        /// <summary>
        /// The header is 12 bytes: opcode, interface id and member id, 4 bytes each. Clearing first
        /// drops anything left from an earlier call.
        /// </summary>
        private void SendCallHeader(uint function, int ifaceId, int memberId)
        {
            sendBuff.Clear();
            byte[] bytes = BitConverter.GetBytes(function);
            sendBuff.AddRange(bytes);
            bytes = BitConverter.GetBytes(ifaceId);
            sendBuff.AddRange(bytes);
            bytes = BitConverter.GetBytes(memberId);
            sendBuff.AddRange(bytes);
        }

        public void CallMethod(int ifaceId, int methodId)
        {
            SendCallHeader(IPC.FuncCallMethod, ifaceId, methodId);
        }

        public void GetProperty(int ifaceId, int proeprtyId)
        {
            SendCallHeader(IPC.FuncGetProperty, ifaceId, proeprtyId);
        }

        public void SetProperty(int ifaceId, int proeprtyId)
        {
            SendCallHeader(IPC.FuncSetProperty, ifaceId, proeprtyId);
        }

        /// <summary>
        /// Codes with no case here fall to "Unknown error". This includes values the enum does
        /// name, such as ERROR_PASSWORD_PROTECTED and the WARNING_ members.
        /// </summary>
        public static string ErrorCodeToMessage(hrError errorCode)
        {
            switch (errorCode)
            {
                case hrError.ERROR_UNKNOWN: return "Unknown error";
                case hrError.ERROR_DLL_NOTFOUND: return "PDF2Excel dll not found";
                case hrError.ERROR_PERMISSIONS: return "Permission error";
                case hrError.ERROR_CREATE_OUTFILE: return "Cannot create output file";
                case hrError.ERROR_OPEN_INPUTFILE: return "Cannot open input file";
                case hrError.ERROR_INVALID_PARAM: return "Invalid input parameter";
                case hrError.ERROR_CREATE_TMP_FILE: return "Unable to create temporary file";
                case hrError.ERROR_INTERNAL: return "Internal error";
                case hrError.ERROR_OUT_OF_MEMORY: return "Out of memory";
                case hrError.ERROR_FILE_TIMEOUT: return  "Conversion timed out";
                case hrError.ERROR_LOAD_LICENSE_MODULE: return "Cannot load licensing module";
                case hrError.ERROR_CHECK_LICENSE_FAILED: return "Check license failed";
                case hrError.ERROR_INVALID_LICENSE_KEY: return "Invalid license";
                case hrError.ERROR_LICENSE_EXPIRED: return "License expired";
                case hrError.ERROR_INVALID_SETUP: return "This product is not setup correctly";
                case hrError.ERROR_USER_CANCEL: return "Operation canceled by user";
                case hrError.ERROR_FEATURE_NOT_ENABLED: return "This feature is not enabled with supplied license.  Please contact us at info@pdfconverter.example to purchase a license.";
                case hrError.ERROR_INSUFFICIENT_LOCAL_CREDITS: return "Insufficient credits to convert document. Please contact us at info@pdfconverter.example to purchase more credits.";
                default: return "Unknown error";
            }
        }

        /// <summary>
        /// Each pass sends sendBuff and reads the reply's opcode at offset 0. A return message ends
        /// the loop: a zero status returns with the cursor at 8 for the caller's Receive, and a
        /// non-zero one throws. A callback message is handled, its reply is queued in sendBuff, and
        /// the next pass sends that reply and waits again. Any other opcode ends in "Communication
        /// error".
        /// </summary>
        public void ExecuteRemote()
        {
            while (true)
            {
                receivedBuff = TransactRaw(sendBuff.ToArray());
                UInt32 function = BitConverter.ToUInt32(receivedBuff, 0);
                receivedOffset = sizeof(UInt32);
                if (function == IPC.FuncReturn)
                {
                    UInt32 ret;
                    Receive(out ret);
                    if (ret != 0)
                        throw new PDF2ExcelException(IPC.ErrorCodeToMessage((hrError)ret), (hrError)ret);
                    else
                        return; // all good
                }
                else if (function == IPC.CallbackPageStart)
                {
// Get parameters
                    int iPageNumber;
                    int iPageCount;
                    string strFileName;

                    Receive(out iPageNumber);
                    Receive(out iPageCount);
                    Receive(out strFileName);

// Fire event
                    int remoteRetVal = (int)pdf2excel.FirePageStart(iPageNumber, iPageCount, strFileName);
// Return to server
                    Send(IPC.FuncEventReturn);
                    Send(remoteRetVal);
                }
                else if (function == IPC.CallbackFinished)
                {
                    int iErrCode;

                    Receive(out iErrCode);
                    pdf2excel.FireConversionFinished(iErrCode);

                    // The finished reply is the bare opcode with no payload after it.
                    Send(IPC.FuncEventReturn);
                }
                else
                    break; // bad news
            }

            throw new PDF2ExcelException("Communication error", hrError.ERROR_INTERNAL);
        }

        public void ExecuteQuit()
        {
            // Uses zero for both ids and waits for an ordinary return message like any other call.
            SendCallHeader(IPC.FuncQuit, 0, 0);
            ExecuteRemote();
        }

        public void Send(int value)
        {
            // Each Send appends to sendBuff in machine byte order; nothing is sent until
            // ExecuteRemote runs.
            byte[] bytes = BitConverter.GetBytes(value);
            sendBuff.AddRange(bytes);
        }

        public void Send(uint value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            sendBuff.AddRange(bytes);
        }

        public void Send(bool value)
        {
            // A bool is written as a single byte, 1 or 0, not 4 bytes.
            sendBuff.Add((byte)(value ? 1 : 0));
        }

        public void Send(double value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            sendBuff.AddRange(bytes);
        }

        public void Send(string value)
        {
            // The prefix is the UTF-16 code-unit count, not the byte count, and no terminator
            // follows. For example, "abc" sends 3 followed by 6 bytes.
            Send(value.Length);
            byte[] bytes = Encoding.Unicode.GetBytes(value);
            sendBuff.AddRange(bytes);
        }

        public void Send(byte[] value)
        {
            // An empty array sends only the 4-byte zero prefix.
            Send(value.Length);
            if (value.Length > 0)
            {
                sendBuff.AddRange(value);
            }
        }

        public void Receive(out int value)
        {
            // Every Receive reads at the cursor and moves it forward, so calls must match the
            // order and types the helper wrote.
            value = BitConverter.ToInt32(receivedBuff, this.receivedOffset);
            receivedOffset += sizeof(int);
        }

        public void Receive(out uint value)
        {
            value = BitConverter.ToUInt32(receivedBuff, this.receivedOffset);
            receivedOffset += sizeof(uint);
        }

        public void Receive(out bool value)
        {
            // Reads one byte; any non-zero value gives true.
            value = BitConverter.ToBoolean(receivedBuff, this.receivedOffset);
            receivedOffset += sizeof(bool);
        }

        public void Receive(out double value)
        {
            value = BitConverter.ToDouble(receivedBuff, this.receivedOffset);
            receivedOffset += sizeof(double);
        }

        public void Receive(out string value)
        {
            int length;
            Receive(out length);
            if (length > 0)
            {
                // Converts the char count to a byte count, so length 5 reads 10 bytes. A zero or
                // negative length gives an empty string and moves the cursor only past the prefix.
                int byteLength = length * sizeof(char);
                value = Encoding.Unicode.GetString(receivedBuff, receivedOffset, byteLength);
                receivedOffset += byteLength;
            }
            else
            {
                value = string.Empty;
            }
        }

        public void Receive(out byte[] value)
        {
            int length;
            Receive(out length);
            // Length 0 gives an empty array and moves the cursor only past the prefix.
            value = new byte[length];
            if (length > 0)
            {
                Buffer.BlockCopy(receivedBuff, receivedOffset, value, 0, length);
                receivedOffset += length;
            }
        }
    }
}
