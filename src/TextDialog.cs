using System;
using System.Windows.Forms;

using BFontComparator.Properties;

namespace BFontComparator {
  public partial class TextDialog : Form {
    private ToolStripComboBox _combo;

    public TextDialog() {
      InitializeComponent();
    }

    /// <summary>
    /// Opens with the combo box's current text; OK puts the trimmed text back into it.
    /// </summary>
    public TextDialog(ToolStripComboBox combo) : this() {
      _combo = combo;
      txtText.Text = combo.Text;
    }

    private void btnOK_Click(object sender, EventArgs e) {
      _combo.Text = txtText.Text.Trim();
    }

    private void txtText_TextChanged(object sender, EventArgs e) {
      // Whitespace-only text counts as empty, so OK stays disabled for it.
      btnOK.Enabled = txtText.Text.Trim() != string.Empty;
    }
  }
}
