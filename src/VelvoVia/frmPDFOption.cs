/*
 * A dialog for editing the image-optimization settings used when producing PDF or TIFF ebooks,
 * which are kept in OptimizerOption.xml in the application's startup folder. On construction,
 * getXMLOptimizer reads that file into the shared GlobalVar.PdfOpz and GlobalVar.TiffOpz settings,
 * falling back to OptimizerOption.xml.bkp if the main file fails to load. setPDFOptimizeValue and
 * setTIFFOptimizeValue then copy those settings into the combo boxes. A file-size level combo
 * either applies fixed presets and locks the detail panel (levels 0 to 2) or unlocks it for custom
 * editing (level 3). Saving, from OK or the close prompt, rewrites the XML from the controls and
 * reloads it, because GlobalVar is refreshed only by that reload.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;

namespace VelvoVia
{
    public partial class frmPDFOption : Form
    {
        #region Declaration Variable
        /// <summary>
        /// Set by getXMLOptimizer to the startup folder; the XML paths are built from its FullName.
        /// </summary>
        private DirectoryInfo d;
        private FileSystemInfo[] f;
        /// <summary>
        /// Replaced with a fresh XmlDocument on every getXMLOptimizer call, so it only holds the
        /// most recently loaded file.
        /// </summary>
        private XmlDocument doc;
        private XmlNodeList nodeList;
        private StringBuilder xmlFilename;
        /// <summary>
        /// Chosen by the caller of the constructor; it decides which panel and level combo are
        /// visible and which level descriptions reach lblDscOptLev.
        /// </summary>
        public enum typeEBOOK { PDF, TIFF }
        /// <summary>
        /// IsModify records user edits since the form was shown. IsOK marks a close started by the
        /// OK button, so FormClosing does not prompt a second time.
        /// </summary>
        bool IsModify, IsOK;
        /// <summary>
        /// Fixed for the lifetime of the form by the constructor argument.
        /// </summary>
        typeEBOOK typeEbook;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private TabControl tabOptimizer;
        private TabPage tabPDF;
        private GroupBox groupBox3;
        private Label label11;
        private ComboBox cboPMDwn;
        private NumericUpDown numPMPPIR;
        private Label label12;
        private Label label13;
        private ComboBox cboPMCps;
        private NumericUpDown numPMPPIA;
        private Label label15;
        private GroupBox groupBox2;
        private Label label6;
        private ComboBox cboPGDwn;
        private NumericUpDown numPGPPIR;
        private Label label7;
        private Label label8;
        private ComboBox cboPGCps;
        private NumericUpDown numPGPPIA;
        private Label label9;
        private Label label10;
        private ComboBox cboPGQty;
        private GroupBox groupBox1;
        private Label label2;
        private ComboBox cboPCCps;
        private Label label3;
        private ComboBox cboPCQty;
        private TabPage tabTIFF;
        private GroupBox groupBox4;
        private Label label16;
        private ComboBox cboTMDwn;
        private NumericUpDown numTMPPIR;
        private Label label17;
        private Label label18;
        private ComboBox cboTMCps;
        private NumericUpDown numTMPPIA;
        private Label label20;
        private GroupBox groupBox5;
        private Label label21;
        private ComboBox cboTGDwn;
        private NumericUpDown numTGPPIR;
        private Label label22;
        private Label label23;
        private ComboBox cboTGCps;
        private NumericUpDown numTGPPIA;
        private Label label25;
        private GroupBox groupBox6;
        private Label label26;
        private ComboBox cboTCDwn;
        private NumericUpDown numTCPPIR;
        private Label label27;
        private Label label28;
        private ComboBox cboTCCps;
        private NumericUpDown numTCPPIA;
        private Label label30;
        private Label lblHeadOption;
        private Button btnCancel;
        private Panel panel1;
        private Label label1;
        private ComboBox cboPCDwn;
        private Label label4;
        private NumericUpDown numPCPPIR;
        private Label label5;
        private NumericUpDown numPCPPIA;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel6;
        private Panel panel5;
        private Label label14;
        private Label label24;
        private Label label19;
        private ComboBox cboPdfFileSizeLev;
        private ComboBox cboTCRPS;
        private Label label34;
        /// <summary>
        /// Only one of pnlPDFOp and pnlTiffOp is visible, set by the constructor. Each is enabled
        /// only while its level combo is at index 3 (custom).
        /// </summary>
        private Panel pnlPDFOp;
        private Panel pnlTiffOp;
        private Label label35;
        private Label label36;
        private Label lblDscOptLev;
        private ComboBox cboTMRPS;
        private ComboBox cboTGRPS;
        private ComboBox cboPMRPS;
        private ComboBox cboPGRPS;
        private ComboBox cboPCRPS;
        private ComboBox cboTifFileSizeLev;
        private Label label31;
        private ComboBox cboPDFInterpolate;
        private Label label32;
        #endregion


        #region Funciton Optimizer
        /// <summary>
        /// Copies GlobalVar.PdfOpz into the PDF controls, so it must run after getXMLOptimizer has
        /// filled GlobalVar.
        /// </summary>
        private void setPDFOptimizeValue()
        {
            // Compress combos are addressed by SelectedIndex equal to the enum's numeric value,
            // the same index that saveOptimize writes back, so the combo item order must follow
            // the enum numbering.
            cboPCCps.SelectedIndex = (Int16)GlobalVar.PdfOpz.color.colorCompress;
            // Casting to Quality and appending "" yields the enum member's name, or the bare
            // number if no member has that value. SelectedItem then matches it against the item
            // text that setQty later turns back into a number.
            cboPCQty.SelectedItem = (MultiDocManType.Quality)GlobalVar.PdfOpz.color.quality + "";
            cboPCRPS.SelectedItem = GlobalVar.PdfOpz.color.ReducePaperSize + "";
            cboPGCps.SelectedIndex = (Int16)GlobalVar.PdfOpz.grayscale.grayscaleCompress;
            cboPGQty.SelectedItem = (MultiDocManType.Quality)GlobalVar.PdfOpz.grayscale.quality + "";
            cboPGRPS.SelectedItem = GlobalVar.PdfOpz.grayscale.ReducePaperSize + "";
            cboPMCps.SelectedIndex = (Int16)GlobalVar.PdfOpz.monochrome.monochromeCompress;
            cboPMRPS.SelectedItem = GlobalVar.PdfOpz.monochrome.ReducePaperSize + "";
            // The level is set after the detail values. If this changes the index and the change
            // handler runs, levels 0 to 2 overwrite the just-loaded values with preset values. If
            // the index is unchanged, no change event fires and the loaded values stay.
            cboPdfFileSizeLev.SelectedIndex = (Int16)GlobalVar.PdfOpz.fileSizeLevel;
            // Only the PDF dialog shows PDF level text, so a TIFF dialog keeps its own
            // description.
            if (typeEbook == typeEBOOK.PDF)
            {
                switch (cboPdfFileSizeLev.SelectedIndex)
                {
                    case 0: lblDscOptLev.Text = "Anda memilih mode Kualitas Rendah untuk ukuran file PDF. Note: Mode ini akan menurunkan ukuran file ebook PDF secara ekstrim."; break;
                    case 1: lblDscOptLev.Text = "Anda memilih mode Kualitas Sedang untuk ukuran file PDF. Note: Mode ini akan mengurangi sedikit kualitas image. Biasa digunakan untuk mempublish ebook pada website atau intranet."; break;
                    case 2: lblDscOptLev.Text = "Anda memilih mode Kualitas Tinggi untuk ukuran file PDF. Note: Mode ini akan mengurangi besar file secara signifikan, tapi kualitas image ebook PDF tetap terjaga. Umumnya digunakan untuk didistribusikan ebook secara offline atau menggunakan media CD."; break;
                    case 3: lblDscOptLev.Text = "Anda memilih mode Custom untuk ukuran file PDF. Note: Mode ini mengizinkan Anda mengontrol semua optimizer untuk ukuran file PDF. Mohon berhati-hati menggunakannya. "; break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// Same as setPDFOptimizeValue, but for the TIFF controls. TIFF settings carry no quality
        /// value.
        /// </summary>
        private void setTIFFOptimizeValue()
        {
            cboTCCps.SelectedIndex = (Int16)GlobalVar.TiffOpz.color.colorCompress;
            cboTGCps.SelectedIndex = (Int16)GlobalVar.TiffOpz.grayscale.grayscaleCompress;
            cboTMCps.SelectedIndex = (Int16)GlobalVar.TiffOpz.monochrome.monochromeCompress;
            cboTCRPS.SelectedItem = GlobalVar.TiffOpz.color.ReducePaperSize + "";
            cboTGRPS.SelectedItem = GlobalVar.TiffOpz.grayscale.ReducePaperSize + "";
            cboTMRPS.SelectedItem = GlobalVar.TiffOpz.monochrome.ReducePaperSize + "";
            cboTifFileSizeLev.SelectedIndex = (Int16)GlobalVar.TiffOpz.fileSizeLevel;
            if (typeEbook == typeEBOOK.TIFF)
            {
                switch (cboTifFileSizeLev.SelectedIndex)
                {
                    case 0: lblDscOptLev.Text = "Anda memilih mode Kualitas Rendah untuk ukuran file TIFF. Note: Mode ini akan menurunkan ukuran file ebook TIFF secara ekstrim."; break;
                    case 1: lblDscOptLev.Text = "Anda memilih mode Kualitas Sedang untuk ukuran file TIFF. Note: Mode ini akan mengurangi sedikit kualitas image. Biasa digunakan untuk mempublish ebook pada website atau intranet."; break;
                    case 2: lblDscOptLev.Text = "Anda memilih mode Kualitas Tinggi untuk ukuran file TIFF. Note: Mode ini akan mengurangi besar file secara signifikan, tapi kualitas image ebook TIFF tetap terjaga. Umumnya digunakan untuk didistribusikan ebook secara offline atau menggunakan media CD."; break;
                    case 3: lblDscOptLev.Text = "Anda memilih mode Custom untuk ukuran file TIFF. Note: Mode ini mengizinkan Anda mengontrol semua optimizer untuk ukuran file TIFF. Mohon berhati-hati menggunakannya. "; break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// Reads the XML into GlobalVar by element position, not by element name. It relies on the
        /// exact child order that saveOptimize and saveOptimizeBKP write, and a missing element or
        /// non-numeric text makes the indexing or Convert.ToInt16 throw.
        /// </summary>
        private void getXMLOptimizer()
        {
            #region for PDF
            string xmlFileName = "OptimizerOption.xml";
            d = new DirectoryInfo(Application.StartupPath);
            f = d.GetFiles();
            string path = d.FullName.ToString().Trim() + "\\" + xmlFileName;
            doc = new XmlDocument();
            // A null XmlResolver stops XmlDocument from resolving external DTDs or entities while
            // loading.
            doc.XmlResolver = null;
            // Any failure loading the main file switches to the .bkp copy. If that load also
            // fails, the exception propagates to the caller, which is the constructor, the OK
            // click or FormClosing.
            try { doc.Load(path); }
            catch
            { doc.Load(d.FullName.ToString().Trim() + "\\OptimizerOption.xml.bkp"); }
            // nodeList[0] takes the first matching element. Within color and grayscale, children
            // 0, 1 and 2 are Compress, Quality and Reduce_Paper_Size.
            nodeList = doc.SelectNodes("/configuration/optimizer/color");
            GlobalVar.PdfOpz.color.colorCompress = (MultiDocManType.PdfColorCompress)Convert.ToInt16(nodeList[0].ChildNodes.Item(0).InnerText);
            GlobalVar.PdfOpz.color.quality = (MultiDocManType.Quality)Convert.ToInt16(nodeList[0].ChildNodes.Item(1).InnerText);
            GlobalVar.PdfOpz.color.ReducePaperSize = Convert.ToInt16(nodeList[0].ChildNodes.Item(2).InnerText);
            nodeList = doc.SelectNodes("/configuration/optimizer/grayscale");
            GlobalVar.PdfOpz.grayscale.grayscaleCompress = (MultiDocManType.PdfGrayscaleCompress)Convert.ToInt16(nodeList[0].ChildNodes.Item(0).InnerText);
            GlobalVar.PdfOpz.grayscale.quality = (MultiDocManType.Quality)Convert.ToInt16(nodeList[0].ChildNodes.Item(1).InnerText);
            GlobalVar.PdfOpz.grayscale.ReducePaperSize = Convert.ToInt16(nodeList[0].ChildNodes.Item(2).InnerText);
            // Monochrome has no Quality, so Reduce_Paper_Size is child 1 here, not child 2.
            nodeList = doc.SelectNodes("/configuration/optimizer/monochrome");
            GlobalVar.PdfOpz.monochrome.monochromeCompress = (MultiDocManType.PdfMonochromeCompress)Convert.ToInt16(nodeList[0].ChildNodes.Item(0).InnerText);
            GlobalVar.PdfOpz.monochrome.ReducePaperSize = Convert.ToInt16(nodeList[0].ChildNodes.Item(1).InnerText);
            nodeList = doc.SelectNodes("/configuration/save_option");
            // save_option child 0 is File_Size_Level, the PDF level. Child 1, read below, is
            // Tiff_File_Size_Level.
            GlobalVar.PdfOpz.fileSizeLevel = (MultiDocManType.FileSizeLevel)Convert.ToInt16(nodeList[0].ChildNodes.Item(0).InnerText);
            #endregion

            #region for TIFF
            // TIFF sections contain only Compress (child 0) and Reduce_Paper_Size (child 1).
            nodeList = doc.SelectNodes("/configuration/option_tif/color");
            GlobalVar.TiffOpz.color.colorCompress = (MultiDocManType.TiffColorCompress)Convert.ToInt16(nodeList[0].ChildNodes.Item(0).InnerText);
            GlobalVar.TiffOpz.color.ReducePaperSize = Convert.ToInt16(nodeList[0].ChildNodes.Item(1).InnerText);
            nodeList = doc.SelectNodes("/configuration/option_tif/grayscale");
            GlobalVar.TiffOpz.grayscale.grayscaleCompress = (MultiDocManType.TiffGrayscaleCompress)Convert.ToInt16(nodeList[0].ChildNodes.Item(0).InnerText);
            GlobalVar.TiffOpz.grayscale.ReducePaperSize = Convert.ToInt16(nodeList[0].ChildNodes.Item(1).InnerText);
            nodeList = doc.SelectNodes("/configuration/option_tif/monochrome");
            GlobalVar.TiffOpz.monochrome.monochromeCompress = (MultiDocManType.TiffMonochromeCompress)Convert.ToInt16(nodeList[0].ChildNodes.Item(0).InnerText);
            GlobalVar.TiffOpz.monochrome.ReducePaperSize = Convert.ToInt16(nodeList[0].ChildNodes.Item(1).InnerText);
            nodeList = doc.SelectNodes("/configuration/save_option");
            GlobalVar.TiffOpz.fileSizeLevel = (MultiDocManType.FileSizeLevel)Convert.ToInt16(nodeList[0].ChildNodes.Item(1).InnerText);
            #endregion
        }
        #endregion
        /// <summary>
        /// The order matters: GlobalVar must be loaded before the controls are filled, and the
        /// controls must exist (InitializeComponent) before any of them is touched.
        /// </summary>
        public frmPDFOption(typeEBOOK typeEBookArg)
        {
            string xmlFileName = "OptimizerOption.xml";
            doc = new XmlDocument();
            xmlFilename = new StringBuilder();
            typeEbook = typeEBookArg;
            InitializeComponent();
            xmlFilename.Append(Application.StartupPath);
            xmlFilename.Append("\\" + xmlFileName);
            // A load failure here propagates out of the constructor, so the form is never created.
            getXMLOptimizer();
            // Forces a known PDF level before the stored one is applied. A stored level of 1 then
            // causes no further change event, and the loaded detail values are not replaced by
            // presets.
            cboPdfFileSizeLev.SelectedIndex = 1;
            if (typeEbook == typeEBOOK.PDF)
            {
                lblHeadOption.Text = "Optimasi PDF";
                cboPdfFileSizeLev.Visible = true;
                cboTifFileSizeLev.Visible = false;
                pnlPDFOp.Visible = true;
                pnlTiffOp.Visible = false;
            }
            else
            {
                lblHeadOption.Text = "Optimasi Tiff";
                cboPdfFileSizeLev.Visible = false;
                cboTifFileSizeLev.Visible = true;
                pnlPDFOp.Visible = false;
                pnlTiffOp.Visible = true;
            }
            // setTIFFOptimizeValue runs last, so in a TIFF dialog any PDF text left in
            // lblDscOptLev by the PDF level change is overwritten with the TIFF description.
            setPDFOptimizeValue();
            setTIFFOptimizeValue();
        }

        #region Save Option
        /// <summary>
        /// Maps the selected quality name to the stored number, for example "High" gives 80 and
        /// "Normal" gives 100. Any other item text writes no Quality element, and a null
        /// SelectedItem throws.
        /// </summary>
        private void setQty(ComboBox cboQty, XmlTextWriter xmlTextWriter)
        {
            switch (cboQty.SelectedItem.ToString())
            {
                case "Highest": xmlTextWriter.WriteElementString("Quality", Convert.ToString(40)); break;
                case "Higher": xmlTextWriter.WriteElementString("Quality", Convert.ToString(60)); break;
                case "High": xmlTextWriter.WriteElementString("Quality", Convert.ToString(80)); break;
                case "Normal": xmlTextWriter.WriteElementString("Quality", Convert.ToString(100)); break;
            }
        }
        /// <summary>
        /// Overwrites OptimizerOption.xml from the current control values. The element order
        /// written here is the order getXMLOptimizer reads by position.
        /// </summary>
        private void saveOptimize()
        {
            XmlTextWriter xmlTextWriter = new XmlTextWriter(Application.StartupPath + "\\OptimizerOption.xml", Encoding.UTF8);
            xmlTextWriter.WriteStartDocument(); ;
            // The timestamped XML comment is ignored on load, because getXMLOptimizer selects only
            // elements.
            xmlTextWriter.WriteComment("File generated by Bririrel IxteRo Setup on " + DateTime.Now.ToString());
            xmlTextWriter.WriteStartElement("configuration");

            xmlTextWriter.WriteStartElement("optimizer"); // <optimizer>
            xmlTextWriter.WriteStartElement("color");
            // Compress is stored as the combo index, which getXMLOptimizer casts straight back to
            // the compress enum.
            xmlTextWriter.WriteElementString("Compress", cboPCCps.SelectedIndex.ToString());
            setQty(cboPCQty, xmlTextWriter);
            // Reduce_Paper_Size stores the raw combo text. checkValReducePaper, run on validation
            // of the three PDF reduce combos, keeps those values numeric and within 0 to 100.
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", cboPCRPS.Text);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteStartElement("grayscale");
            xmlTextWriter.WriteElementString("Compress", cboPGCps.SelectedIndex.ToString());
            setQty(cboPGQty, xmlTextWriter);
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", cboPGRPS.Text);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteStartElement("monochrome");
            xmlTextWriter.WriteElementString("Compress", cboPMCps.SelectedIndex.ToString());
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", cboPMRPS.Text);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteStartElement("option_tif"); // <option_tif>
            xmlTextWriter.WriteStartElement("color");
            xmlTextWriter.WriteElementString("Compress", cboTCCps.SelectedIndex.ToString());
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", cboTCRPS.Text);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteStartElement("grayscale");
            xmlTextWriter.WriteElementString("Compress", cboTGCps.SelectedIndex.ToString());
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", cboTGRPS.Text);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteStartElement("monochrome");
            xmlTextWriter.WriteElementString("Compress", cboTMCps.SelectedIndex.ToString());
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", cboTMRPS.Text);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteStartElement("save_option");
            // PDF level first and TIFF level second, matching save_option children 0 and 1 in
            // getXMLOptimizer.
            xmlTextWriter.WriteElementString("File_Size_Level", cboPdfFileSizeLev.SelectedIndex.ToString());
            xmlTextWriter.WriteElementString("Tiff_File_Size_Level", cboTifFileSizeLev.SelectedIndex.ToString());
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndDocument();
            // Close flushes the writer and releases the file, so the reload that follows sees the
            // complete document.
            xmlTextWriter.Close();
        }
        /// <summary>
        /// Writes the fallback file with fixed values in the same layout as saveOptimize: compress
        /// 1 everywhere except TIFF grayscale (2), PDF quality 100, reduce 35, and both levels 1.
        /// </summary>
        private void saveOptimizeBKP()
        {
            StringBuilder path = new StringBuilder(Application.StartupPath + "\\OptimizerOption.xml.bkp");
            XmlTextWriter xmlTextWriter = new XmlTextWriter(path.ToString(), Encoding.UTF8);
            xmlTextWriter.WriteStartDocument(); ;
            xmlTextWriter.WriteComment("File generated by Bririrel IxteRo Setup on " + DateTime.Now.ToString());
            xmlTextWriter.WriteStartElement("configuration");

            xmlTextWriter.WriteStartElement("optimizer"); // <optimizer>
            xmlTextWriter.WriteStartElement("color");

            xmlTextWriter.WriteElementString("Compress", "1");
            xmlTextWriter.WriteElementString("Quality", "100");
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", "35");

            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteStartElement("grayscale");

            xmlTextWriter.WriteElementString("Compress", "1");
            xmlTextWriter.WriteElementString("Quality", "100");
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", "35");

            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteStartElement("monochrome");

            xmlTextWriter.WriteElementString("Compress", "1");
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", "35");

            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteStartElement("option_tif"); // <option_tif>
            xmlTextWriter.WriteStartElement("color");

            xmlTextWriter.WriteElementString("Compress", "1");
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", "35");

            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteStartElement("grayscale");

            xmlTextWriter.WriteElementString("Compress", "2");
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", "35");

            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteStartElement("monochrome");

            xmlTextWriter.WriteElementString("Compress", "1");
            xmlTextWriter.WriteElementString("Reduce_Paper_Size", "35");

            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteStartElement("save_option");
            xmlTextWriter.WriteElementString("File_Size_Level", "1");
            xmlTextWriter.WriteElementString("Tiff_File_Size_Level", "1");
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndDocument();
            xmlTextWriter.Close();
        }
        #endregion

        /// <summary>
        /// IsOK is set before Close so FormClosing skips its save prompt. The reload right after
        /// the save puts the new values into GlobalVar for the rest of the program.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            IsOK = true;
            saveOptimize();
            getXMLOptimizer();                        
            Close();
        }
              

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        #region Event Closing and Showing
        /// <summary>
        /// Prompts only when the user changed something and did not confirm with OK. Cancel keeps
        /// the form open, Yes saves and reloads, and No closes without saving, leaving GlobalVar as
        /// it was loaded.
        /// </summary>
        private void frmPDFOption_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsModify == true && IsOK == false)
            {
                DialogResult DS = MessageBox.Show(" Apakah anda ingin menyimpan? ", "Simpan Optimize Option", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Cancel stops the close by setting e.Cancel; the dialog and its current values
                // stay on screen.
                if (DS == System.Windows.Forms.DialogResult.Cancel)
            	{
	            	e.Cancel=true;
            	}
                if (DS == System.Windows.Forms.DialogResult.Yes)
            	{
	            	saveOptimize();
                    getXMLOptimizer();
            	}
            }
            
            
        }

        /// <summary>
        /// Handlers like this one only raise IsModify, which FormClosing uses to decide whether to
        /// ask about saving.
        /// </summary>
        private void cboPCDwn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            IsModify = true;
        }

        private void numPCPPIR_ValueChanged(object sender, EventArgs e)
        {
            IsModify = true;
        }

        /// <summary>
        /// Clears any flag raised while the constructor filled the controls, so only changes made
        /// after the form appears count as edits.
        /// </summary>
        private void frmPDFOption_Shown(object sender, EventArgs e)
        {
            IsModify = false;
        }

        private void numPCPPIR_KeyUp(object sender, KeyEventArgs e)
        {
            IsModify = true;
        }
        #endregion

        #region Event ChangedValue
        /// <summary>
        /// Applies a preset to every PDF detail control. For example, High sets all compress combos
        /// to index 1, both quality combos to index 2 and the reduce text to "25". Low and Medium
        /// both use quality index 3, with "75" and "50".
        /// </summary>
        private void setPDFfileSize(MultiDocManType.FileSizeLevel fileSizeLevel)
        {
            string stringSetting = string.Empty;
            // Any unlisted level keeps quality index 3 and sets the reduce text to empty.
            int valueSetting = 3;
            switch (fileSizeLevel)
            {
                case MultiDocManType.FileSizeLevel.Low:
                    stringSetting = "75";
                    valueSetting = 3;
                    break;
                case MultiDocManType.FileSizeLevel.Medium:
                    stringSetting = "50";
                    valueSetting = 3;
                    break;
                case MultiDocManType.FileSizeLevel.High:
                    stringSetting = "25";
                    valueSetting = 2;
                    break;
                default:
                    break;
            }
            cboPCCps.SelectedIndex = 1;
            cboPCQty.SelectedIndex = valueSetting;
            cboPCRPS.Text = stringSetting;
            cboPGCps.SelectedIndex = 1;
            cboPGQty.SelectedIndex = valueSetting;
            cboPGRPS.Text = stringSetting;
            cboPMCps.SelectedIndex = 1;
            cboPMRPS.Text = stringSetting;
        }
        /// <summary>
        /// The TIFF preset changes only the reduce text ("75", "50" or "25") and leaves the
        /// compress combos as they are.
        /// </summary>
        private void setTifFileSize(MultiDocManType.FileSizeLevel fileSizeLevel)
        {
            string stringSetting = string.Empty;
            switch (fileSizeLevel)
            {
                case MultiDocManType.FileSizeLevel.Low:
                    stringSetting = "75";
                    break;
                case MultiDocManType.FileSizeLevel.Medium:
                    stringSetting = "50";
                    break;
                case MultiDocManType.FileSizeLevel.High:
                    stringSetting = "25";
                    break;
                default:
                    break;
            }
            cboTCRPS.Text = stringSetting;
            cboTGRPS.Text = stringSetting;
            cboTMRPS.Text = stringSetting;
        }
        /// <summary>
        /// Levels 0 to 2 lock the PDF detail panel and apply the matching preset, replacing any
        /// custom values in the controls.
        /// </summary>
        private void cboPdfFileSizeLev_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboPdfFileSizeLev.SelectedIndex)
            {               
                case 0: lblDscOptLev.Text = "Anda memilih mode Kualitas Rendah untuk ukuran file PDF. Note: Mode ini akan menurunkan ukuran file ebook PDF secara ekstrim.";
                    pnlPDFOp.Enabled = false;
                    setPDFfileSize(MultiDocManType.FileSizeLevel.Low);
                    break;
                case 1: lblDscOptLev.Text = "Anda memilih mode Kualitas Sedang untuk ukuran file PDF. Note: Mode ini akan mengurangi sedikit kualitas image. Biasa digunakan untuk mempublish ebook pada website atau intranet.";
                    pnlPDFOp.Enabled = false;
                    setPDFfileSize(MultiDocManType.FileSizeLevel.Medium);
                    break;
                case 2: lblDscOptLev.Text = "Anda memilih mode Kualitas Tinggi untuk ukuran file PDF. Note: Mode ini akan mengurangi besar file secara signifikan, tapi kualitas image ebook PDF tetap terjaga. Umumnya digunakan untuk didistribusikan ebook secara offline atau menggunakan media CD.";
                    pnlPDFOp.Enabled = false;
                    setPDFfileSize(MultiDocManType.FileSizeLevel.High);
                    break;
                // Custom only unlocks the panel and keeps whatever values the controls already
                // hold.
                case 3: lblDscOptLev.Text = "Anda memilih mode Custom untuk ukuran file PDF. Note: Mode ini mengizinkan Anda mengontrol semua optimizer untuk ukuran file PDF. Mohon berhati-hati menggunakannya. "; 
                    pnlPDFOp.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Unlike the PDF handler, the description is written only in a TIFF dialog, because this
        /// handler can also run when the stored TIFF level is applied in a PDF dialog.
        /// </summary>
        private void cboTifFileSizeLev_SelectedIndexChanged(object sender, EventArgs e)
            {
            switch (cboTifFileSizeLev.SelectedIndex)
            {
                case 0: if (typeEbook == typeEBOOK.TIFF)
                    {
                        lblDscOptLev.Text = "Anda memilih mode Kualitas Rendah untuk ukuran file TIFF. Note: Mode ini akan menurunkan ukuran file ebook TIFF secara ekstrim.";
                    }
                    pnlTiffOp.Enabled = false;
                    setTifFileSize(MultiDocManType.FileSizeLevel.Low);
                    break;
                case 1: if (typeEbook == typeEBOOK.TIFF)
                    {
                        lblDscOptLev.Text = "Anda memilih mode Kualitas Sedang untuk ukuran file TIFF. Note: Mode ini akan mengurangi sedikit kualitas image. Biasa digunakan untuk mempublish ebook pada website atau intranet.";
                    }
                    pnlTiffOp.Enabled = false;
                    setTifFileSize(MultiDocManType.FileSizeLevel.Medium);
                    break;
                case 2: if (typeEbook == typeEBOOK.TIFF)
                    {
                        lblDscOptLev.Text = "Anda memilih mode Kualitas Tinggi untuk ukuran file TIFF. Note: Mode ini akan mengurangi besar file secara signifikan, tapi kualitas image ebook TIFF tetap terjaga. Umumnya digunakan untuk didistribusikan ebook secara offline atau menggunakan media CD.";
                    }
                    pnlTiffOp.Enabled = false;
                    setTifFileSize(MultiDocManType.FileSizeLevel.High);
                    break;
                case 3: if (typeEbook == typeEBOOK.TIFF)
                    {
                        lblDscOptLev.Text = "Anda memilih mode Custom untuk ukuran file TIFF. Note: Mode ini mengizinkan Anda mengontrol semua optimizer untuk ukuran file TIFF. Mohon berhati-hati menggunakannya. "; 
                    }
                    pnlTiffOp.Enabled = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region CheckValue
        /// <summary>
        /// Clamps the reduce percentage to 0-100: for example, 150 becomes "100" and -5 becomes
        /// "0". Text that is not an Int16 number, empty or too long, becomes "100".
        /// </summary>
        private void checkValReducePaper(ComboBox cboReduce)
        {
            short value;
            if (!Int16.TryParse(cboReduce.Text, out value)) { cboReduce.Text = "100"; }
            // If TryParse failed, the text is already "100", so these conversions always receive
            // parseable text.
            if (Convert.ToInt16(cboReduce.Text) > 100) { cboReduce.Text = "100"; }
            if (Convert.ToInt16(cboReduce.Text) < 0) { cboReduce.Text = "0"; }
        }

        /// <summary>
        /// Runs after focus leaves the combo, so typed values are clamped before saveOptimize
        /// writes the text.
        /// </summary>
        private void cboPCRPS_Validated(object sender, EventArgs e)
        {
            checkValReducePaper(cboPCRPS);
        }

        private void cboPGRPS_Validated(object sender, EventArgs e)
        {
            checkValReducePaper(cboPGRPS);
        }

        private void cboPMRPS_Validated(object sender, EventArgs e)
        {
            checkValReducePaper(cboPMRPS);
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base Form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
