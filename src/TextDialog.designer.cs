using System.Windows.Forms;

using BFontComparator.Properties;

namespace BFontComparator {
  public partial class TextDialog {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
      this.grbText = new System.Windows.Forms.GroupBox();
      this.txtText = new System.Windows.Forms.TextBox();
      this.btnCancel = new global::Toolbox.BButton();
      this.btnOK = new global::Toolbox.BButton();
      this.hlpText = new System.Windows.Forms.HelpProvider();
      this.grbText.SuspendLayout();
      this.SuspendLayout();
      // 
      // grbText
      // 
      this.grbText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grbText.Controls.Add(this.txtText);
      this.grbText.Location = new System.Drawing.Point(12, 9);
      this.grbText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
      this.grbText.Name = "grbText";
      this.grbText.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
      this.grbText.Size = new System.Drawing.Size(423, 51);
      this.grbText.TabIndex = 0;
      this.grbText.TabStop = false;      
      // 
      // txtText
      // 
      this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.hlpText.SetHelpString(this.txtText, "Geben Sie in diesem Feld einen beliebigen Text ein.");
      this.txtText.Location = new System.Drawing.Point(12, 19);
      this.txtText.Name = "txtText";
      this.hlpText.SetShowHelp(this.txtText, true);
      this.txtText.Size = new System.Drawing.Size(399, 20);
      this.txtText.TabIndex = 0;
      this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
      // 
      // btnCancel
      //       
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.hlpText.SetHelpString(this.btnCancel, "Wählen Sie diesen Schalte um den Dialog zu schließen, ohne die Änderungen zu über" +
              "nehmen.");
      this.btnCancel.Image = global::BFontComparator.Properties.Resources.Cancel;
      this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnCancel.Location = new System.Drawing.Point(340, 66);
      this.btnCancel.Name = "btnCancel";
      this.hlpText.SetShowHelp(this.btnCancel, true);
      this.btnCancel.Size = new System.Drawing.Size(95, 24);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "   Beenden   ";
      this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;      
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK      
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Enabled = false;
      this.hlpText.SetHelpString(this.btnOK, "Wählen Sie diesen Schalte um die Änderungen zu übernehmen und den Dialog zu schli" +
              "eßen.");
      this.btnOK.Image = global::BFontComparator.Properties.Resources.OK;
      this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOK.Location = new System.Drawing.Point(239, 66);
      this.btnOK.Name = "btnOK";
      this.hlpText.SetShowHelp(this.btnOK, true);
      this.btnOK.Size = new System.Drawing.Size(95, 24);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "        OK        ";
      this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;      
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      //       
      // TextDialog      
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(447, 102);
      this.Controls.Add(this.grbText);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmText";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Text";      
      this.grbText.ResumeLayout(false);
      this.grbText.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox grbText;    
    private Toolbox.BButton btnCancel;
    private Toolbox.BButton btnOK;
    internal System.Windows.Forms.TextBox txtText;
    private System.Windows.Forms.HelpProvider hlpText;
  }
}
