/*
 * Edits the page-footer height of a report template through the CRAXDRT COM engine. Opening a file
 * searches its page-footer areas for a section named PageFooter that holds a subreport named
 * SubrepPF. It keeps the report, section and subreport in fields and shows the space from the
 * subreport's top to the section's bottom in centimetres. Saving writes the value from the numeric
 * field back into the section height and saves the report under a new name. The save button is
 * enabled only after a successful open.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CRAXDRT;

namespace GTRozszerzenie
  {
  public class formMain : Form
    {
    /// <summary>
    /// Created once in the constructor; every open goes through it.
    /// </summary>
    private CRAXDRT.Application _application;
    /// <summary>
    /// Holds at most one open report; the open handler releases the previous one before opening the
    /// next.
    /// </summary>
    private Report _report;
    
    /// <summary>
    /// This section and the subreport below are set by the open search and read by the save, which
    /// resizes the section.
    /// </summary>
    Section _sectionPageFooter;
    SubreportObject _subreportPageFooter;
    
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.LinkLabel linkLabelFirma;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.Button btnWzorzecPlik;
    private System.Windows.Forms.TextBox textBoxWzorzecPlik;
    private System.Windows.Forms.Label labelWzorzecPlik;
    private System.Windows.Forms.TextBox textBoxStopkaWysokoscAkt;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.NumericUpDown numericUpDownStopkaWysokoscNowa;
    private System.Windows.Forms.Button btnZamknij;
    private System.Windows.Forms.GroupBox groupBoxWzorzec;
    private System.Windows.Forms.GroupBox groupBoxStopkaWysokosc;
    private System.Windows.Forms.Button btnZapiszJako;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.LinkLabel linkLabelStopkaWysokoscNowa;
    private System.Windows.Forms.ContextMenuStrip contextMenuStopkaWysokosc;
    private System.Windows.Forms.ToolStripMenuItem menuItemStopkaWysokoscAktualna;
    private System.Windows.Forms.Label labelStopkaWysokoscAktualna;

    
    //--------------------------------------------------------------------------
    public formMain()
      {
      InitializeComponent();

      _application = new ApplicationClass();
      }         
    
    //--------------------------------------------------------------------------
    private void btnWzorzecPlik_Click(object sender, System.EventArgs e)
      {
      if (openFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
        return;

      // Processes pending messages so the form repaints where the dialog was before the blocking
      // report open starts.
      System.Windows.Forms.Application.DoEvents();
      
      try
        {        
        // The inner finally restores the cursor before the outer catch shows an error box.
        Cursor.Current = Cursors.WaitCursor;
        
        try
          {
          // The report is opened through a temporary copy, and saving always goes through SaveAs
          // to a new path chosen by the user. The previous report is released first, so that its
          // temporary copy isn't kept until the garbage collector gets to it.
          if (_report != null && Marshal.IsComObject(_report))
            {
            Marshal.ReleaseComObject(_report);
            _report = null;
            }
          _report = _application.OpenReport(openFileDialog.FileName,
                                            CROpenReportMethod.crOpenReportByTempCopy);

          // The flag breaks out of all three loops, so the first matching subreport wins; without
          // a match the exception below reaches the outer catch.
          bool bFound = false;
          
          foreach (Area areaDoRozbudowy in _report.Areas)
            {
            if (areaDoRozbudowy.Kind != CRAreaKind.crPageFooter)
              continue;
              
            foreach (Section sectionDoRozbudowy in areaDoRozbudowy.Sections)
              {
              // Only a section with this exact name counts, even inside a page-footer area.
              if (sectionDoRozbudowy.Name != "PageFooter")
                continue;
              
              _sectionPageFooter = sectionDoRozbudowy;
              foreach (IReportObject objektDoRozbudowy in sectionDoRozbudowy.ReportObjects)
                {
                if (objektDoRozbudowy is SubreportObject && objektDoRozbudowy.Name == "SubrepPF")
                  {
                  _subreportPageFooter = (SubreportObject)objektDoRozbudowy;  
                  bFound = true;
                  break;
                  }
                }
                
              if (bFound) break;
              }

            if (bFound) break;
            }

          if (!bFound)
            throw new Exception("Nie znaleziono obiektu do edycji wzorca wydruku.");
          }
        finally
          {
          Cursor.Current = Cursors.Default;
          }

        // Height is measured from the subreport's top, not over the whole section: height 1000
        // twips with top 100 gives 900 twips, shown as 1.59 cm.
        Decimal value = TwipToCm(_sectionPageFooter.Height - _subreportPageFooter.Top);
        
        textBoxWzorzecPlik.Text = openFileDialog.FileName;

        groupBoxStopkaWysokosc.Enabled = true;
        
        textBoxStopkaWysokoscAkt.Text = value.ToString();        
        // A value outside the field's range (maximum 99) throws here, and the catch then resets
        // the form.
        numericUpDownStopkaWysokoscNowa.Value = value;

        btnZapiszJako.Enabled = true;
        }
      catch(Exception ex)
        {
        // Returns the form to its start state, so the save button can't act on a report that
        // failed to open.
        textBoxWzorzecPlik.Text = "";

        groupBoxStopkaWysokosc.Enabled = false;
        
        textBoxStopkaWysokoscAkt.Text = "0,00";
        numericUpDownStopkaWysokoscNowa.Value = 0.00m;

        btnZapiszJako.Enabled = false;

        string komunikat;
        komunikat  = "Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine;
        komunikat += ex.Message;
        
        MessageBox.Show(komunikat, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }      
      }

    //--------------------------------------------------------------------------
    private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
      {
      SaveFileDialog dialog = (SaveFileDialog)sender;
      
      string fileName = Path.GetFileName(dialog.FileName);
      // Only the name part is measured, e.g. raport.rpt counts 10 characters; setting Cancel keeps
      // the dialog open for another choice.
      if (fileName.Length > 50)
        {
        string komunikat = "Długość nazwy pliku (" + fileName.Length.ToString() +
                           ") nie może być dłuższa niż 50 znaków !";
                   
        MessageBox.Show(komunikat, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

        e.Cancel = true;
        }
      }
      
    //--------------------------------------------------------------------------
    private void btnZapiszJako_Click(object sender, EventArgs e)
      {
      string fileName = textBoxWzorzecPlik.Text;

      // Proposes the source folder and name with a suffix, so raport.rpt becomes raport -
      // Kopia.rpt.
      saveFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);
      saveFileDialog.FileName = Path.GetFileNameWithoutExtension(fileName) + " - Kopia" +
                                Path.GetExtension(fileName);
                                
      // The FileOk check runs before OK is returned, so names over 50 characters never reach the
      // save.
      if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
        ZapiszJako(saveFileDialog.FileName);
      }      
      
    //--------------------------------------------------------------------------
    private void ZapiszJako(string sciezka)
      {
      try
        {        
        Cursor.Current = Cursors.WaitCursor;
        
        try
          {
          // The cast truncates: 1.59 cm is 901.4 twips, stored as 901, and with top 100 the
          // section becomes 1001, so a round trip can shift the height by a twip.
          int twip = CmToTwip(numericUpDownStopkaWysokoscNowa.Value);

          _sectionPageFooter.Height = twip + _subreportPageFooter.Top;
          
          // The height change is made on the in-memory report, which this call writes to the
          // chosen path.
          _report.SaveAs(sciezka, CRReportFileFormat.cr70FileFormat);
          }
        finally
          {
          Cursor.Current = Cursors.Default;
          }
        }
      catch(Exception ex)
        {
        string komunikat;
        komunikat  = "Zapisanie wzorca wydruku nie powiodło się !" + Environment.NewLine;
        komunikat += ex.Message;
        
        MessageBox.Show(komunikat, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }      
      }

    //--------------------------------------------------------------------------
    private void linkLabelStopkaWysokoscNowa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      // Other mouse buttons are ignored.
      if (e.Button != System.Windows.Forms.MouseButtons.Left)
        return;

      Control control = (Control)sender;        
      // Shows the menu just under the link, at its left edge.
      contextMenuStopkaWysokosc.Show(control, 0, control.Height);
      }

    //--------------------------------------------------------------------------
    private void menuItemStopkaWysokoscAktualna_Click(object sender, System.EventArgs e)
      {
      // Parses with the current culture, the same one value.ToString() used to fill the box, and
      // that value already fit the field when it was set.
      numericUpDownStopkaWysokoscNowa.Value = Decimal.Parse(textBoxStopkaWysokoscAkt.Text);
      }

    //--------------------------------------------------------------------------
    static private Decimal TwipToCm(int value)
      {
      // A twip is 1/1440 inch, so one twip is 2.54/1440 cm; rounding to two places matches the
      // field's two decimals.
      return Decimal.Round(value * 0.0017638888888889m, 2);
      }

    //--------------------------------------------------------------------------
    static private int CmToTwip(Decimal value)
      {
      // Inverse factor, 1440/2.54 twips per cm.
      return (int)(value * 566.9291338582677m);
      }
      
    //--------------------------------------------------------------------------
    private void linkLabelFirma_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      Process.Start("http://www.MivoFen.example");
      }

    //--------------------------------------------------------------------------
    private void btnZamknij_Click(object sender, EventArgs e)
      {
      // Closing the main form ends Application.Run in Main.
      this.Close();
      }
      
    //--------------------------------------------------------------------------
    // Clean up any resources being used.
    protected override void Dispose( bool disposing )
      {
      // components owns the image list and context menu created in InitializeComponent.
      if( disposing && components != null)
        components.Dispose();

      base.Dispose( disposing );
      }

    #region Generated code
    //--------------------------------------------------------------------------
    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.linkLabelFirma = new System.Windows.Forms.LinkLabel();
      this.btnWzorzecPlik = new System.Windows.Forms.Button();
      this.textBoxWzorzecPlik = new System.Windows.Forms.TextBox();
      this.labelWzorzecPlik = new System.Windows.Forms.Label();
      this.textBoxStopkaWysokoscAkt = new System.Windows.Forms.TextBox();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.numericUpDownStopkaWysokoscNowa = new System.Windows.Forms.NumericUpDown();
      this.btnZamknij = new System.Windows.Forms.Button();
      this.groupBoxWzorzec = new System.Windows.Forms.GroupBox();
      this.groupBoxStopkaWysokosc = new System.Windows.Forms.GroupBox();
      this.labelStopkaWysokoscAktualna = new System.Windows.Forms.Label();
      this.linkLabelStopkaWysokoscNowa = new System.Windows.Forms.LinkLabel();
      this.btnZapiszJako = new System.Windows.Forms.Button();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.contextMenuStopkaWysokosc = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.menuItemStopkaWysokoscAktualna = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStopkaWysokoscNowa)).BeginInit();
      this.groupBoxWzorzec.SuspendLayout();
      this.groupBoxStopkaWysokosc.SuspendLayout();
      this.contextMenuStopkaWysokosc.SuspendLayout();
      this.SuspendLayout();
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "1344108295_document-save.png");
      // 
      // linkLabelFirma
      // 
      this.linkLabelFirma.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
      this.linkLabelFirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.linkLabelFirma.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
      this.linkLabelFirma.LinkColor = System.Drawing.Color.Black;
      this.linkLabelFirma.Location = new System.Drawing.Point(116, 102);
      this.linkLabelFirma.Name = "linkLabelFirma";
      this.linkLabelFirma.Size = new System.Drawing.Size(232, 16);
      this.linkLabelFirma.TabIndex = 3;
      this.linkLabelFirma.TabStop = true;
      this.linkLabelFirma.Text = "www.MivoFen.example";
      this.linkLabelFirma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.linkLabelFirma.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFirma_LinkClicked);
      // 
      // btnWzorzecPlik
      // 
      this.btnWzorzecPlik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnWzorzecPlik.Location = new System.Drawing.Point(424, 14);
      this.btnWzorzecPlik.Name = "btnWzorzecPlik";
      this.btnWzorzecPlik.Size = new System.Drawing.Size(24, 24);
      this.btnWzorzecPlik.TabIndex = 2;
      this.btnWzorzecPlik.Text = "...";
      this.btnWzorzecPlik.UseVisualStyleBackColor = true;
      this.btnWzorzecPlik.Click += new System.EventHandler(this.btnWzorzecPlik_Click);
      // 
      // textBoxWzorzecPlik
      // 
      this.textBoxWzorzecPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxWzorzecPlik.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxWzorzecPlik.Location = new System.Drawing.Point(52, 16);
      this.textBoxWzorzecPlik.Name = "textBoxWzorzecPlik";
      this.textBoxWzorzecPlik.ReadOnly = true;
      this.textBoxWzorzecPlik.Size = new System.Drawing.Size(368, 20);
      this.textBoxWzorzecPlik.TabIndex = 1;
      // 
      // labelWzorzecPlik
      // 
      this.labelWzorzecPlik.AutoSize = true;
      this.labelWzorzecPlik.Location = new System.Drawing.Point(8, 20);
      this.labelWzorzecPlik.Name = "labelWzorzecPlik";
      this.labelWzorzecPlik.Size = new System.Drawing.Size(27, 13);
      this.labelWzorzecPlik.TabIndex = 0;
      this.labelWzorzecPlik.Text = "Plik:";
      // 
      // textBoxStopkaWysokoscAkt
      // 
      this.textBoxStopkaWysokoscAkt.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxStopkaWysokoscAkt.Location = new System.Drawing.Point(76, 16);
      this.textBoxStopkaWysokoscAkt.Name = "textBoxStopkaWysokoscAkt";
      this.textBoxStopkaWysokoscAkt.ReadOnly = true;
      this.textBoxStopkaWysokoscAkt.Size = new System.Drawing.Size(52, 20);
      this.textBoxStopkaWysokoscAkt.TabIndex = 3;
      this.textBoxStopkaWysokoscAkt.Text = "0,00";
      // 
      // openFileDialog
      // 
      this.openFileDialog.Filter = "Pliki raportów|*.rpt|Wszystkie pliki|*.*";
      this.openFileDialog.RestoreDirectory = true;
      // 
      // numericUpDownStopkaWysokoscNowa
      // 
      this.numericUpDownStopkaWysokoscNowa.DecimalPlaces = 2;
      this.numericUpDownStopkaWysokoscNowa.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
      this.numericUpDownStopkaWysokoscNowa.Location = new System.Drawing.Point(396, 16);
      this.numericUpDownStopkaWysokoscNowa.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.numericUpDownStopkaWysokoscNowa.Name = "numericUpDownStopkaWysokoscNowa";
      this.numericUpDownStopkaWysokoscNowa.Size = new System.Drawing.Size(52, 20);
      this.numericUpDownStopkaWysokoscNowa.TabIndex = 5;
      // 
      // btnZamknij
      // 
      this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnZamknij.Location = new System.Drawing.Point(352, 98);
      this.btnZamknij.Name = "btnZamknij";
      this.btnZamknij.Size = new System.Drawing.Size(108, 24);
      this.btnZamknij.TabIndex = 4;
      this.btnZamknij.Text = "Zamknij";
      this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
      // 
      // groupBoxWzorzec
      // 
      this.groupBoxWzorzec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBoxWzorzec.Controls.Add(this.labelWzorzecPlik);
      this.groupBoxWzorzec.Controls.Add(this.textBoxWzorzecPlik);
      this.groupBoxWzorzec.Controls.Add(this.btnWzorzecPlik);
      this.groupBoxWzorzec.Location = new System.Drawing.Point(4, 4);
      this.groupBoxWzorzec.Name = "groupBoxWzorzec";
      this.groupBoxWzorzec.Size = new System.Drawing.Size(456, 44);
      this.groupBoxWzorzec.TabIndex = 0;
      this.groupBoxWzorzec.TabStop = false;
      this.groupBoxWzorzec.Text = " Wzorzec wydruku ";
      // 
      // groupBoxStopkaWysokosc
      // 
      this.groupBoxStopkaWysokosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBoxStopkaWysokosc.Controls.Add(this.labelStopkaWysokoscAktualna);
      this.groupBoxStopkaWysokosc.Controls.Add(this.linkLabelStopkaWysokoscNowa);
      this.groupBoxStopkaWysokosc.Controls.Add(this.textBoxStopkaWysokoscAkt);
      this.groupBoxStopkaWysokosc.Controls.Add(this.numericUpDownStopkaWysokoscNowa);
      this.groupBoxStopkaWysokosc.Enabled = false;
      this.groupBoxStopkaWysokosc.Location = new System.Drawing.Point(4, 48);
      this.groupBoxStopkaWysokosc.Name = "groupBoxStopkaWysokosc";
      this.groupBoxStopkaWysokosc.Size = new System.Drawing.Size(456, 44);
      this.groupBoxStopkaWysokosc.TabIndex = 1;
      this.groupBoxStopkaWysokosc.TabStop = false;
      this.groupBoxStopkaWysokosc.Text = " Wysokość stopki strony (w cm) ";
      // 
      // labelStopkaWysokoscAktualna
      // 
      this.labelStopkaWysokoscAktualna.AutoSize = true;
      this.labelStopkaWysokoscAktualna.Location = new System.Drawing.Point(8, 20);
      this.labelStopkaWysokoscAktualna.Name = "labelStopkaWysokoscAktualna";
      this.labelStopkaWysokoscAktualna.Size = new System.Drawing.Size(52, 13);
      this.labelStopkaWysokoscAktualna.TabIndex = 2;
      this.labelStopkaWysokoscAktualna.Text = "Aktualna:";
      // 
      // linkLabelStopkaWysokoscNowa
      // 
      this.linkLabelStopkaWysokoscNowa.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
      this.linkLabelStopkaWysokoscNowa.AutoSize = true;
      this.linkLabelStopkaWysokoscNowa.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
      this.linkLabelStopkaWysokoscNowa.LinkColor = System.Drawing.Color.Black;
      this.linkLabelStopkaWysokoscNowa.Location = new System.Drawing.Point(340, 20);
      this.linkLabelStopkaWysokoscNowa.Name = "linkLabelStopkaWysokoscNowa";
      this.linkLabelStopkaWysokoscNowa.Size = new System.Drawing.Size(38, 13);
      this.linkLabelStopkaWysokoscNowa.TabIndex = 4;
      this.linkLabelStopkaWysokoscNowa.TabStop = true;
      this.linkLabelStopkaWysokoscNowa.Text = "Nowa:";
      this.linkLabelStopkaWysokoscNowa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.linkLabelStopkaWysokoscNowa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStopkaWysokoscNowa_LinkClicked);
      // 
      // btnZapiszJako
      // 
      this.btnZapiszJako.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnZapiszJako.Enabled = false;
      this.btnZapiszJako.Location = new System.Drawing.Point(4, 98);
      this.btnZapiszJako.Name = "btnZapiszJako";
      this.btnZapiszJako.Size = new System.Drawing.Size(108, 24);
      this.btnZapiszJako.TabIndex = 2;
      this.btnZapiszJako.Text = "Zapisz jako...";
      this.btnZapiszJako.Click += new System.EventHandler(this.btnZapiszJako_Click);
      // 
      // saveFileDialog
      // 
      this.saveFileDialog.Filter = "Pliki raportów|*.rpt";
      this.saveFileDialog.RestoreDirectory = true;
      this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
      // 
      // contextMenuStopkaWysokosc
      // 
      this.contextMenuStopkaWysokosc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemStopkaWysokoscAktualna});
      this.contextMenuStopkaWysokosc.Name = "contextMenuStopkaWysokosc";
      this.contextMenuStopkaWysokosc.Size = new System.Drawing.Size(153, 48);
      // 
      // menuItemStopkaWysokoscAktualna
      // 
      this.menuItemStopkaWysokoscAktualna.Name = "menuItemStopkaWysokoscAktualna";
      this.menuItemStopkaWysokoscAktualna.Size = new System.Drawing.Size(152, 22);
      this.menuItemStopkaWysokoscAktualna.Text = "Aktualna";
      this.menuItemStopkaWysokoscAktualna.Click += new System.EventHandler(this.menuItemStopkaWysokoscAktualna_Click);
      // 
      // formMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(464, 126);
      this.Controls.Add(this.groupBoxWzorzec);
      this.Controls.Add(this.groupBoxStopkaWysokosc);
      this.Controls.Add(this.btnZapiszJako);
      this.Controls.Add(this.linkLabelFirma);
      this.Controls.Add(this.btnZamknij);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "formMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Zmiana wysokości stopki strony dla InsERT GT";
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStopkaWysokoscNowa)).EndInit();
      this.groupBoxWzorzec.ResumeLayout(false);
      this.groupBoxWzorzec.PerformLayout();
      this.groupBoxStopkaWysokosc.ResumeLayout(false);
      this.groupBoxStopkaWysokosc.PerformLayout();
      this.contextMenuStopkaWysokosc.ResumeLayout(false);
      this.ResumeLayout(false);

      }
    #endregion
    //--------------------------------------------------------------------------
    }
  }
