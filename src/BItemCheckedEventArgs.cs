/*
 * Carries the index of the list row whose check area was clicked to ItemChecked handlers.
 */
using System;
using System.Windows.Forms;

namespace BFontComparator {
  public class BItemCheckedEventArgs : EventArgs {
    public int ItemIndex { get { return _itemIndex; } }
    private int _itemIndex = -1;

    public BItemCheckedEventArgs(int index) {
      _itemIndex = index;
    }
  }
}
