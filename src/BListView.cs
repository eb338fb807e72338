using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace BFontComparator {
	/// <summary>
	/// A list-view control that resize the last column automatically.
	/// </summary>
	[
		ToolboxBitmap(typeof(ListView))
	]
	public class BListView : ListView {
		/// <summary>
		/// Raised before the last column is resized, so a handler can read the computed width and
		/// replace it through NewWidth.
		/// </summary>
		public event BResizeLastColumnEventHandler ResizeLastColumn;
		// --------------------------------------------------
		// field
		// --------------------------------------------------
		bool _autoSizeLastColumn;
		/// <summary>
		/// Set while this control assigns the last column's width, so the width-changing and
		/// width-changed callbacks that assignment raises do not resize again.
		/// </summary>
		bool _isLastColumnResizing;

		/// <summary>
		/// Create an instance of the BListView class.
		/// </summary>
		public BListView() {
			// Column widths only matter in Details view, so the control starts there.
			this.View = View.Details;
		}

		/// <summary>
		/// Whether to resize the last column automatically. (default: false)
		/// </summary>
		[
			DefaultValue(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
			Bindable(true),
			Browsable(true),
			Category("Appearance")
		]
		public virtual bool AutoSizeLastColumn {
			get { return _autoSizeLastColumn; }
			set {
				// Resizes only on a real change; turning the flag off leaves the current width as
				// it is.
				if (_autoSizeLastColumn != value) {
					_autoSizeLastColumn = value;
					OnResizeLastColumn(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// String array that holds the items.
		/// </summary>
		[
			Bindable(true),
			Category("Data"),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			Localizable(true),
			MergableProperty(false),
			Editor("System.Windows.Forms.Design.StringArrayEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))
		]
		public string[] Lines {
			get {
				List<string> items = new List<string>();
				for (int i = 0;i < base.Items.Count;i++) {
					List<string> subItems = new List<string>();
					foreach (ListViewItem.ListViewSubItem sub in base.Items[i].SubItems) {
						subItems.Add(sub.Text);
					}
					// Sub-item texts are joined with '|', so a text that itself holds '|' splits
					// into extra sub-items when read back through the setter.
					items.Add(string.Join("|", subItems.ToArray()));
				}
				return items.ToArray();
			}
			set {
				// Existing rows are always cleared, so assigning null or an empty array leaves the
				// list empty.
				base.Items.Clear();
				if (value != null) {
					foreach (string line in value) {
						// The first field becomes the item text and the rest become sub-items,
						// e.g. "a|b|c" gives item "a" with sub-items "b" and "c".
						base.Items.Add(new ListViewItem(line.Split('|')));
					}
				}
			}
		}

		/// <summary>
		/// Collection of the items.
		/// </summary>
		[
			Browsable(false),
			Localizable(false),
		]
		public new ListViewItemCollection Items {
			get { return base.Items; }
		}

		/// <summary>
		/// Resizes the last column and raises the ResizeLastColumn event.
		/// </summary>
		/// <param name="e">A object that contains event data.</param>
		protected virtual void OnResizeLastColumn(EventArgs e) {
			if (_autoSizeLastColumn && !_isLastColumnResizing) {
				// With no columns there is no last column, so nothing is sized.
				if (this.Columns.Count != 0) {
					int width = 0;
					int lastIndex = this.Columns.Count - 1;
					int sumWidth = 0;

					for (int i = 0;i < lastIndex;i++) {
						sumWidth += this.Columns[i].Width;
					}
					// The last column takes the client width left after the other columns, e.g.
					// client 500 with columns 120 and 180 gives 200; this can be zero or negative
					// when the other columns are wider.
					width = this.ClientSize.Width - sumWidth;
					if (ResizeLastColumn != null) {
						BResizeLastColumnEventArgs be = new BResizeLastColumnEventArgs(lastIndex, width);
						ResizeLastColumn(this, be);
						// The handler's NewWidth wins over the computed width.
						width = be.NewWidth;
					}
					// The flag must be set before the assignment and cleared after, because the
					// assignment re-enters this method through the column-width callbacks.
					_isLastColumnResizing = true;
					this.Columns[lastIndex].Width = width;
					_isLastColumnResizing = false;
				}
			}
		}
		protected override void OnControlAdded(ControlEventArgs e) {
			base.OnControlAdded(e);

			// if _autoSizeLastColumn == true, last resize column
			if (_autoSizeLastColumn)
				OnResizeLastColumn(EventArgs.Empty);
		}

		/// <summary>
		/// Raises the System.Windows.Forms.Control.ControlRemoved event.
		/// </summary>
		/// <param name="e">A System.Windows.Forms.ControlEventArgs that contains the event data.</param>
		protected override void OnControlRemoved(ControlEventArgs e) {
			base.OnControlRemoved(e);

			// if _autoSizeLastColumn == true, last resize column
			if (_autoSizeLastColumn)
				OnResizeLastColumn(EventArgs.Empty);
		}
		/// <summary>
		/// Raises the System.Windows.Forms.Control.Resize event. for AutoSizeLastColumn
		/// </summary>
		/// <param name="e">A System.EventArgs that contains the event data.</param>
		protected override void OnResize(EventArgs e) {
			base.OnResize(e);

			// if _autoSizeLastColumn == true, last resize column
			OnResizeLastColumn(e);
		}

		/// <summary>
		/// Raises the System.Windows.Forms.ListView.ColumnWidthChanging event.
		/// </summary>
		/// <param name="e">A System.Windows.Forms.ColumnWidthChangingEventArgs that contains the event data.</param>
		protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e) {
			base.OnColumnWidthChanging(e);

			// if _autoSizeLastColumn == true, last resize column
			if (!DesignMode)
				OnResizeLastColumn(e);
		}
		/// <summary>
		/// Raises the System.Windows.Forms.ListView.ColumnWidthChanged event.
		/// </summary>
		/// <param name="e">A System.Windows.Forms.ColumnWidthChangedEventArgs that contains the event data.</param>
		protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e) {
			base.OnColumnWidthChanged(e);

			// if _autoSizeLastColumn == true, last resize column
			if (!DesignMode)
				OnResizeLastColumn(e);
		}

		/// <summary>
		/// Returns the line array(Items[n].Tag, Lines) as a string.
		/// </summary>
		/// <returns>The line array(Items[n].Tag, Lines) as a string.</returns>
		public override string ToString() {
			List<string> items = new List<string>();
			for (int i = 0;i < base.Items.Count;i++) {
				// A Tag, when present, replaces the item's joined text; items are then separated
				// by tabs, e.g. two untagged rows give "a|b\tc|d".
				if (base.Items[i].Tag == null) {
					List<string> subItems = new List<string>();
					foreach (ListViewItem.ListViewSubItem sub in base.Items[i].SubItems) {
						subItems.Add(sub.Text);
					}
					items.Add(string.Join("|", subItems.ToArray()));
				}
				else {
					items.Add(base.Items[i].Tag.ToString());
				}
			}
			return string.Join("\t", items.ToArray());
		}

		public delegate void BResizeLastColumnEventHandler(object sender, BResizeLastColumnEventArgs e);
	}
}
