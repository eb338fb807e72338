/*
 * Lists every installed font family in a virtual list view and shows a chosen sample text in each
 * font, at a size taken from a fixed ladder of point sizes. The list holds no rows of its own. It
 * asks for each row through RetrieveVirtualItem, which reads _fontItems directly or, in the
 * checked-only view, goes through the sorted index list _fontItemsChecked. Most actions first
 * change the text, view mode, check marks or size, then call SetListItems to reset the row count
 * and SetMenu to enable the matching menu and toolbar pairs. Settings are read in Load and Shown
 * and written back in FormClosing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace BFontComparator
{
    public class BFontComparatorWindow : Form
    {
        /// <summary>
        /// Starts from the saved setting. The size commands find this value in _fontHeights with
        /// IndexOf and step from that index.
        /// </summary>
        private int _fontHeight = Properties.Settings.Default.FontHeight;
        /// <summary>
        /// Size ladder in points. SetMenu disables the smaller command at 8 and the bigger command
        /// at 72.
        /// </summary>
        private List<int> _fontHeights;
        /// <summary>
        /// One entry per installed font family, filled once in the Shown handler. An entry's
        /// position here is the index stored in _fontItemsChecked.
        /// </summary>
        private List<FontItem> _fontItems;
        /// <summary>
        /// Indices into _fontItems of the checked entries, kept ascending and without duplicates so
        /// the checked-only view keeps the full list's order. Checking row 5 and then row 2 gives
        /// [2, 5].
        /// </summary>
        private List<int> _fontItemsChecked;
        /// <summary>
        /// Sample text for the third column. Only menRefresh_Click changes it, so text typed into
        /// the combo has no effect until it is applied.
        /// </summary>
        private string _fontText = Properties.Settings.Default.FontText;
        /// <summary>
        /// True shows every font. False shows only checked ones, where row i is
        /// _fontItems[_fontItemsChecked[i]].
        /// </summary>
        private bool _showAll = true;

        private IContainer components;
        private MenuStrip menMenu;
        private ToolStrip tlsTools;
        private StatusStrip tstStatus;
        private ToolStripMenuItem menFile;
        private ToolStripMenuItem menClose;
        private ToolStripMenuItem menView;
        private ToolStripMenuItem menExtra;
        private ToolStripMenuItem menOptions;
        private ToolStripMenuItem menHelp;
        private ToolStripMenuItem menHelpIndex;
        private ToolStripButton tsbFontSmaller;
        private ToolStripButton tsbFontBigger;
        private ToolStripButton tsbCheckAll;
        private ToolStripButton tsbUncheckAll;
        private ToolStripButton tsbShowAll;
        private ToolStripButton tsbShowOnlyChecked;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel tslText;
        private ToolStripComboBox tcbText;
        private ToolStripMenuItem menShowAll;
        private ToolStripMenuItem menShowOnlyChecked;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem menCheckAll;
        private ToolStripMenuItem menUncheckAll;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem menFontSmaller;
        private ToolStripMenuItem menFontBigger;
        private Panel panMain;
        private ListViewEx blvMainList;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem menRefresh;
        private ToolStripMenuItem menText;
        private ToolStripSeparator toolStripSeparator8;

        public BFontComparatorWindow()
        {
            InitializeComponent();

            _fontHeights = new List<int>(new[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 });
            _fontItems = new List<FontItem>();
            _fontItemsChecked = new List<int>();
        }

        /// <summary>
        /// Each menu item and its toolbar button always share one enabled state. Refresh is enabled
        /// only when the trimmed combo text differs from _fontText. With no fonts at all, both
        /// counts are 0, so check-all and uncheck-all are both disabled.
        /// </summary>
        private void SetMenu()
        {
            int fontHeightIndex = _fontHeights.IndexOf(_fontHeight);
            bool isMinFontHeight = fontHeightIndex == 0;
            bool isMaxFontHeight = fontHeightIndex == (_fontHeights.Count - 1);
            bool textChanged = _fontText != tcbText.Text.Trim();
            bool isAllChecked = _fontItemsChecked.Count == _fontItems.Count;
            bool isNoneChecked = _fontItemsChecked.Count == 0;

            menRefresh.Enabled = tsbRefresh.Enabled = textChanged;
            menShowAll.Enabled = tsbShowAll.Enabled = !_showAll;
            menShowOnlyChecked.Enabled = tsbShowOnlyChecked.Enabled = _showAll;
            menCheckAll.Enabled = tsbCheckAll.Enabled = !isAllChecked;
            menUncheckAll.Enabled = tsbUncheckAll.Enabled = !isNoneChecked;
            menFontSmaller.Enabled = tsbFontSmaller.Enabled = !isMinFontHeight;
            menFontBigger.Enabled = tsbFontBigger.Enabled = !isMaxFontHeight;
        }

        private void SetListItems()
        {
            // The size is reset before DoEvents, so no row of the old count is requested while
            // the lists behind the rows have already changed.
            blvMainList.VirtualListSize = 0;
            Application.UseWaitCursor = true;
            Application.DoEvents();
            // The row count depends on the view mode. For example, 300 fonts with 4 checked give 4
            // rows in the checked-only view.
            blvMainList.VirtualListSize = _showAll ? _fontItems.Count : _fontItemsChecked.Count;
            Application.UseWaitCursor = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Creates the font from the list's current font name at the new point size, then resets
        /// the row count so every row is requested again.
        /// </summary>
        private void SetNewFontSize()
        {
            blvMainList.ListFont = new Font(blvMainList.Font.Name, _fontHeight);
            SetListItems();
        }

        /// <summary>
        /// Restores the saved bounds only when that option is on, and clamps them to the primary
        /// screen. For example, X 1800 with width 400 on a screen 1920 wide shrinks the width to
        /// 120.
        /// </summary>
        private void frmBFontComparator_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.IsSaveFormRect)
            {
                Rectangle mySaveFormRect;
                if (!Properties.Settings.Default.SaveFormRect.IsEmpty)
                {
                    mySaveFormRect = Properties.Settings.Default.SaveFormRect;
                    if (!mySaveFormRect.IsEmpty)
                    {
                        if (mySaveFormRect.X < 0)
                            mySaveFormRect.X = 0;
                        if (mySaveFormRect.Y < 0)
                            mySaveFormRect.Y = 0;
                        if ((mySaveFormRect.X + mySaveFormRect.Width) > Screen.PrimaryScreen.Bounds.Width)
                        {
                            mySaveFormRect.Width = Screen.PrimaryScreen.Bounds.Width - mySaveFormRect.X;
                        }
                        if ((mySaveFormRect.Y + mySaveFormRect.Height) > Screen.PrimaryScreen.Bounds.Height)
                        {
                            mySaveFormRect.Height = Screen.PrimaryScreen.Bounds.Height - mySaveFormRect.Y;
                        }
                        Bounds = mySaveFormRect;
                    }
                }
            }

            BInfo.Info.AddUBSItems(MainMenuStrip);
        }

        /// <summary>
        /// The order matters: column widths first, then the size (the default size overrides the
        /// saved one when enabled), then the text history, then the fonts, and last the row count
        /// and menu state. Setting the combo to _fontText makes the two equal, so refresh starts
        /// disabled.
        /// </summary>
        private void frmBFontComparator_Shown(object sender, EventArgs e)
        {
            blvMainList.ColumnWidthName = Properties.Settings.Default.ColumnWidthName;
            blvMainList.ColumnWidthNameInFont = Properties.Settings.Default.ColumnWidthNameInFont;

            Application.DoEvents();

            if (Properties.Settings.Default.UseDefaultFontSize)
            {
                _fontHeight = Properties.Settings.Default.DefaultFontSize;
            }
            blvMainList.ListFont = new Font(blvMainList.Font.Name, _fontHeight);

            tcbText.Items.AddRange(ArrayList.Adapter(Properties.Settings.Default.TextList).ToArray());
            tcbText.Text = _fontText;

            // Enumeration order fixes the indices stored in _fontItemsChecked.
            foreach (FontFamily fm in new InstalledFontCollection().Families)
            {
                _fontItems.Add(new FontItem(fm));
            }

            SetListItems();
            SetMenu();
        }

        /// <summary>
        /// Saves _fontText, the last applied text, rather than any unapplied combo text. The
        /// current combo text is added to the history only if it is absent, so no duplicates are
        /// stored.
        /// </summary>
        private void frmBFontComparator_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.ColumnWidthName = blvMainList.ColumnWidthName;
            Properties.Settings.Default.ColumnWidthNameInFont = blvMainList.ColumnWidthNameInFont;
            Properties.Settings.Default.FontHeight = _fontHeight;
            Properties.Settings.Default.FontText = _fontText;
            if (!Properties.Settings.Default.TextList.Contains(tcbText.Text.Trim()))
            {
                Properties.Settings.Default.TextList.Add(tcbText.Text.Trim());
                // Assigned back, so the list is saved even when it was the default one, which
                // Mono would otherwise write as empty.
                Properties.Settings.Default.TextList = Properties.Settings.Default.TextList;
            }
            if (Properties.Settings.Default.IsSaveFormRect)
            {
                Properties.Settings.Default.SaveFormRect = Bounds;
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Picking an entry from the drop-down applies it at once, while typing only updates the
        /// enabled state.
        /// </summary>
        private void tcbText_SelectedIndexChanged(object sender, EventArgs e)
        {
            menRefresh_Click(sender, e);
        }

        private void tcbText_TextUpdate(object sender, EventArgs e)
        {
            SetMenu();
        }

        /// <summary>
        /// Builds three columns: the name in the list's normal font, the name in its own font, and
        /// the sample text in its own font. UseItemStyleForSubItems is false so the per-column
        /// fonts are used. ImageIndex is 1 for checked and 0 for unchecked.
        /// </summary>
        private void blvMainList_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            FontItem fi = null;
            if (_showAll)
            {
                fi = _fontItems[e.ItemIndex];
            }
            else
            {
                fi = _fontItems[_fontItemsChecked[e.ItemIndex]];
            }
            ListViewItem.ListViewSubItem[] subItems = new ListViewItem.ListViewSubItem[3];
            subItems[0] = new ListViewItem.ListViewSubItem();
            subItems[1] = new ListViewItem.ListViewSubItem();
            subItems[2] = new ListViewItem.ListViewSubItem();
            subItems[0].Text = subItems[1].Text = fi.Family.Name;
            subItems[2].Text = _fontText;
            subItems[0].Font = blvMainList.Font;
            subItems[1].Font = subItems[2].Font = fi.GetFont(_fontHeight);
            ListViewItem item = new ListViewItem(subItems, -1);
            item.ImageIndex = fi.IsChecked ? 1 : 0;
            item.UseItemStyleForSubItems = false;
            e.Item = item;
        }

        /// <summary>
        /// Maps the displayed row to its index in _fontItems, toggles the mark and keeps
        /// _fontItemsChecked in step. In the checked-only view with [2, 5], clicking row 1 unchecks
        /// font 5, leaving [2], and the list shrinks to one row.
        /// </summary>
        private void blvMainList_ItemChecked(object sender, BItemCheckedEventArgs e)
        {
            FontItem fi = null;
            int li = e.ItemIndex;
            if (_showAll)
            {
                fi = _fontItems[li];
            }
            else
            {
                li = _fontItemsChecked[e.ItemIndex];
                fi = _fontItems[li];
            }
            if (fi.IsChecked && _fontItemsChecked.Contains(li))
            {
                _fontItemsChecked.Remove(li);
            }
            fi.IsChecked = !fi.IsChecked;
            if (fi.IsChecked && !_fontItemsChecked.Contains(li))
            {
                _fontItemsChecked.Add(li);
                _fontItemsChecked.Sort();
            }
            SetListItems();
            SetMenu();
        }

        /// <summary>
        /// Does nothing when the trimmed text is unchanged, so choosing the same entry again does
        /// not rebuild the list.
        /// </summary>
        private void menRefresh_Click(object sender, EventArgs e)
        {
            if (_fontText != tcbText.Text.Trim())
            {
                _fontText = tcbText.Text.Trim();
                SetListItems();
                SetMenu();
            }
        }

        private void menClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog receives the combo itself. _fontText is not changed here, and SetMenu only
        /// re-checks whether refresh should be enabled.
        /// </summary>
        private void menText_Click(object sender, EventArgs e)
        {
            TextDialog td = new TextDialog(tcbText);
            td.ShowDialog(this);
            td.Dispose();
            SetMenu();
        }

        private void menShowAll_Click(object sender, EventArgs e)
        {
            _showAll = true;
            SetListItems();
            SetMenu();
        }

        private void menShowOnlyChecked_Click(object sender, EventArgs e)
        {
            _showAll = false;
            SetListItems();
            SetMenu();
        }

        /// <summary>
        /// Clears the list first and then adds 0 to n-1 in order, so it ends up sorted and free of
        /// duplicates.
        /// </summary>
        private void menCheckAll_Click(object sender, EventArgs e)
        {
            _fontItemsChecked.Clear();
            for (int i = 0; i < _fontItems.Count; i++)
            {
                _fontItems[i].IsChecked = true;
                _fontItemsChecked.Add(i);
            }
            SetListItems();
            SetMenu();
        }

        /// <summary>
        /// Clears all the indices together with every mark, so the checked-only view becomes empty.
        /// </summary>
        private void menUncheckAll_Click(object sender, EventArgs e)
        {
            _fontItemsChecked.Clear();
            for (int i = 0; i < _fontItems.Count; i++)
            {
                _fontItems[i].IsChecked = false;
            }
            SetListItems();
            SetMenu();
        }

        /// <summary>
        /// Relies on SetMenu having disabled this command at the smallest size. For example, 12
        /// sits at index 4, so the new size is 11.
        /// </summary>
        private void menFontSmaller_Click(object sender, EventArgs e)
        {
            int fontHeightIndex = _fontHeights.IndexOf(_fontHeight);
            _fontHeight = _fontHeights[fontHeightIndex - 1];
            SetNewFontSize();
            SetMenu();
        }

        /// <summary>
        /// Relies on SetMenu having disabled this command at the largest size. For example, 12 goes
        /// to 14.
        /// </summary>
        private void menFontBigger_Click(object sender, EventArgs e)
        {
            int fontHeightIndex = _fontHeights.IndexOf(_fontHeight);
            _fontHeight = _fontHeights[fontHeightIndex + 1];
            SetNewFontSize();
            SetMenu();
        }

        /// <summary>
        /// Passes a copy of the size ladder. Nothing from the dialog is read back here, and the
        /// default size setting takes effect in the next Shown handler.
        /// </summary>
        private void menOptions_Click(object sender, EventArgs e)
        {
            OptionsDialog od = new OptionsDialog(_fontHeights.ToArray());
            od.ShowDialog(this);
            od.Dispose();
        }

        /// <summary>
        /// Opens a .chm help file next to the executable with the same base name, so app.exe gives
        /// app.chm.
        /// </summary>
        private void menHelpIndex_Click(object sender, EventArgs e)
        {
            Help.ShowHelpIndex(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires each toolbar button to the same handler as its menu item, so both take the same
        /// path. It also wires the combo events and the list's RetrieveVirtualItem and ItemChecked
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BFontComparatorWindow));
            this.menMenu = new MenuStrip();
            this.menFile = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.menView = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.menExtra = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.menHelp = new ToolStripMenuItem();
            this.tlsTools = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.tslText = new ToolStripLabel();
            this.tcbText = new ToolStripComboBox();
            this.tstStatus = new StatusStrip();
            this.panMain = new Panel();
            this.tsbRefresh = new ToolStripButton();
            this.tsbShowAll = new ToolStripButton();
            this.tsbShowOnlyChecked = new ToolStripButton();
            this.tsbCheckAll = new ToolStripButton();
            this.tsbUncheckAll = new ToolStripButton();
            this.tsbFontSmaller = new ToolStripButton();
            this.tsbFontBigger = new ToolStripButton();
            this.menRefresh = new ToolStripMenuItem();
            this.menClose = new ToolStripMenuItem();
            this.menShowAll = new ToolStripMenuItem();
            this.menShowOnlyChecked = new ToolStripMenuItem();
            this.menCheckAll = new ToolStripMenuItem();
            this.menUncheckAll = new ToolStripMenuItem();
            this.menFontSmaller = new ToolStripMenuItem();
            this.menFontBigger = new ToolStripMenuItem();
            this.menText = new ToolStripMenuItem();
            this.menOptions = new ToolStripMenuItem();
            this.menHelpIndex = new ToolStripMenuItem();
            this.blvMainList = new ListViewEx();
            this.menMenu.SuspendLayout();
            this.tlsTools.SuspendLayout();
            this.panMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menMenu
            // 
            this.menMenu.Items.AddRange(new ToolStripItem[] {
                this.menFile,
                this.menView,
                this.menExtra,
                this.menHelp});
            this.menMenu.Location = new Point(0, 0);
            this.menMenu.Name = "menMenu";
            this.menMenu.Size = new Size(670, 24);
            this.menMenu.TabIndex = 0;
            // 
            // menFile
            // 
            this.menFile.DropDownItems.AddRange(new ToolStripItem[] {
                this.menRefresh,
                this.toolStripSeparator7,
                this.menClose});
            this.menFile.Name = "menFile";
            this.menFile.Size = new Size(46, 20);
            this.menFile.Text = "&Datei";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(139, 6);
            // 
            // menView
            // 
            this.menView.DropDownItems.AddRange(new ToolStripItem[] {
                this.menShowAll,
                this.menShowOnlyChecked,
                this.toolStripSeparator4,
                this.menCheckAll,
                this.menUncheckAll,
                this.toolStripSeparator5,
                this.menFontSmaller,
                this.menFontBigger});
            this.menView.Name = "menView";
            this.menView.Size = new Size(59, 20);
            this.menView.Text = "&Ansicht";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(172, 6);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(172, 6);
            // 
            // menExtra
            // 
            this.menExtra.DropDownItems.AddRange(new ToolStripItem[] {
                this.menText,
                this.toolStripSeparator8,
                this.menOptions});
            this.menExtra.Name = "menExtra";
            this.menExtra.Size = new Size(49, 20);
            this.menExtra.Text = "&Extras";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(144, 6);
            // 
            // menHelp
            // 
            this.menHelp.DropDownItems.AddRange(new ToolStripItem[] {
                this.menHelpIndex});
            this.menHelp.Name = "menHelp";
            this.menHelp.Size = new Size(24, 20);
            this.menHelp.Text = "&?";
            // 
            // tlsTools
            // 
            this.tlsTools.GripStyle = ToolStripGripStyle.Hidden;
            this.tlsTools.Items.AddRange(new ToolStripItem[] {
                this.tsbRefresh,
                this.toolStripSeparator1,
                this.tsbShowAll,
                this.tsbShowOnlyChecked,
                this.toolStripSeparator2,
                this.tsbCheckAll,
                this.tsbUncheckAll,
                this.toolStripSeparator3,
                this.tsbFontSmaller,
                this.tsbFontBigger,
                this.toolStripSeparator6,
                this.tslText,
                this.tcbText});
            this.tlsTools.Location = new Point(0, 24);
            this.tlsTools.Name = "tlsTools";
            this.tlsTools.Size = new Size(670, 25);
            this.tlsTools.TabIndex = 1;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 25);
            // 
            // tslText
            // 
            this.tslText.Name = "tslText";
            this.tslText.Size = new Size(32, 22);
            this.tslText.Text = "Text:";
            // 
            // tcbText
            // 
            this.tcbText.MaxDropDownItems = 32;
            this.tcbText.Name = "tcbText";
            this.tcbText.Size = new Size(300, 25);
            this.tcbText.SelectedIndexChanged += new EventHandler(this.tcbText_SelectedIndexChanged);
            this.tcbText.TextUpdate += new EventHandler(this.tcbText_TextUpdate);
            // 
            // tstStatus
            // 
            this.tstStatus.Location = new Point(0, 461);
            this.tstStatus.Name = "tstStatus";
            this.tstStatus.Size = new Size(670, 22);
            this.tstStatus.TabIndex = 2;
            // 
            // panMain
            // 
            this.panMain.BorderStyle = BorderStyle.Fixed3D;
            this.panMain.Controls.Add(this.blvMainList);
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Location = new Point(0, 49);
            this.panMain.Name = "panMain";
            this.panMain.Size = new Size(670, 412);
            this.panMain.TabIndex = 4;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new Size(23, 22);
            this.tsbRefresh.Text = "Aktualisieren";
            this.tsbRefresh.Click += new EventHandler(this.menRefresh_Click);
            // 
            // tsbShowAll
            // 
            this.tsbShowAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbShowAll.Image = Properties.Resources.ShowAll;
            this.tsbShowAll.ImageTransparentColor = Color.Magenta;
            this.tsbShowAll.Name = "tsbShowAll";
            this.tsbShowAll.Size = new Size(23, 22);
            this.tsbShowAll.Text = "Zeige Alle";
            this.tsbShowAll.Click += new EventHandler(this.menShowAll_Click);
            // 
            // tsbShowOnlyChecked
            // 
            this.tsbShowOnlyChecked.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbShowOnlyChecked.Image = Properties.Resources.ShowOnlyChecked;
            this.tsbShowOnlyChecked.ImageTransparentColor = Color.Magenta;
            this.tsbShowOnlyChecked.Name = "tsbShowOnlyChecked";
            this.tsbShowOnlyChecked.Size = new Size(23, 22);
            this.tsbShowOnlyChecked.Text = "Zeige nur markierte";
            this.tsbShowOnlyChecked.Click += new EventHandler(this.menShowOnlyChecked_Click);
            // 
            // tsbCheckAll
            // 
            this.tsbCheckAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCheckAll.Image = Properties.Resources.CheckAll;
            this.tsbCheckAll.ImageTransparentColor = Color.Magenta;
            this.tsbCheckAll.Name = "tsbCheckAll";
            this.tsbCheckAll.Size = new Size(23, 22);
            this.tsbCheckAll.Text = "Alle markieren";
            this.tsbCheckAll.Click += new EventHandler(this.menCheckAll_Click);
            // 
            // tsbUncheckAll
            // 
            this.tsbUncheckAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbUncheckAll.Image = Properties.Resources.UncheckAll;
            this.tsbUncheckAll.ImageTransparentColor = Color.Magenta;
            this.tsbUncheckAll.Name = "tsbUncheckAll";
            this.tsbUncheckAll.Size = new Size(23, 22);
            this.tsbUncheckAll.Text = "Alle demarkieren";
            this.tsbUncheckAll.Click += new EventHandler(this.menUncheckAll_Click);
            // 
            // tsbFontSmaller
            // 
            this.tsbFontSmaller.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbFontSmaller.Image = Properties.Resources.FontSmaller;
            this.tsbFontSmaller.ImageTransparentColor = Color.Magenta;
            this.tsbFontSmaller.Name = "tsbFontSmaller";
            this.tsbFontSmaller.Size = new Size(23, 22);
            this.tsbFontSmaller.Text = "Kleinere Schrift";
            this.tsbFontSmaller.Click += new EventHandler(this.menFontSmaller_Click);
            // 
            // tsbFontBigger
            // 
            this.tsbFontBigger.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbFontBigger.Image = Properties.Resources.FontBigger;
            this.tsbFontBigger.ImageTransparentColor = Color.Magenta;
            this.tsbFontBigger.Name = "tsbFontBigger";
            this.tsbFontBigger.Size = new Size(23, 22);
            this.tsbFontBigger.Text = "Größere Schrift";
            this.tsbFontBigger.Click += new EventHandler(this.menFontBigger_Click);
            // 
            // menRefresh
            // 
            this.menRefresh.Image = Properties.Resources.Refresh;
            this.menRefresh.Name = "menRefresh";
            this.menRefresh.Size = new Size(142, 22);
            this.menRefresh.Text = "&Aktualisieren";
            this.menRefresh.Click += new EventHandler(this.menRefresh_Click);
            // 
            // menClose
            // 
            this.menClose.Image = Properties.Resources.Close;
            this.menClose.Name = "menClose";
            this.menClose.Size = new Size(142, 22);
            this.menClose.Text = "Be&enden";
            this.menClose.Click += new EventHandler(this.menClose_Click);
            // 
            // menShowAll
            // 
            this.menShowAll.Image = Properties.Resources.ShowAll;
            this.menShowAll.Name = "menShowAll";
            this.menShowAll.Size = new Size(175, 22);
            this.menShowAll.Text = "&Zeige alle";
            this.menShowAll.Click += new EventHandler(this.menShowAll_Click);
            // 
            // menShowOnlyChecked
            // 
            this.menShowOnlyChecked.Image = Properties.Resources.ShowOnlyChecked;
            this.menShowOnlyChecked.Name = "menShowOnlyChecked";
            this.menShowOnlyChecked.Size = new Size(175, 22);
            this.menShowOnlyChecked.Text = "Zeige &nur gewählte";
            this.menShowOnlyChecked.Click += new EventHandler(this.menShowOnlyChecked_Click);
            // 
            // menCheckAll
            // 
            this.menCheckAll.Image = Properties.Resources.CheckAll;
            this.menCheckAll.Name = "menCheckAll";
            this.menCheckAll.Size = new Size(175, 22);
            this.menCheckAll.Text = "Alle &wählen";
            this.menCheckAll.Click += new EventHandler(this.menCheckAll_Click);
            // 
            // menUncheckAll
            // 
            this.menUncheckAll.Image = Properties.Resources.UncheckAll;
            this.menUncheckAll.Name = "menUncheckAll";
            this.menUncheckAll.Size = new Size(175, 22);
            this.menUncheckAll.Text = "Alle &abwählen";
            this.menUncheckAll.Click += new EventHandler(this.menUncheckAll_Click);
            // 
            // menFontSmaller
            // 
            this.menFontSmaller.Image = Properties.Resources.FontSmaller;
            this.menFontSmaller.Name = "menFontSmaller";
            this.menFontSmaller.Size = new Size(175, 22);
            this.menFontSmaller.Text = "&Kleinere Schrift";
            this.menFontSmaller.Click += new EventHandler(this.menFontSmaller_Click);
            // 
            // menFontBigger
            // 
            this.menFontBigger.Image = Properties.Resources.FontBigger;
            this.menFontBigger.Name = "menFontBigger";
            this.menFontBigger.Size = new Size(175, 22);
            this.menFontBigger.Text = "&Größere Schrift";
            this.menFontBigger.Click += new EventHandler(this.menFontBigger_Click);
            // 
            // menText
            // 
            this.menText.Image = Properties.Resources.PropertiesHS;
            this.menText.Name = "menText";
            this.menText.Size = new Size(147, 22);
            this.menText.Text = "&Vergleichstext";
            this.menText.Click += new EventHandler(this.menText_Click);
            // 
            // menOptions
            // 
            this.menOptions.Image = Properties.Resources.Options;
            this.menOptions.Name = "menOptions";
            this.menOptions.Size = new Size(147, 22);
            this.menOptions.Text = "&Optionen";
            this.menOptions.Click += new EventHandler(this.menOptions_Click);
            // 
            // menHelpIndex
            // 
            this.menHelpIndex.Image = Properties.Resources.Help;
            this.menHelpIndex.Name = "menHelpIndex";
            this.menHelpIndex.Size = new Size(127, 22);
            this.menHelpIndex.Text = "&Hilfeindex";
            this.menHelpIndex.Click += new EventHandler(this.menHelpIndex_Click);
            // 
            // blvMainList
            // 
            this.blvMainList.BorderStyle = BorderStyle.Fixed3D;
            this.blvMainList.ColumnWidthName = 60;
            this.blvMainList.ColumnWidthNameInFont = 60;
            this.blvMainList.Dock = DockStyle.Fill;
            this.blvMainList.ListFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.blvMainList.Location = new Point(0, 0);
            this.blvMainList.Name = "blvMainList";
            this.blvMainList.Size = new Size(666, 408);
            this.blvMainList.TabIndex = 0;
            this.blvMainList.VirtualListSize = 0;
            this.blvMainList.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.blvMainList_RetrieveVirtualItem);
            this.blvMainList.ItemChecked += new ListViewEx.BItemCheckedEventHandler(this.blvMainList_ItemChecked);
            // 
            // BFontComparatorWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(670, 483);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.tstStatus);
            this.Controls.Add(this.tlsTools);
            this.Controls.Add(this.menMenu);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menMenu;
            this.Name = "frmBFontComparator";
            this.StartPosition = FormStartPosition.WindowsDefaultBounds;
            this.Text = "BFontComparator";
            this.Load += new EventHandler(this.frmBFontComparator_Load);
            this.Shown += new EventHandler(this.frmBFontComparator_Shown);
            this.FormClosing += new FormClosingEventHandler(this.frmBFontComparator_FormClosing);
            this.menMenu.ResumeLayout(false);
            this.menMenu.PerformLayout();
            this.tlsTools.ResumeLayout(false);
            this.tlsTools.PerformLayout();
            this.panMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
