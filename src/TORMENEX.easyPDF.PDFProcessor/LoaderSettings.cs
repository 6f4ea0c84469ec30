/*
 * Settings holder read by IPC's constructor to choose how the helper process starts: directly,
 * through the loader service, or under the named account with its password.
 */
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;

namespace TORMENEX.easyPDF.PDFProcessor
{
	public class LoaderSettings
	{
		public bool ForceUseLoader;

		public bool AutoStartLoader;

		public string UserName;

		public SecureString SecurePassword;
		
		public string Password;

		public LoaderSettings()
		{
			ForceUseLoader = false;
			AutoStartLoader = false;

			UserName = null;
			SecurePassword = null;
			Password = null;
		}
	}
}
