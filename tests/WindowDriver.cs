using System;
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
    public readonly BFontComparatorWindow Window;

    /// <summary>Shows a new window; the settings are reset first unless keepSettings is set.</summary>
    public WindowDriver(bool keepSettings = false) {
      if (!keepSettings)
        Settings.Default.Reset();
      Window = new BFontComparatorWindow();
      Window.Show();
      Application.DoEvents();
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
      Application.DoEvents();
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
      Raise(List, "OnMouseClick", new MouseEventArgs(button, 1, item.Bounds.Left + x, item.Bounds.Top + 2, 0));
      Application.DoEvents();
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
