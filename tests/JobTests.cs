/*
 * Each test opens the main window through WindowDriver, does one user job by clicking, typing or
 * answering a dialog, and then checks the list rows, the enabled menu items or Settings.Default. A
 * new WindowDriver resets the stored settings unless keepSettings is passed. Tests about
 * persistence therefore open a second driver with keepSettings to see what the first window
 * stored. Dialogs are answered by WhenOpen handlers registered before the click that opens them,
 * because the modal dialog blocks that click until it closes and the handler runs on Idle inside
 * the dialog's own message loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BFontComparator.Properties;
using Xunit;

namespace BFontComparator.Tests {
  /// <summary>One test a job, through the main window as the program builds it.</summary>
  public class JobTests {
    /// <summary>
    /// Rows are indexed by this array, so the tests expect the list to show the installed families
    /// in this order.
    /// </summary>
    static readonly FontFamily[] Families = WindowDriver.Families;

    [Fact]
    public void StartListsEveryInstalledFamily() {
      using (WindowDriver d = new WindowDriver()) {
        Assert.NotEmpty(Families);
        // The list is virtual, so its row count is VirtualListSize and must equal the family
        // count.
        Assert.Equal(Families.Length, d.List.VirtualListSize);
        for (int i = 0; i < Families.Length; i++) {
          ListViewItem item = d.List.Items[i];
          Assert.Equal(Families[i].Name, item.SubItems[0].Text);
          // Column 0 uses the control's own font, while columns 1 and 2 use the row's family; 12
          // is the size a window gets after its settings are reset.
          Assert.Equal(d.ListEx.Font, item.SubItems[0].Font);
          Assert.Equal(Families[i].Name, item.SubItems[1].Text);
          Assert.Equal(Families[i].Name, item.SubItems[1].Font.FontFamily.Name);
          Assert.Equal(12, item.SubItems[1].Font.Size);
          Assert.Equal(Settings.Default.FontText, item.SubItems[2].Text);
          Assert.Equal(Families[i].Name, item.SubItems[2].Font.FontFamily.Name);
        }
        // Expects the same Font instance on two reads, so a row's font is kept rather than built
        // anew each time the virtual row is requested.
        Assert.Same(d.List.Items[0].SubItems[1].Font, d.List.Items[0].SubItems[1].Font);
      }
    }

    [Fact]
    public void RefreshShowsTheTypedTextAndAStoredTextAtOnce() {
      using (WindowDriver d = new WindowDriver()) {
        d.Type("  Neuer Text ");
        Assert.True(d.Item("tsbRefresh").Enabled);
        int asked = 0;
        // Subscribing before the click counts the virtual-item requests that the refresh causes.
        d.ListEx.RetrieveVirtualItem += (sender, e) => asked++;
        d.Click("tsbRefresh");
        Assert.True(asked > 0, "the shown rows are drawn again");
        Assert.Equal("Neuer Text", d.List.Items[0].SubItems[2].Text);
        // Once the shown text equals the typed text there is nothing left to refresh, so the menu
        // twin goes disabled too.
        Assert.False(d.Item("menRefresh").Enabled);

        // Choosing a stored text in the combo applies it without a refresh; Pump handles the
        // resulting messages, and the last row is read to show that the change reaches every row,
        // not just the first.
        d.Combo.Items.Add("Gespeichert");
        d.Combo.SelectedIndex = d.Combo.Items.IndexOf("Gespeichert");
        WindowDriver.Pump();
        Assert.Equal("Gespeichert", d.List.Items[Families.Length - 1].SubItems[2].Text);
      }
    }

    [Fact]
    public void TextDialogPutsTheTrimmedTextIntoTheCombo() {
      using (WindowDriver d = new WindowDriver()) {
        string opened = null;
        TextDialog shown = null;
        // Registered before the click because the modal dialog blocks Click until it closes.
        WindowDriver.WhenOpen<TextDialog>(dialog => {
          shown = dialog;
          opened = dialog.txtText.Text;
          dialog.txtText.Text = "  Dialogtext ";
          dialog.AcceptButton.PerformClick();
        });
        d.Click("menText");
        // The dialog opens with the current text, here the reset default.
        Assert.Equal(Settings.Default.FontText, opened);
        Assert.True(shown.IsDisposed);
        Assert.Equal("Dialogtext", d.Combo.Text);
        // The new combo text differs from the shown text, so Refresh becomes enabled.
        Assert.True(d.Item("menRefresh").Enabled);

        // Cancel must leave the combo at the text accepted before.
        WindowDriver.WhenOpen<TextDialog>(dialog => {
          dialog.txtText.Text = "Verworfen";
          dialog.CancelButton.PerformClick();
        });
        d.Click("menText");
        Assert.Equal("Dialogtext", d.Combo.Text);
      }
    }

    [Fact]
    public void ChecksOneFontAllAndNone() {
      using (WindowDriver d = new WindowDriver()) {
        // ClickRow's default x of 5 lands in the row's image, where a left click toggles the
        // check; ImageIndex 1 means checked and 0 unchecked.
        d.ClickRow(1);
        Assert.Equal(1, d.List.Items[1].ImageIndex);
        Assert.Equal(0, d.List.Items[0].ImageIndex);
        d.ClickRow(1);
        Assert.Equal(0, d.List.Items[1].ImageIndex);

        d.Click("menCheckAll");
        for (int i = 0; i < Families.Length; i++)
          Assert.Equal(1, d.List.Items[i].ImageIndex);
        // With every font checked, CheckAll has nothing to do and is disabled.
        Assert.False(d.Item("tsbCheckAll").Enabled);

        d.Click("tsbUncheckAll");
        for (int i = 0; i < Families.Length; i++)
          Assert.Equal(0, d.List.Items[i].ImageIndex);
        Assert.False(d.Item("menUncheckAll").Enabled);
      }
    }

    [Fact]
    public void CheckedOnlyViewListsTheCheckedFontsInOrder() {
      using (WindowDriver d = new WindowDriver()) {
        // Checked in the order 3 then 1, but the filtered view is expected in family order: 1, 3.
        d.ClickRow(3);
        d.ClickRow(1);
        d.Click("tsbShowOnlyChecked");
        Assert.Equal(2, d.List.VirtualListSize);
        Assert.Equal(Families[1].Name, d.List.Items[0].Text);
        Assert.Equal(Families[3].Name, d.List.Items[1].Text);

        // View row 0 is Families[1] here, so this unchecks it and it leaves the filtered view.
        d.ClickRow(0);
        Assert.Equal(1, d.List.VirtualListSize);
        Assert.Equal(Families[3].Name, d.List.Items[0].Text);

        // Returning to the full list keeps the check states made in the filtered view.
        d.Click("menShowAll");
        Assert.Equal(Families.Length, d.List.VirtualListSize);
        Assert.Equal(0, d.List.Items[1].ImageIndex);
        Assert.Equal(1, d.List.Items[3].ImageIndex);
      }
    }

    [Fact]
    public void SizeStepsRunFrom8To72AndStopAtTheEnds() {
      using (WindowDriver d = new WindowDriver()) {
        // Steps down to the smallest size, then records every step up until Bigger goes disabled.
        while (d.Item("tsbFontSmaller").Enabled)
          d.Click("tsbFontSmaller");
        Assert.False(d.Item("menFontSmaller").Enabled);
        Assert.Equal(8, d.ListEx.ListFont.Size);
        List<float> seen = new List<float>();
        while (d.Item("menFontBigger").Enabled) {
          d.Click("menFontBigger");
          seen.Add(d.ListEx.ListFont.Size);
        }
        Assert.False(d.Item("tsbFontBigger").Enabled);
        // From 12 a step bigger gives 14, which the persistence test relies on.
        Assert.Equal(new float[] { 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 }, seen);
        // The list font size reaches the row fonts too.
        Assert.Equal(72, d.List.Items[0].SubItems[1].Font.Size);
      }
    }

    [Fact]
    public void OptionsDialogStoresItsValuesOnOkOnly() {
      using (WindowDriver d = new WindowDriver()) {
        OptionsDialog shown = null;
        WindowDriver.WhenOpen<OptionsDialog>(dialog => {
          shown = dialog;
          Control ok = (Control)dialog.AcceptButton;
          CheckBox useSize = (CheckBox)dialog.Controls.Find("ckbUseDefaultSize", true)[0];
          // OK follows whether the check box differs from its state on opening: off at first, on
          // when ticked, off again when unticked.
          Assert.False(ok.Enabled);
          // The size combo is disabled while the default-size box is unticked.
          Assert.False(dialog.Controls.Find("cmbUseDefaultSize", true)[0].Enabled);
          useSize.Checked = true;
          Assert.True(ok.Enabled);
          useSize.Checked = false;
          Assert.False(ok.Enabled);
          useSize.Checked = true;
          ((ComboBox)dialog.Controls.Find("cmbUseDefaultSize", true)[0]).SelectedItem = 20;
          ((CheckBox)dialog.Controls.Find("ckbSaveFormRect", true)[0]).Checked = true;
          dialog.AcceptButton.PerformClick();
        });
        d.Click("menOptions");
        Assert.True(shown.IsDisposed);
        Assert.True(Settings.Default.UseDefaultFontSize);
        Assert.Equal(20, Settings.Default.DefaultFontSize);
        Assert.True(Settings.Default.IsSaveFormRect);

        // Cancel must not store the unticked save-bounds box.
        WindowDriver.WhenOpen<OptionsDialog>(dialog => {
          ((CheckBox)dialog.Controls.Find("ckbSaveFormRect", true)[0]).Checked = false;
          dialog.CancelButton.PerformClick();
        });
        d.Click("menOptions");
        Assert.True(Settings.Default.IsSaveFormRect);
      }
      // A new window with UseDefaultFontSize set starts at the stored default size, not at 12.
      using (WindowDriver next = new WindowDriver(keepSettings: true))
        Assert.Equal(20, next.ListEx.ListFont.Size);
    }

    [Fact]
    public void ClosingSavesTheSettingsAndANewWindowRestoresThem() {
      // Captured inside the block because the window is disposed when it ends.
      Rectangle bounds;
      using (WindowDriver d = new WindowDriver()) {
        Settings.Default.IsSaveFormRect = true;
        d.Type("Gespeicherter Text");
        // Refresh makes the typed text the shown text, which is what is stored as FontText.
        d.Click("menRefresh");
        d.Click("tsbFontBigger");
        d.ListEx.ColumnWidthName = 150;
        bounds = d.Window.Bounds;
        // Closing the window stores the settings; Reload then reads them back from storage, so the
        // checks see what was written, not values still held in memory.
        d.Click("menClose");
      }
      Settings.Default.Reload();
      Assert.Equal("Gespeicherter Text", Settings.Default.FontText);
      Assert.Equal(14, Settings.Default.FontHeight);
      Assert.Equal(bounds, Settings.Default.SaveFormRect);
      // The stored text list holds exactly the one text.
      Assert.Equal(new[] { "Gespeicherter Text" }, Texts());

      using (WindowDriver next = new WindowDriver(keepSettings: true)) {
        Assert.Equal("Gespeicherter Text", next.Combo.Text);
        Assert.Contains("Gespeicherter Text", next.Combo.Items.Cast<object>());
        Assert.Equal(14, next.ListEx.ListFont.Size);
        Assert.Equal(150, next.ListEx.ColumnWidthName);
        Assert.Equal(bounds, next.Window.Bounds);
        // The second close stores again, and the list must still hold the text once, without a
        // duplicate.
        next.Window.Close();
      }
      Settings.Default.Reload();
      Assert.Equal(new[] { "Gespeicherter Text" }, Texts());
    }

    /// <summary>
    /// Copies the stored text list into an array so it can be compared with Assert.Equal.
    /// </summary>
    static string[] Texts() {
      return Settings.Default.TextList.Cast<string>().ToArray();
    }

    [Fact]
    public void HelpFileLiesBesideTheExecutable() {
      // CodeBase is a URI, so LocalPath turns it into a file path; the help file shares the
      // executable's name with a .chm extension.
      string program = new Uri(typeof(BFontComparatorWindow).Assembly.CodeBase).LocalPath;
      string help = Path.ChangeExtension(program, ".chm");
      byte[] head = new byte[4];
      using (FileStream f = File.OpenRead(help))
        f.Read(head, 0, 4);
      // "ITSF" is the signature at the start of a compiled HTML help file.
      Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(head));
      // Pump rethrows anything raised while handling messages, so opening the help must not throw.
      using (WindowDriver d = new WindowDriver())
        d.Click("menHelpIndex");
    }

    [Fact]
    public void InfoShowsTheProgramsNameAndVersion() {
      using (WindowDriver d = new WindowDriver()) {
        // BInfo.AddUBSItems appends a separator and then the Info item to the last menu, which is
        // expected to be menHelp.
        ToolStripMenuItem help = (ToolStripMenuItem)d.Item("menHelp");
        ToolStripItem info = help.DropDownItems[help.DropDownItems.Count - 1];
        Assert.IsType<ToolStripSeparator>(help.DropDownItems[help.DropDownItems.Count - 2]);
        string shown = null;
        WindowDriver.WhenOpen<Form>(box => {
          // The text is read by reflection from the message box form's non-public field
          // msgbox_text.
          shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
          box.Close();
        });
        info.PerformClick();
        AssemblyName program = typeof(BFontComparatorWindow).Assembly.GetName();
        Assert.Contains(program.Name, shown);
        Assert.Contains(program.Version.ToString(), shown);
      }
    }
  }
}
