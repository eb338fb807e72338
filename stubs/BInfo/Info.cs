// Stand-in for the maker's BInfo library, which is not part of this project: it adds the maker's
// items to a program's main menu, here a separator and an "&Info" item that shows the program's
// name and version.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BInfo {
  public static class Info {
    /// <summary>
    /// Adds a separator and an "&amp;Info" item to the last menu of menuStrip. The item shows the
    /// name and version of the assembly of the form that holds the menu.
    /// </summary>
    public static void AddUBSItems(MenuStrip menuStrip) {
      ToolStripMenuItem lastMenu = (ToolStripMenuItem)menuStrip.Items[menuStrip.Items.Count - 1];
      Form form = menuStrip.FindForm();
      AssemblyName program = form.GetType().Assembly.GetName();
      ToolStripMenuItem info = new ToolStripMenuItem("&Info");
      info.Click += delegate(object sender, EventArgs e) {
        MessageBox.Show(form, program.Name + "\nVersion " + program.Version, "Info");
      };
      lastMenu.DropDownItems.Add(new ToolStripSeparator());
      lastMenu.DropDownItems.Add(info);
    }
  }
}
