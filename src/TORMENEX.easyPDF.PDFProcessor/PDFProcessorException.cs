/*
 * Exception carrying a prcResult code next to its message; IPC raises it for launch failures and
 * non-zero helper results, and the parameterless form uses PRC_R_UNKNOWN.
 */
using System;

namespace TORMENEX.easyPDF.PDFProcessor
{
	public class PDFProcessorException : Exception
	{
		#region | FIELDS |

		private prcResult errorCode;

		#endregion

		#region | CONSTRUCTORS |

		public PDFProcessorException()
		{
			errorCode = prcResult.PRC_R_UNKNOWN;
		}

		public PDFProcessorException(string message, prcResult a_errorCode) : base(message)
		{
			errorCode = a_errorCode;
		}

		#endregion

		#region | PROPERTIES |

		public prcResult ErrorCode
		{
			get { return errorCode; }
		}

		#endregion
	}
}
