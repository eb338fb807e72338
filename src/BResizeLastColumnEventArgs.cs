namespace BFontComparator {
	/// <summary>
	/// Defines the event data for the ResizeLastColumn event of the BListView.
	/// </summary>
	public class BResizeLastColumnEventArgs {
		// --------------------------------------------------
		// field
		// --------------------------------------------------
		int _newWidth;
		/// <summary>
		/// -1 stands for no column until the constructor sets the index.
		/// </summary>
		int _columnIndex = -1;

		// --------------------------------------------------
		// property
		// --------------------------------------------------
		/// <summary>
		/// Gets the index of the resize end column.
		/// </summary>
		public int ColumnIndex {
			get { return _columnIndex; }
		}

		/// <summary>
		/// Gets or sets the width the column is resized to.
		/// </summary>
		public int NewWidth {
			// Handlers of ResizeLastColumn may overwrite this; BListView applies the value it
			// holds after the handlers return.
			get { return _newWidth; }
			set { _newWidth = value; }
		}


		// --------------------------------------------------
		// constructor
		// --------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the BResizeLastColumnEventArgs class.
		/// </summary>
		/// <param name="columnIndex">The index of the column to resize.</param>
		/// <param name="newWidth">The new width of the column.</param>
		public BResizeLastColumnEventArgs(int columnIndex, int newWidth) {
			_columnIndex = columnIndex;
			_newWidth = newWidth;
		}
	}
}
