/*
 * Stores an account name with either a plain or a secure password and copies them into the loader
 * settings of a new PDFProcessor, with the loader forced on and the given launch timeout, or 60000
 * ms when none is given. If the name or both passwords are empty, IPC's constructor uses the
 * loader service route instead of logging on.
 */
using System.Security;

namespace TORMENEX.easyPDF.PDFProcessor
{
	public class PDFProcessorImpersonator
	{
		#region | FIELDS |

		private string userName;
		
		private string password;
		
		private SecureString securePassword;

		#endregion

		#region | CONSTRUCTORS |

		public PDFProcessorImpersonator(string userName, string password)
		{
			this.userName = userName;
			this.password = password;
			this.securePassword = null;
		}

		public PDFProcessorImpersonator(string userName, SecureString securePassword)
		{
			this.userName = userName;
			this.securePassword = securePassword;
			this.password = null;
		}

		#endregion

		#region | INTERNAL METHODS |

		public PDFProcessor LaunchPDFProcessor(int timeout)
		{
			PDFProcessor proc = new PDFProcessor();
			// IPC starts the helper under an account only through the loader settings.
			proc.LoaderSettings.ForceUseLoader = true;
			proc.LoaderSettings.UserName = userName;

			// Only one password field is set, matching the constructor that was used.
			if (securePassword == null)
			{
				proc.LoaderSettings.Password = password;
			}
			else
			{
				proc.LoaderSettings.SecurePassword = securePassword;
			}

			proc.LaunchTimeout = timeout;

			return proc;
		}

		public PDFProcessor LaunchPDFProcessor()
		{
			return LaunchPDFProcessor(60000);
		}

		#endregion
	}
}
