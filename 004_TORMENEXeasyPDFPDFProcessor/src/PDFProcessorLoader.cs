namespace TORMENEX.easyPDF.PDFProcessor
{
	/// <summary>
	/// Builds a PDFProcessor set up to start the helper through the loader.
	/// </summary>
	public class PDFProcessorLoader
	{
		#region | FIELDS |

		private bool forceUseLoader;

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

		/// <summary>
		/// autoStartLoader is accepted but not stored.
		/// </summary>
		public PDFProcessorLoader(bool forceUseLoader, bool autoStartLoader)
		{
			this.forceUseLoader = forceUseLoader;
		}

		#endregion

		#region | INTERNAL METHODS |

		public PDFProcessor LaunchPDFProcessor(int timeout)
		{
			PDFProcessor proc = new PDFProcessor();
			proc.LoaderSettings.ForceUseLoader = forceUseLoader;
			// Always false here, whatever was passed to the constructor.
			proc.LoaderSettings.AutoStartLoader = false;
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
