// Stand-in for the maker's Toolbox library, which is not part of this project: its BButton is
// used by the dialogs' OK and Cancel buttons, and every member they set is Button's own.
using System.Windows.Forms;

namespace Toolbox {
  public class BButton : Button {
  }
}
