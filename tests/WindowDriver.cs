using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BFontComparator;
using BFontComparator.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BFontComparator.Tests {
  /// <summary>
  /// Opens the main window as Program does and drives it through its menus, toolbar and list.
  /// </summary>
  class WindowDriver : IDisposable {
    public static readonly FontFamily[] Families = new InstalledFontCollection().Families;
    public readonly BFontComparatorWindow Window;
    static readonly List<Exception> Errors = new List<Exception>();

    static WindowDriver() {
      Application.ThreadException += (sender, e) => Errors.Add(e.Exception);
    }

    /// <summary>Handles the waiting messages; an exception thrown meanwhile fails the test.</summary>
    public static void Pump() {
      Application.DoEvents();
      if (Errors.Count > 0) {
        Exception first = Errors[0];
        Errors.Clear();
        throw new InvalidOperationException("Thrown while handling messages", first);
      }
    }

    /// <summary>Shows a new window; the settings are reset first unless keepSettings is set.</summary>
    public WindowDriver(bool keepSettings = false) {
      if (!keepSettings)
        ResetSettings();
      Window = new BFontComparatorWindow();
      Window.Show();
      Pump();
    }

    /// <summary>
    /// Deletes the settings that Mono stored for this test host, as before a first start, and
    /// reloads them.
    /// </summary>
    public static void ResetSettings() {
      string root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      string host = typeof(WindowDriver).Assembly.GetName().Name + "_*";
      foreach (string company in Directory.GetDirectories(root))
        foreach (string dir in Directory.GetDirectories(company, host))
          File.Delete(Path.Combine(dir, "user.config"));
      Settings.Default.Reload();
    }

    /// <summary>The menu item or toolbar button of that name.</summary>
    public ToolStripItem Item(string name) {
      return Find(((ToolStrip)Window.Controls["menMenu"]).Items, name)
        ?? Find(((ToolStrip)Window.Controls["tlsTools"]).Items, name);
    }

    static ToolStripItem Find(ToolStripItemCollection items, string name) {
      foreach (ToolStripItem item in items) {
        ToolStripItem found = item.Name == name ? item
          : item is ToolStripMenuItem ? Find(((ToolStripMenuItem)item).DropDownItems, name) : null;
        if (found != null)
          return found;
      }
      return null;
    }

    public void Click(string name) {
      Item(name).PerformClick();
      Pump();
    }

    public ToolStripComboBox Combo { get { return (ToolStripComboBox)Item("tcbText"); } }

    public ListViewEx ListEx { get { return (ListViewEx)Window.Controls.Find("blvMainList", true)[0]; } }

    /// <summary>The virtual list below the header.</summary>
    public ListView List { get { return Inner<ListView>(ListEx); } }

    public static T Inner<T>(Control parent) where T : Control {
      foreach (Control c in parent.Controls)
        if (c.GetType() == typeof(T))
          return (T)c;
      return null;
    }

    /// <summary>Clicks row at x pixels from its left edge, as the mouse does.</summary>
    public void ClickRow(int row, int x = 5, MouseButtons button = MouseButtons.Left) {
      ListViewItem item = List.Items[row];
      // The mouse button going down selects the row before the click is raised.
      item.Selected = true;
      Raise(List, "OnMouseClick", new MouseEventArgs(button, 1, item.Bounds.Left + x, item.Bounds.Top + 2, 0));
      Pump();
    }

    /// <summary>Types text into the toolbar's combo box, as the user does.</summary>
    public void Type(string text) {
      Combo.Text = text;
      Raise(Combo.ComboBox, "OnTextUpdate", EventArgs.Empty);
    }

    public static void Raise(object target, string method, EventArgs e) {
      target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null,
        new[] { e.GetType() }, null).Invoke(target, new object[] { e });
    }

    /// <summary>Runs handle on the next form of type T, other than the main window, once it is open.</summary>
    public static void WhenOpen<T>(Action<T> handle) where T : Form {
      EventHandler idle = null;
      idle = delegate {
        foreach (Form f in Application.OpenForms) {
          if (f is T && f.Visible && !(f is BFontComparatorWindow)) {
            Application.Idle -= idle;
            handle((T)f);
            return;
          }
        }
      };
      Application.Idle += idle;
    }

    public void Dispose() {
      Window.Dispose();
    }
  }
}
