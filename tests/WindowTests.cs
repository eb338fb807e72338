using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using BFontComparator;
using BFontComparator.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BFontComparator.Tests {
  public class WindowTests {
    /// <summary>
    /// Creates the main window as Program does and shows it, so Load and Shown run.
    /// </summary>
    static BFontComparatorWindow OpenWindow() {
      BFontComparatorWindow window = new BFontComparatorWindow();
      window.Show();
      Application.DoEvents();
      return window;
    }

    static T Find<T>(Control parent) where T : Control {
      foreach (Control c in parent.Controls) {
        if (c.GetType() == typeof(T))
          return (T)c;
        T found = Find<T>(c);
        if (found != null)
          return found;
      }
      return null;
    }

    [Fact]
    public void ListsEveryInstalledFamily() {
      Settings.Default.Reset();
      FontFamily[] families = new InstalledFontCollection().Families;
      BFontComparatorWindow window = OpenWindow();
      try {
        ListView list = Find<ListView>(window);
        Assert.NotEmpty(families);
        Assert.Equal(families.Length, list.VirtualListSize);
        for (int i = 0; i < families.Length; i++) {
          ListViewItem item = list.Items[i];
          Assert.Equal(families[i].Name, item.SubItems[0].Text);
          Assert.Equal(families[i].Name, item.SubItems[1].Text);
          Assert.Equal(families[i].Name, item.SubItems[1].Font.FontFamily.Name);
          Assert.Equal(Settings.Default.FontText, item.SubItems[2].Text);
        }
      }
      finally {
        window.Dispose();
      }
    }
  }
}
