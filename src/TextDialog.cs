using System;
using System.Windows.Forms;

using BFontComparator.Properties;

namespace BFontComparator {
  public partial class TextDialog : Form {
    public TextDialog() {
      InitializeComponent();
    }

    private void txtText_TextChanged(object sender, EventArgs e) {
      // Whitespace-only text counts as empty, so OK stays disabled for it.
      btnOK.Enabled = txtText.Text.Trim() != string.Empty;
    }
  }
}
