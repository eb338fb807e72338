/*
 * Checks the rules that the jobs rest on: menu items and toolbar buttons enabled in step, the
 * checked list kept sorted and unique with filtered rows mapped back to families, the style a
 * FontItem picks, and saved window bounds clipped to the screen. Some tests build BListView,
 * FontItem or TextDialog directly, without the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BFontComparator.Properties;
using Xunit;

namespace BFontComparator.Tests {
  /// <summary>The rules that the jobs rest on.</summary>
  public class RuleTests {
    /// <summary>
    /// Same order as the list rows.
    /// </summary>
    static readonly FontFamily[] Families = WindowDriver.Families;

    /// <summary>
    /// Each pair is a menu item and its toolbar twin; the pair's index is the index in the array
    /// that States returns.
    /// </summary>
    static readonly string[][] Twins = {
      new[] { "menRefresh", "tsbRefresh" }, new[] { "menShowAll", "tsbShowAll" },
      new[] { "menShowOnlyChecked", "tsbShowOnlyChecked" }, new[] { "menCheckAll", "tsbCheckAll" },
      new[] { "menUncheckAll", "tsbUncheckAll" }, new[] { "menFontSmaller", "tsbFontSmaller" },
      new[] { "menFontBigger", "tsbFontBigger" } };

    /// <summary>The enabled states of the menu items, after checking that each toolbar twin agrees.</summary>
    static bool[] States(WindowDriver d) {
      bool[] states = new bool[Twins.Length];
      for (int i = 0; i < Twins.Length; i++) {
        states[i] = d.Item(Twins[i][0]).Enabled;
        // The toolbar twin must always match its menu item.
        Assert.Equal(states[i], d.Item(Twins[i][1]).Enabled);
      }
      return states;
    }

    [Fact]
    public void SetMenuEnablesWhatWouldChangeSomething() {
      using (WindowDriver d = new WindowDriver()) {
        // Refresh, ShowAll, ShowOnlyChecked, CheckAll, UncheckAll, Smaller, Bigger
        Assert.Equal(new[] { false, false, true, true, false, true, true }, States(d));
        d.Type("  " + Settings.Default.FontText + " ");
        Assert.False(States(d)[0]);
        d.Type(Settings.Default.FontText + "!");
        Assert.True(States(d)[0]);
        d.Click("menShowOnlyChecked");
        d.Click("menCheckAll");
        // In the filtered view with everything checked, ShowAll and UncheckAll are enabled and
        // their opposites disabled.
        Assert.Equal(new[] { true, true, false, false, true, true, true }, States(d));
      }
    }

    [Fact]
    public void CheckHandlerKeepsTheCheckedListSortedUniqueAndMapsViewRows() {
      using (WindowDriver d = new WindowDriver()) {
        // Rows 5 and 2 are already checked before CheckAll, and row 2 is then unchecked and
        // checked again; CheckAll staying disabled means the checked count still equals the family
        // count, with no duplicate or lost entry.
        d.ClickRow(5);
        d.ClickRow(2);
        d.Click("menCheckAll");
        d.ClickRow(2);
        d.ClickRow(2);
        Assert.False(d.Item("menCheckAll").Enabled);
        d.Click("menUncheckAll");

        d.ClickRow(5);
        d.ClickRow(2);
        d.ClickRow(4);
        d.Click("menShowOnlyChecked");
        // Checked as 5, 2, 4 but listed sorted as 2, 4, 5.
        Assert.Equal(new[] { Families[2].Name, Families[4].Name, Families[5].Name },
          new[] { d.List.Items[0].Text, d.List.Items[1].Text, d.List.Items[2].Text });
        // View row 1 is Families[4], so that font is unchecked, not Families[1].
        d.ClickRow(1);
        Assert.Equal(new[] { Families[2].Name, Families[5].Name },
          new[] { d.List.Items[0].Text, d.List.Items[1].Text });
        d.Click("menShowAll");
        Assert.Equal(0, d.List.Items[4].ImageIndex);
        Assert.Equal(1, d.List.Items[5].ImageIndex);
      }
    }

    [Fact]
    public void FontItemTakesTheFirstAvailableStyle() {
      // Checked for every installed family: the chosen style must exist, and Regular wins whenever
      // it exists.
      foreach (FontFamily family in Families) {
        FontStyle style = new FontItem(family).Style;
        Assert.True(family.IsStyleAvailable(style));
        if (family.IsStyleAvailable(FontStyle.Regular))
          Assert.Equal(FontStyle.Regular, style);
      }
    }

    /// <summary>
    /// Resets the settings, stores the two bounds settings, and returns the bounds of a window
    /// opened with them.
    /// </summary>
    static Rectangle OpenedBounds(bool isSaveFormRect, Rectangle saved) {
      WindowDriver.ResetSettings();
      Settings.Default.IsSaveFormRect = isSaveFormRect;
      Settings.Default.SaveFormRect = saved;
      using (WindowDriver d = new WindowDriver(keepSettings: true))
        return d.Window.Bounds;
    }

    [Fact]
    public void LoadClipsTheSavedBoundsToTheScreen() {
      // Examples: (-40, 30, w+500, h+500) opens as (0, 30, w, h-30), and (w-300, -5, 400, 300)
      // opens as (w-300, 0, 300, 300), where w and h are the primary screen's width and height.
      Rectangle screen = Screen.PrimaryScreen.Bounds;
      Rectangle inside = new Rectangle(10, 20, 400, 300);
      Assert.Equal(inside, OpenedBounds(true, inside));
      Assert.Equal(new Rectangle(0, 30, screen.Width, screen.Height - 30),
        OpenedBounds(true, new Rectangle(-40, 30, screen.Width + 500, screen.Height + 500)));
      Assert.Equal(new Rectangle(screen.Width - 300, 0, 300, 300),
        OpenedBounds(true, new Rectangle(screen.Width - 300, -5, 400, 300)));
      // With IsSaveFormRect off, the saved bounds are not used.
      Assert.NotEqual(inside, OpenedBounds(false, inside));
    }

    [Fact]
    public void BListViewSizesItsLastColumnSplitsLinesAndPrintsItsRows() {
      using (BListView list = new BListView()) {
        list.Size = new Size(500, 200);
        list.Columns.Add("a", 120);
        list.Columns.Add("b", 180);
        list.Columns.Add("c", 10);
        list.AutoSizeLastColumn = true;
        // The first two columns take 120+180 = 300, so the last column fills the remaining client
        // width.
        Assert.Equal(list.ClientSize.Width - 300, list.Columns[2].Width);

        int computed = 0;
        // The event reports the computed width and the last column's index, and it lets a handler
        // replace that width, here with 77.
        list.ResizeLastColumn += (sender, e) => {
          Assert.Equal(2, e.ColumnIndex);
          computed = e.NewWidth;
          e.NewWidth = 77;
        };
        list.Size = new Size(600, 200);
        Assert.Equal(list.ClientSize.Width - 300, computed);
        Assert.Equal(77, list.Columns[2].Width);

        // Each line is split on '|' into subitems; Lines joins them back, and ToString joins the
        // rows with tabs, using a row's Tag instead of its line when the Tag is set.
        list.Lines = new[] { "a|b|c", "d" };
        Assert.Equal(new[] { "a", "b", "c" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });
        Assert.Equal(new[] { "a|b|c", "d" }, list.Lines);
        Assert.Equal("a|b|c\td", list.ToString());
        list.Items[0].Tag = "Tag";
        Assert.Equal("Tag\td", list.ToString());
        // Null clears the items.
        list.Lines = null;
        Assert.Empty(list.Items);
      }
    }

    [Fact]
    public void ListViewExCopiesHeaderWidthsAndChecksOnlyOnALeftClickInTheImage() {
      using (WindowDriver d = new WindowDriver()) {
        // ListViewEx holds a header BListView above the ListView; the list is 24 pixels shorter
        // than the client area.
        BListView header = WindowDriver.Inner<BListView>(d.ListEx);
        Assert.Equal(new Size(d.ListEx.ClientSize.Width, d.ListEx.ClientSize.Height - 24), d.List.Size);
        d.ListEx.ColumnWidthName = 150;
        header.Columns[1].Width = 90;
        // Widths set on the header are copied to the list's columns.
        Assert.Equal(new[] { 150, 90 }, new[] { d.List.Columns[0].Width, d.List.Columns[1].Width });
        // The header's last column gets the rest of the width: client width minus 150+90 and minus
        // the vertical scroll bar.
        Assert.Equal(header.ClientSize.Width - 240 - SystemInformation.VerticalScrollBarWidth,
          header.Columns[2].Width);

        // A left click at x 20 and a right click at x 5 leave the row unchecked; only the left
        // click at 15, inside the image, checks it.
        d.ClickRow(0, 20);
        d.ClickRow(0, 5, MouseButtons.Right);
        Assert.Equal(0, d.List.Items[0].ImageIndex);
        d.ClickRow(0, 15);
        Assert.Equal(1, d.List.Items[0].ImageIndex);
      }
    }

    [Fact]
    public void TextDialogOffersOkOnlyForAText() {
      ToolStripComboBox combo = new ToolStripComboBox();
      combo.Text = "  ";
      // The dialog starts from the combo's text, here only spaces, so OK begins disabled, and any
      // whitespace-only text, tabs included, disables it again.
      using (TextDialog dialog = new TextDialog(combo)) {
        Control ok = (Control)dialog.AcceptButton;
        Assert.False(ok.Enabled);
        dialog.txtText.Text = "x";
        Assert.True(ok.Enabled);
        dialog.txtText.Text = " \t ";
        Assert.False(ok.Enabled);
      }
    }
  }
}
