using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnVisPaperSize
	[Guid("FED9F8EE-018D-4EAB-9B96-3AF52B6AFF28")]
	public enum prnVisPaperSize
	{
		// Constant PRN_VIS_PAPER_LETTER
		PRN_VIS_PAPER_LETTER = 0,
		
		// Constant PRN_VIS_PAPER_LEGAL
		PRN_VIS_PAPER_LEGAL = 1, 
				
		// Constant PRN_VIS_PAPER_A3
		PRN_VIS_PAPER_A3 = 2, 
				
		// Constant PRN_VIS_PAPER_A4
		PRN_VIS_PAPER_A4 = 3, 
				
		// Constant PRN_VIS_PAPER_A5
		PRN_VIS_PAPER_A5 = 4, 
				
		// Constant PRN_VIS_PAPER_B4
		PRN_VIS_PAPER_B4 = 5, 
				
		// Constant PRN_VIS_PAPER_B5
		PRN_VIS_PAPER_B5 = 6, 
				
		// Constant PRN_VIS_PAPER_FOLIO
		PRN_VIS_PAPER_FOLIO = 7, 
				
		// Constant PRN_VIS_PAPER_NOTE
		PRN_VIS_PAPER_NOTE = 8, 
				
		// Constant PRN_VIS_PAPER_C
		PRN_VIS_PAPER_C = 9, 
				
		// Constant PRN_VIS_PAPER_D
		PRN_VIS_PAPER_D = 10, 
				
		// Constant PRN_VIS_PAPER_E
		PRN_VIS_PAPER_E = 11, 
		
	}
	
}
