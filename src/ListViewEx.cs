/*
 * Presents a virtual list with check images as two stacked list views inside a panel. A
 * fill-docked header view shows only its column headers, and a headerless row list is placed 24
 * pixels down to show the rows. Header column widths are copied onto the row list both while and
 * after the user drags them. Row content comes from subscribers of RetrieveVirtualItem. A left
 * click near a row's left edge raises ItemChecked with that row's index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using BFontComparator.Properties;

namespace BFontComparator {
  public class ListViewEx : Panel {
    public delegate void BItemCheckedEventHandler(
      object sender, BItemCheckedEventArgs e);

    /// <summary>
    /// Raised only for a left click whose X lies within 16 pixels of the clicked row's left edge,
    /// over the 15-pixel state image.
    /// </summary>
    public event BItemCheckedEventHandler ItemChecked;
    /// <summary>
    /// Forwarded from the inner list's virtual-mode requests, with this panel as sender instead of
    /// the inner list.
    /// </summary>
    public event RetrieveVirtualItemEventHandler RetrieveVirtualItem;

    [Localizable(true)]
    [Editor("System.Windows.Forms.Design.ListViewItemCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
        typeof(System.Drawing.Design.UITypeEditor))]
    [MergableProperty(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public ListView.ListViewItemCollection Items {
      get {
        return _list.Items;
      }
    }

    [Bindable(true)]
    public int ColumnWidthName {
      // Reads from the header view, which the user resizes, and writes to both views so their
      // first columns stay aligned.
      get {
        return _header.Columns[0].Width;
      }
      set {
        _list.Columns[0].Width = _header.Columns[0].Width = value;
      }
    }

    [Bindable(true)]
    public int ColumnWidthNameInFont {
      // Reads and writes the second column the same way as ColumnWidthName does the first.
      get {
        return _header.Columns[1].Width;
      }
      set {
        _list.Columns[1].Width = _header.Columns[1].Width = value;
      }
    }

    public Font ListFont {
      get { return _list.Font; }
      set { _list.Font = value; }
    }

    /// <summary>
    /// Sets how many rows the inner list requests through RetrieveVirtualItem, from index 0 to
    /// VirtualListSize - 1.
    /// </summary>
    public int VirtualListSize {
      get { return _list.VirtualListSize; }
      set { _list.VirtualListSize = value; }
    }

    private BListView _header = null;
    private ListView _list = null;

    public ListViewEx() {
      this._header = new BListView();
      this._header.AutoSizeLastColumn = true;
      this._header.BorderStyle = BorderStyle.None;
      this._header.Columns.AddRange(new ColumnHeader[] {
      new ColumnHeader() { Text = "Name" },
      new ColumnHeader() { Text = "Name" },
      new ColumnHeader() { Text = "Text" } });
      this._header.ColumnWidthChanged += new ColumnWidthChangedEventHandler(
        Header_ColumnWidthChanged);
      this._header.ColumnWidthChanging += new ColumnWidthChangingEventHandler(
        Header_ColumnWidthChanging);
      this._header.Dock = DockStyle.Fill;
      this._header.HeaderStyle = ColumnHeaderStyle.Nonclickable;
      this._header.View = View.Details;
      this._header.Visible = true;
      // The handler trims the proposed last-column width by the vertical scroll bar width, so the
      // header's columns match the row list, where the scroll bar takes that width.
      this._header.ResizeLastColumn += new BListView.BResizeLastColumnEventHandler(
        Header_ResizeLastColumn);

      this._list = new ListView();
      this._list.BorderStyle = BorderStyle.None;
      this._list.Columns.AddRange(new ColumnHeader[] {
      new ColumnHeader(),
      new ColumnHeader(),
      new ColumnHeader()});
      this._list.FullRowSelect = true;
      this._list.GridLines = true;
      this._list.HeaderStyle = ColumnHeaderStyle.None;
      // Starting 24 pixels down leaves the header's column row visible above the rows.
      // OnSizeChanged keeps the same offset, so a 300x200 panel gives a 300x176 list.
      this._list.Location = new Point(0, 24);
      this._list.MouseClick += new MouseEventHandler(List_MouseClick);
      this._list.MultiSelect = false;
      this._list.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(
        List_RetrieveVirtualItem);
      this._list.Size = new Size(this.ClientSize.Width,
        this.ClientSize.Height - 24);
      // ImageIndex 0 draws the unchecked image and ImageIndex 1 draws the checked one. Each image
      // is 15 pixels wide, which matches the 16-pixel click zone in List_MouseClick.
      this._list.SmallImageList = new ImageList();
      this._list.SmallImageList.ColorDepth = ColorDepth.Depth32Bit;
      this._list.SmallImageList.ImageSize = new Size(15, 15);
      this._list.SmallImageList.Images.Add(Resources.Unchecked);
      this._list.SmallImageList.Images.Add(Resources.Checked);
      this._list.View = View.Details;
      this._list.VirtualMode = true;
      this._list.Visible = true;

      // DoubleBuffered is a protected member of Control, so it can only be reached through
      // non-public reflection. Turning it on reduces redraw flicker while the list scrolls.
      PropertyInfo p = typeof(ListView).GetProperty("DoubleBuffered",
        BindingFlags.NonPublic | BindingFlags.Instance);
      p.SetValue(this._list, true, null);

      // The list is added first, so it sits in front of the fill-docked header view and covers
      // everything below the header's top 24 pixels.
      this.Controls.Add(this._list);
      this.Controls.Add(this._header);
    }

    private void Header_ColumnClick(object sender, ColumnClickEventArgs e) {
      this.FindForm().Text = e.Column.ToString();
    }

    private void List_MouseClick(object sender, MouseEventArgs e) {
      // Clicks with no handler attached, and right or middle clicks, are ignored before any hit
      // test runs.
      if (this.ItemChecked != null && e.Button == MouseButtons.Left) {
        ListViewItem item = _list.GetItemAt(e.X, e.Y);
        if (item != null) {
          // For example, with Bounds.Left at 0, clicks at X 0 to 15 raise ItemChecked and a click
          // at X 16 does not.
          if (e.X < item.Bounds.Left + 16)
            this.ItemChecked(this, new BItemCheckedEventArgs(item.Index));
        }
      }
    }

    private void List_RetrieveVirtualItem(object sender,
      RetrieveVirtualItemEventArgs e) {
      if (this.RetrieveVirtualItem != null)
        this.RetrieveVirtualItem(this, e);
    }

    private void Header_ResizeLastColumn(object sender,
      BResizeLastColumnEventArgs e) {
      // For example, with a 17-pixel scroll bar, a proposed width of 200 becomes 183.
      e.NewWidth -= SystemInformation.VerticalScrollBarWidth;
    }

    private void Header_ColumnWidthChanging(object sender,
      ColumnWidthChangingEventArgs e) {
      // Copies the width during the drag so the rows follow the header as it moves.
      _list.Columns[e.ColumnIndex].Width = e.NewWidth;
    }

    private void Header_ColumnWidthChanged(object sender,
      ColumnWidthChangedEventArgs e) {
      // Copies the settled header width once the change ends, so the list matches the final value.
      _list.Columns[e.ColumnIndex].Width = _header.Columns[e.ColumnIndex].Width;
    }

    protected override void OnSizeChanged(EventArgs e) {
      base.OnSizeChanged(e);
      // Recomputes the list size from the panel's client area, keeping the 24-pixel header strip
      // above it.
      _list.Size = new Size(this.ClientSize.Width, this.ClientSize.Height - 24);
    }
  }
}
