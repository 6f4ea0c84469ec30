/*
 * Builds a PDFProcessor whose loader flags come from this object and whose launch timeout is the
 * argument, or 60000 ms when omitted. The flags default to false when not passed, and with the
 * loader forced and no credentials, IPC's constructor goes through the loader service.
 */
namespace TORMENEX.easyPDF.PDFProcessor
{
	public class PDFProcessorLoader
	{
		#region | FIELDS |

		private bool forceUseLoader;

		private bool autoStartLoader;

		#endregion

		#region | CONSTRUCTORS |

		public PDFProcessorLoader()
		{
			forceUseLoader = false;
		}

		public PDFProcessorLoader(bool forceUseLoader)
		{
			this.forceUseLoader = forceUseLoader;
		}

		public PDFProcessorLoader(bool forceUseLoader, bool autoStartLoader)
		{
			this.forceUseLoader = forceUseLoader;
			this.autoStartLoader = autoStartLoader;
		}

		#endregion

		#region | INTERNAL METHODS |

		public PDFProcessor LaunchPDFProcessor(int timeout)
		{
			PDFProcessor proc = new PDFProcessor();
			proc.LoaderSettings.ForceUseLoader = forceUseLoader;
			proc.LoaderSettings.AutoStartLoader = autoStartLoader;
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
