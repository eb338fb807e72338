namespace BFontComparator {
  partial class OptionsDialog {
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
      this.cmbUseDefaultSize = new System.Windows.Forms.ComboBox();
      this.ckbUseDefaultSize = new System.Windows.Forms.CheckBox();
      this.ckbSaveFormRect = new System.Windows.Forms.CheckBox();
      this.imlOptions = new System.Windows.Forms.ImageList(this.components);
      this.btnOK = new global::Toolbox.BButton();
      this.btnCancel = new global::Toolbox.BButton();
      this.fbdStandardFolder = new System.Windows.Forms.FolderBrowserDialog();
      this.hlpOptions = new System.Windows.Forms.HelpProvider();
      this.panGeneralMain = new System.Windows.Forms.Panel();
      this.lblGeneral = new System.Windows.Forms.Label();
      this.pictGeneral = new System.Windows.Forms.PictureBox();
      this.panLeftSpace = new System.Windows.Forms.Panel();
      this.lblStart = new System.Windows.Forms.Label();
      this.panMain = new System.Windows.Forms.Panel();
      this.panGeneralMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictGeneral)).BeginInit();
      this.panMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // cmbUseDefaultSize
      // 
      this.cmbUseDefaultSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbUseDefaultSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbUseDefaultSize.FormattingEnabled = true;
      this.hlpOptions.SetHelpString(this.cmbUseDefaultSize, "Wählen Sie in diesem Feld eine Schriftgröße aus.");
      this.cmbUseDefaultSize.Location = new System.Drawing.Point(364, 94);
      this.cmbUseDefaultSize.Name = "cmbUseDefaultSize";
      this.hlpOptions.SetShowHelp(this.cmbUseDefaultSize, true);
      this.cmbUseDefaultSize.Size = new System.Drawing.Size(65, 21);
      this.cmbUseDefaultSize.TabIndex = 3;
      this.cmbUseDefaultSize.SelectedIndexChanged += new System.EventHandler(this.Items_Changed);
      // 
      // ckbUseDefaultSize
      // 
      this.ckbUseDefaultSize.AutoSize = true;
      this.hlpOptions.SetHelpString(this.ckbUseDefaultSize, "Wählen Sie diesen Schalter um immer mit der voreingestellten Schriftgröße zu start" +
              "en.");
      this.ckbUseDefaultSize.Location = new System.Drawing.Point(28, 96);
      this.ckbUseDefaultSize.Name = "ckbUseDefaultSize";
      this.hlpOptions.SetShowHelp(this.ckbUseDefaultSize, true);
      this.ckbUseDefaultSize.Size = new System.Drawing.Size(178, 17);
      this.ckbUseDefaultSize.TabIndex = 2;
      this.ckbUseDefaultSize.Text = "Starte immer mit der &Schriftgröße";
      this.ckbUseDefaultSize.UseVisualStyleBackColor = true;
      this.ckbUseDefaultSize.CheckedChanged += new System.EventHandler(this.ckbUseDefaultSize_CheckedChanged);
      // 
      // ckbSaveFormRect
      // 
      this.ckbSaveFormRect.AutoSize = true;
      this.hlpOptions.SetHelpString(this.ckbSaveFormRect, resources.GetString("ckbSaveFormRect.HelpString"));
      this.ckbSaveFormRect.Location = new System.Drawing.Point(28, 119);
      this.ckbSaveFormRect.Name = "ckbSaveFormRect";
      this.hlpOptions.SetShowHelp(this.ckbSaveFormRect, true);
      this.ckbSaveFormRect.Size = new System.Drawing.Size(314, 17);
      this.ckbSaveFormRect.TabIndex = 1;
      this.ckbSaveFormRect.Text = "&Sichere Position und Größe des Hauptfensters beim beenden";
      this.ckbSaveFormRect.UseVisualStyleBackColor = true;
      this.ckbSaveFormRect.CheckedChanged += new System.EventHandler(this.Items_Changed);
      // 
      // imlOptions
      // 
      this.imlOptions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlOptions.ImageStream")));
      this.imlOptions.TransparentColor = System.Drawing.Color.Transparent;
      this.imlOptions.Images.SetKeyName(0, "");
      this.imlOptions.Images.SetKeyName(1, "");
      this.imlOptions.Images.SetKeyName(2, "");
      // 
      // btnOK
      //      
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Enabled = false;
      this.hlpOptions.SetHelpString(this.btnOK, "Schließt das Dialogfeld und speichert alle vorgenommenen Änderungen.");
      this.btnOK.Image = global::BFontComparator.Properties.Resources.OK;
      this.btnOK.Location = new System.Drawing.Point(277, 182);
      this.btnOK.Name = "btnOK";
      this.hlpOptions.SetShowHelp(this.btnOK, true);
      this.btnOK.Size = new System.Drawing.Size(95, 24);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "        OK        ";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.hlpOptions.SetHelpString(this.btnCancel, "Schließt das Dialogfeld, ohne die vorgenommenen Änderungen zu speichern.");
      this.btnCancel.Image = global::BFontComparator.Properties.Resources.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(378, 182);
      this.btnCancel.Name = "btnCancel";
      this.hlpOptions.SetShowHelp(this.btnCancel, true);
      this.btnCancel.Size = new System.Drawing.Size(95, 24);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "   Beenden   ";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // fbdStandardFolder
      // 
      this.fbdStandardFolder.Description = "Wählen Sie ein Standardverzeichnis aus:";      
      // 
      // panGeneralMain
      // 
      this.panGeneralMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.panGeneralMain.Controls.Add(this.lblGeneral);
      this.panGeneralMain.Controls.Add(this.pictGeneral);
      this.panGeneralMain.Controls.Add(this.panLeftSpace);
      this.panGeneralMain.Location = new System.Drawing.Point(18, 18);
      this.panGeneralMain.Name = "panGeneralMain";
      this.panGeneralMain.Size = new System.Drawing.Size(222, 32);
      this.panGeneralMain.TabIndex = 3;
      // 
      // lblGeneral
      // 
      this.lblGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblGeneral.Location = new System.Drawing.Point(42, 0);
      this.lblGeneral.Name = "lblGeneral";
      this.lblGeneral.Size = new System.Drawing.Size(180, 32);
      this.lblGeneral.TabIndex = 1;
      this.lblGeneral.Text = "Allgemenine Einstellungen";
      this.lblGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pictGeneral
      // 
      this.pictGeneral.Dock = System.Windows.Forms.DockStyle.Left;
      this.pictGeneral.ErrorImage = null;
      this.pictGeneral.Image = ((System.Drawing.Image)(resources.GetObject("pictGeneral.Image")));
      this.pictGeneral.InitialImage = null;
      this.pictGeneral.Location = new System.Drawing.Point(10, 0);
      this.pictGeneral.Name = "pictGeneral";
      this.pictGeneral.Size = new System.Drawing.Size(32, 32);
      this.pictGeneral.TabIndex = 1;
      this.pictGeneral.TabStop = false;
      // 
      // panLeftSpace
      // 
      this.panLeftSpace.Dock = System.Windows.Forms.DockStyle.Left;
      this.panLeftSpace.Location = new System.Drawing.Point(0, 0);
      this.panLeftSpace.Name = "panLeftSpace";
      this.panLeftSpace.Size = new System.Drawing.Size(10, 32);
      this.panLeftSpace.TabIndex = 0;
      // 
      // lblStart
      // 
      this.lblStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblStart.BackColor = System.Drawing.SystemColors.Control;
      this.lblStart.Location = new System.Drawing.Point(18, 62);
      this.lblStart.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
      this.lblStart.Name = "lblStart";
      this.lblStart.Size = new System.Drawing.Size(422, 20);
      this.lblStart.TabIndex = 4;
      this.lblStart.Text = "Start Einstellungen";
      this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panMain
      // 
      this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panMain.BackColor = System.Drawing.SystemColors.Window;
      this.panMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panMain.Controls.Add(this.ckbSaveFormRect);
      this.panMain.Controls.Add(this.cmbUseDefaultSize);
      this.panMain.Controls.Add(this.panGeneralMain);
      this.panMain.Controls.Add(this.ckbUseDefaultSize);
      this.panMain.Controls.Add(this.lblStart);
      this.panMain.Location = new System.Drawing.Point(12, 12);
      this.panMain.Name = "panMain";
      this.panMain.Size = new System.Drawing.Size(461, 164);
      this.panMain.TabIndex = 5;
      // 
      // OptionsDialog      
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(485, 218);
      this.Controls.Add(this.panMain);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.HelpButton = true;      
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "OptionsDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Optionen";
      this.Load += new System.EventHandler(this.frmOptions_Load);
      this.panGeneralMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictGeneral)).EndInit();
      this.panMain.ResumeLayout(false);
      this.panMain.PerformLayout();      
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.CheckBox ckbUseDefaultSize;
    private System.Windows.Forms.CheckBox ckbSaveFormRect;
    private System.Windows.Forms.FolderBrowserDialog fbdStandardFolder;
    private System.Windows.Forms.HelpProvider hlpOptions;
    private System.Windows.Forms.ImageList imlOptions;
    private System.Windows.Forms.ComboBox cmbUseDefaultSize;
    private System.Windows.Forms.Panel panGeneralMain;
    private System.Windows.Forms.Label lblGeneral;
    private System.Windows.Forms.PictureBox pictGeneral;
    private System.Windows.Forms.Panel panLeftSpace;
    private System.Windows.Forms.Label lblStart;
    private System.Windows.Forms.Panel panMain;
    private Toolbox.BButton btnOK;
    private Toolbox.BButton btnCancel;    
  }
}
