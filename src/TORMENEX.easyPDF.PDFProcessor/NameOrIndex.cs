/*
 * Holds either a name or an index, with null and -1 marking absence, and setting one clears the
 * other. IPC sends the name when present and otherwise the index, each preceded by its tag.
 */
namespace TORMENEX.easyPDF.PDFProcessor
{
    public class NameOrIndex
	{
		#region | FIELDS |

		private string name;
		
		private int index;
		
		#endregion

		#region | CONSTRUCTORS |
		
		public NameOrIndex(string a_name)
		{
			name = a_name;
			index = -1;
		}

		public NameOrIndex(int a_index)
		{
			name = null;
			index = a_index;
		}
		
		#endregion

		#region | METHODS |

		public bool HasName
		{
			get { return name != null; }
		}

		public bool HasIndex
		{
			get { return index >= 0; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; index = -1; }
		}

		public int Index
		{
			get { return index; }
			set { name = null; index = value; }
		}
		
		#endregion
	}
}
