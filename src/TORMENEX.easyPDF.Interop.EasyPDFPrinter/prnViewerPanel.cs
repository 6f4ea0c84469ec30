using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnViewerPanel
	[Guid("6754D59B-0602-4364-BD99-3B7093FB748E")]
	public enum prnViewerPanel
	{
		// Constant PRN_VIEWER_PANEL_NONE
		PRN_VIEWER_PANEL_NONE = 0,
		
		// Constant PRN_VIEWER_PANEL_BOOKMARK
		PRN_VIEWER_PANEL_BOOKMARK = 1, 
				
		// Constant PRN_VIEWER_PANEL_PAGES
		PRN_VIEWER_PANEL_PAGES = 2, 
				
		// Constant PRN_VIEWER_PANEL_LAYERS
		PRN_VIEWER_PANEL_LAYERS = 3, 
				
		// Constant PRN_VIEWER_PANEL_ATTACHMENTS
		PRN_VIEWER_PANEL_ATTACHMENTS = 4, 
		
	}
	
}
