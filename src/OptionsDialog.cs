/*
 * Edits three stored settings: whether to save the main window's position and size, whether to
 * start with a default font size, and which size that is. Load copies the settings into the
 * controls. The OK button is enabled only while a control differs from its stored value. OK then
 * writes back only the values that changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using BFontComparator.Properties;

namespace BFontComparator {
  public partial class OptionsDialog : Form {
    public OptionsDialog(int[] fontHeights) {
      InitializeComponent();

      // ArrayList boxes the ints into an object array for AddRange, so the items stay int, which
      // the cast in btnOK_Click relies on.
      cmbUseDefaultSize.Items.AddRange(
        new ArrayList(fontHeights).ToArray());
    }

    private void frmOptions_Load(object sender, EventArgs e) {
      ckbSaveFormRect.Checked = Settings.Default.IsSaveFormRect;

      ckbUseDefaultSize.Checked = Settings.Default.UseDefaultFontSize;
      // CheckedChanged does not fire when the stored value is the box's own, so the combo box is
      // set here as well.
      cmbUseDefaultSize.Enabled = ckbUseDefaultSize.Checked;
      cmbUseDefaultSize.Text = Settings.Default.DefaultFontSize.ToString();
    }

    private void ckbUseDefaultSize_CheckedChanged(object sender, EventArgs e) {
      cmbUseDefaultSize.Enabled = ckbUseDefaultSize.Checked;
      Items_Changed(sender, e);
    }

    private void Items_Changed(object sender, EventArgs e) {
      // The size is compared as text, so the list entry "12" matches a stored 12.
      btnOK.Enabled =
          ckbSaveFormRect.Checked!= Settings.Default.IsSaveFormRect
        || ckbUseDefaultSize.Checked != Settings.Default.UseDefaultFontSize
        || cmbUseDefaultSize.Text != Settings.Default.DefaultFontSize.ToString();
    }

    private void btnOK_Click(object sender, EventArgs e) {

      if (ckbSaveFormRect.Checked != Settings.Default.IsSaveFormRect)
        Settings.Default.IsSaveFormRect = ckbSaveFormRect.Checked;

      if (ckbUseDefaultSize.Checked != Settings.Default.UseDefaultFontSize)
        Settings.Default.UseDefaultFontSize = ckbUseDefaultSize.Checked;

      if (cmbUseDefaultSize.Text != Settings.Default.DefaultFontSize.ToString())
        Settings.Default.DefaultFontSize = (int)cmbUseDefaultSize.SelectedItem;
    }
  }
}
