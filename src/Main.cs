/*
 * Splits one file into numbered pieces and merges such pieces back, behind a Windows Forms window
 * with a split tab and a merge tab. Each input-change handler calls enableSplitIfOk or
 * enableMergeIfOK, which enable the action button only when their inputs check out. splitFiles
 * reads the source in fixed-size blocks. When whole lines are requested, it grows or trims each
 * block around the last terminator, using findLastPositionOfTermChars, doesArrayEndProperly and
 * trimTrailingNulls, and writes NAME.00001.EXT.tmp pieces. MergeFile finds those .tmp pieces,
 * rebuilds each output name from the piece name and appends the pieces to it in name order.
 * Main_Load first runs a TrialMaker dialog, whose result sets is_trial, which caps the split size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class Main : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Starts as trial and is changed only by the dialog result in Main_Load;
        /// btnSplitFile_Click reads it to refuse sources over 51200 KB.
        /// </summary>
        private Boolean is_trial = true;
        /// <summary>
        /// Folder under the machine-wide application data directory; Main_Load creates it if absent
        /// before handing a path inside it to TrialMaker.
        /// </summary>
        private String applicationFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\HTT";

        public Main()
        {
            InitializeComponent();
        }

        private void cbMaxSize_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbLineEnd_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the newline choice and custom terminator box; whether the box is
            // visible is decided separately by cboNewline_SelectedIndexChanged.
            if (cbLineEnd.Checked)
            {
                this.cboNewline.Enabled = true;
                this.txtLineTerminator.Enabled = true;
            }
            else
            {
                this.cboNewline.Enabled = false;
                this.txtLineTerminator.Enabled = false;
            }

            // Rechecks the split button, because turning line mode on with "Other" selected and an
            // empty terminator must disable it.
            enableSplitIfOk();
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.ShowDialog();
            // The path is copied only when the dialog holds a name, so an empty name leaves the
            // text box as it was.
            if (this.openFileDialog1.FileName.Length > 0)
            {
                this.txtSourceFile.Text = this.openFileDialog1.FileName;
            }
            enableSplitIfOk();
        }

        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.ShowDialog();
            if (this.folderBrowserDialog1.SelectedPath.Length > 0)
            {
                this.txtDestinationPath.Text = this.folderBrowserDialog1.SelectedPath;
            }
            enableSplitIfOk();
        }

        /// <summary>
        /// Shared validity check called after every change to the source path, destination, line
        /// mode, newline choice or terminator text.
        /// </summary>
        private void enableSplitIfOk()
        {
            Boolean ok = false;

            if (this.txtDestinationPath.Text.Length > 0 && this.txtSourceFile.Text.Length > 0)
            {
                // Both paths must exist on disk; the status bar file size is refreshed only in
                // that case.
                if (System.IO.File.Exists(this.txtSourceFile.Text) && System.IO.Directory.Exists(this.txtDestinationPath.Text))
                {
                    ok = true;
                    FileInfo fi = new FileInfo(this.txtSourceFile.Text);
                    // Integer division rounds down to whole KB, e.g. 1,500,000 bytes / 1024 =
                    // 1464, shown as "1464KB".
                    tsslFileSize.Text = ((int)(fi.Length / 1024)).ToString()+"KB";
                    
                }

                // Index 2 is the third combo item, "Other (specify)"; in line mode it needs at
                // least one terminator character, or splitFiles would have nothing to search for.
                if (cbLineEnd.Checked && this.txtLineTerminator.Text.Length == 0 && this.cboNewline.SelectedIndex == 2)
                {
                    ok = false;
                }

            }

            if (ok)
            {
                this.btnSplitFile.Enabled = true;
            }
            else
            {
                this.btnSplitFile.Enabled = false;
            }
        }

        private void txtSourceFile_TextChanged(object sender, EventArgs e)
        {
            enableSplitIfOk();
        }

        private void txtDestinationPath_TextChanged(object sender, EventArgs e)
        {
            enableSplitIfOk();
        }

        /// <summary>
        /// Reads the source in blocks of bytesPerFile and writes each block to its own piece. In
        /// line mode, a block with no terminator is re-read in larger multiples until one is found,
        /// and a block ending mid-line is cut after its last terminator, with the stream moved back
        /// so the cut bytes start the next piece.
        /// </summary>
        private void splitFiles()
        {
            string filename = txtSourceFile.Text;
            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            int numberOfSplitFiles = 0;
            int bytesPerFile = 0;


            byte[] termChars = new byte[0];

            // Combo indexes match the items set in InitializeComponent: 0 gives CR LF (13, 10), 1
            // gives LF (10), 2 gives the ASCII bytes of the custom text.
            if (cboNewline.SelectedIndex == 0)
            {
                termChars = new byte[2] { 13, 10 };
            }
            else if (cboNewline.SelectedIndex == 1)
            {
                termChars = new byte[1] { 10 };
            }
            else if (cboNewline.SelectedIndex == 2)
            {
                ASCIIEncoding asci = new ASCIIEncoding();
                termChars = asci.GetBytes(this.txtLineTerminator.Text);
            }

            if (rbSpecifyNumber.Checked)
            {
                numberOfSplitFiles = Convert.ToInt32(mtxtSpecifyNumber.Text);
                // Rounds up so the pieces cover the whole file, e.g. 1000 bytes into 3 files gives
                // ceil(333.33) = 334 bytes per piece.
                bytesPerFile = (int)Math.Ceiling(fs.Length / (double)numberOfSplitFiles);
            }
            else
            {
                // The mask limits the field to digits, read as KB; e.g. the default 360 gives
                // 368640 bytes.
                bytesPerFile=Convert.ToInt32(mtxtMaxSize.Text) * 1024;
                // E.g. a 1,000,000-byte file at 368640 bytes per piece gives ceil(2.71) = 3
                // pieces, used as the progress bar maximum.
                numberOfSplitFiles = (int)Math.Ceiling(fs.Length / (double)bytesPerFile);
            }
            this.pbSplitStatus.Maximum = numberOfSplitFiles;
            this.pbSplitStatus.Value = 0;

            string filenameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(filename);
            string ext = System.IO.Path.GetExtension(filename);
            int fileCount = 1;
            int actualBytes = 0;
            byte[] byteArray = new byte[bytesPerFile];
            while ((actualBytes = fs.Read(byteArray, 0, bytesPerFile)) > 0)
            {
                tsslOutFileCount.Text = fileCount.ToString();
                // Piece name is destination\NAME.NNNNN.EXT.tmp with a five-digit, zero-padded
                // counter, e.g. data.csv gives data.00001.csv.tmp; MergeFile's pattern relies on
                // this shape.
                FileStream outFile = new FileStream(txtDestinationPath.Text + "\\" + filenameWithoutExt + "." + fileCount.ToString().PadLeft(5, '0') + ext+".tmp", FileMode.Create, FileAccess.Write);
                if (cbLineEnd.Checked)
                {
                    // Returns the index of the last byte of the final terminator in the block, or
                    // -1 when the block holds none.
                    int positionOfLastDelimit = findLastPositionOfTermChars(byteArray, termChars);

                    int blocks = 1;
                    while (positionOfLastDelimit == -1 && actualBytes > 0)
                    {
                        // Stops growing once the window exceeds the whole file, so the piece is
                        // written as read even without a terminator.
                        if (bytesPerFile * blocks > fs.Length)
                            break;
                        fs.Seek(-1 * actualBytes, SeekOrigin.Current); //move back to the start of this piece
                        blocks++;
                        // Each retry re-reads from the same start with a window one block larger,
                        // e.g. 10, then 20, then 30 bytes.
                        byteArray = new byte[bytesPerFile * blocks];
                        actualBytes = fs.Read(byteArray, 0, bytesPerFile * blocks); //read one again one block further out
                        positionOfLastDelimit = findLastPositionOfTermChars(byteArray, termChars);

                    }

                    // Trimming is skipped when the block already ends in the terminator (ignoring
                    // trailing zero bytes) or when the stream has reached the end, so the last
                    // piece keeps its tail.
                    if (!doesArrayEndProperly(byteArray, termChars) && fs.Position != fs.Length)
                    {
                        int oldSize = byteArray.Length;
                        byte[] wholeLines = new byte[positionOfLastDelimit + 1];
                        Array.Copy(byteArray, wholeLines, positionOfLastDelimit + 1);
                        byteArray = wholeLines;
                        actualBytes = positionOfLastDelimit + 1;
                        // Moves the stream back by the bytes dropped after the terminator, e.g. a
                        // 10-byte block with the terminator ending at index 6 keeps 7 bytes and
                        // seeks back 3.
                        fs.Seek(byteArray.Length - oldSize, SeekOrigin.Current); //backup the stream to the proper seek point

                    }

                }

                outFile.Write(byteArray, 0, actualBytes);
                outFile.Close();
                // Line mode can produce more pieces than the size-based estimate, so the value is
                // clamped to the bar's maximum.
                if (fileCount <= pbSplitStatus.Maximum)
                {
                    this.pbSplitStatus.Value = fileCount;
                }
                actualBytes = 0;
                // Restores the normal block size, since the retry loop may have enlarged the
                // buffer for this piece.
                byteArray = new byte[bytesPerFile];

                fileCount++;
            }
            fs.Close();
            // Fills the bar even when line mode produced fewer pieces than estimated.
            this.pbSplitStatus.Value = pbSplitStatus.Maximum;
            System.Windows.Forms.MessageBox.Show("Spit Completed Successfully! \r\nOriginal file was split into " + (fileCount - 1) + " smaller files.\r\nThese files can be found in: " + txtDestinationPath.Text, "Split Complete!");

        }

        /// <summary>
        /// Trims trailing zero bytes, then compares the last properEnding.Length bytes with the
        /// terminator from the end backwards; e.g. {65, 13, 10, 0} against {13, 10} gives true.
        /// </summary>
        private Boolean doesArrayEndProperly(Byte[] source, Byte[] properEnding)
        {

            Boolean result = true;

            Byte[] bytArr = trimTrailingNulls(source);

            for (int i = 0; i < properEnding.Length; i++)
            {
                if (bytArr[bytArr.Length - 1 - i] != properEnding[properEnding.Length - 1 - i])
                {
                    result = false;
                    break;
                }

            }

            return result;
        }

        /// <summary>
        /// Walks back from the end past zero bytes and returns a copy up to the last non-zero byte,
        /// e.g. {65, 13, 10, 0, 0} gives {65, 13, 10}.
        /// </summary>
        private Byte[] trimTrailingNulls(Byte[] inArray)
        {
            int index = inArray.Length - 1;
            while (inArray[index] == 0) index--;
            byte[] temp = new byte[index + 1];
            Array.Copy(inArray, temp, index + 1);
            return temp;
        }

        /// <summary>
        /// Scans positions from the end. At each one, it matches the terminator backwards: its last
        /// byte at i, the one before at i - 1, and so on. It returns i, the terminator's last byte,
        /// once all bytes match. E.g. "ab\r\ncd" with {13, 10} returns 3. An empty terminator never
        /// matches and yields -1.
        /// </summary>
        private int findLastPositionOfTermChars(Byte[] inArray, Byte[] termChars)
        {
            for (int i = inArray.Length - 1; i >= 0; i--)
            {
                int j = 0;
                int term = termChars.Length - 1;
                while (!((term - j) < 0))
                {
                    try
                    {
                        // When i - j drops below zero, the array index throws; the catch treats
                        // that as no match at this position.
                        if (termChars[term - j] == inArray[i - j])
                        {
                            if ((term - j) == 0)
                            {
                                return i;
                            }
                            j++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
            }

            return -1;
        }

        private void rbMaxSize_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMaxSize.Checked)
            {
                this.mtxtMaxSize.Enabled = true;
            }
            else
            {
                this.mtxtMaxSize.Enabled = false;
            }

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbSpecifyNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSpecifyNumber.Checked)
            {
                this.mtxtSpecifyNumber.Enabled = true;
            }
            else
            {
                this.mtxtSpecifyNumber.Enabled = false;
            }

        }

        private void btnSplitFile_Click(object sender, EventArgs e)
        {
            /// check if file size is greater than 50MB
            FileInfo fileinfo = new FileInfo(txtSourceFile.Text);
            // 51200 KB is 50 × 1024, so trial mode refuses sources of 50 MB and up and never calls
            // splitFiles.
            if (is_trial && (int)(fileinfo.Length / 1024) > 51200)
            {
                MessageBox.Show("To process files larger than 50MB please purchase our registered version for the low cost of $1.99", "Please purchase our registered version");
            }
            else
            {
                try
                {
                    // Any exception from splitFiles, such as a non-numeric size field or an I/O
                    // error, ends the split and is reported in a message box.
                    splitFiles();
                }
                catch (Exception excep)
                {
                    MessageBox.Show("Invalid file type of input parameters\r\n" + excep.Message, "Split Failed");

                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Selecting CR LF up front gives splitFiles a terminator by default and raises
            // SelectedIndexChanged, which hides the custom terminator box.
            cboNewline.SelectedIndex = 0;

            //start trial stuff
            //hard coded stuff 
            String programName = "FileSplit.net";

            try
            {
                if (!Directory.Exists(applicationFilesPath))
                {
                    Directory.CreateDirectory(applicationFilesPath);
                }

                t = new SoftwareLocker.TrialMaker(
                programName,
                Application.StartupPath + "\\RegFile.reg",
                applicationFilesPath + @"\framework.dll",
                "Sales: sales@vendor.example\nSupport: support@vendor.example",
                30,
                999999,
                "000"
                );
                byte[] t3kBytes = new byte[24];
                t.TripleDESKey = t3kBytes;

                // forceClose ends the process, registered lifts the trial size cap, and any other
                // result keeps the cap.
                SoftwareLocker.TrialMaker.RunTypes rt = t.ShowDialog();

                if (rt == SoftwareLocker.TrialMaker.RunTypes.forceClose)
                {
                    //close the program
                    Environment.Exit(-1);
                }
                else if (rt == SoftwareLocker.TrialMaker.RunTypes.registered)
                {
                    is_trial = false;
                }
                else
                {
                    is_trial = true;
                }
            }
            catch (Exception excep)
            {
                // Any failure while preparing the folder or the dialog shows the error and ends
                // the process with code -1.
                MessageBox.Show(excep.Message);
                MessageBox.Show("A required file was missing.  This application will now close.", "Error - Missing File");
                Environment.Exit(-1);
            }
            //end trial stuff
        }

        private void cboNewline_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboNewline.SelectedIndex == 2)
            {
                this.txtLineTerminator.Visible = true;
            }
            else
            {
                this.txtLineTerminator.Visible = false;
            }

            enableSplitIfOk();
        }

        private void txtLineTerminator_TextChanged(object sender, EventArgs e)
        {
            enableSplitIfOk();
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reopens the same dialog; its result is not read here, so is_trial keeps the value
            // set at load.
            t.ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("FileSplit.net\r\nCopyright (c) CalmeLix 2010\r\n", "About Filesplit.Net");
        }

        private void btnMergeFiles_Click(object sender, EventArgs e)
        {
            try
            {
                MergeFile(txtMergeFolder.Text);
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, "Merge Failed");
            }
        }

        /// <summary>
        /// Enables merging only when the folder exists and holds at least one .tmp file; the count
        /// becomes pbMerge's maximum for MergeFile's progress.
        /// </summary>
        private void enableMergeIfOK()
        {
            Boolean ok = false;

            if (txtMergeFolder.Text.Length > 0)
            {
                if (Directory.Exists(txtMergeFolder.Text))
                {
                    String[] tmpFiles = Directory.GetFiles(txtMergeFolder.Text, "*.tmp");
                    if (tmpFiles.GetLength(0) > 0)
                    {
                        ok = true;
                        pbMerge.Maximum = tmpFiles.GetLength(0);
                    }
                }
            }

            if (ok)
            {
                btnMergeFiles.Enabled = true;
            }
            else
            {
                btnMergeFiles.Enabled = false;
            }
        }

        /// <summary>
        /// Pieces are processed in ordinal name order. A new output file is opened whenever the
        /// rebuilt name differs from the previous piece's, and each piece's bytes are copied into
        /// it in 1024-byte chunks. Exceptions are rethrown to btnMergeFiles_Click, which shows
        /// them.
        /// </summary>
        public Boolean MergeFile(String InputFileFolder)
        {
            Boolean success = false;
            int cntCompleted = 0;
            try
            {
                String[] files = Directory.GetFiles(InputFileFolder,"*.tmp");
                // Zero-padded counters make ordinal order match piece order, so 00002 comes before
                // 00010.
                Array.Sort(files, StringComparer.Ordinal);
                FileStream fs = null;
                HashSet<String> merged = new HashSet<String>();

                String prevFileName = "";

                foreach (String fileName in files)
                {
                    string filenameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(fileName);
                    // Path.GetFileNameWithoutExtension has already dropped ".tmp", so
                    // "data.00001.csv" gives group 1 "data" and group 2 ".csv", rebuilding
                    // "data.csv"; files that do not fit the pattern are skipped.
                    Match piece = Regex.Match(filenameWithoutExt, @"^(.*?)\.\d{5,}(\.[^.]*)?$"); //NAME.00001.EXT
                    if (!piece.Success) continue;
                    string outputFileName = piece.Groups[1].Value + piece.Groups[2].Value;
                    
                    if (! prevFileName.Equals(outputFileName))
                    {
                        if (fs != null)
                        {
                            fs.Flush();
                            fs.Close();
                        }
                        // The first time a name is seen, HashSet.Add returns true and the output
                        // is created or truncated; a later return to the same name appends instead
                        // of overwriting.
                        fs = new FileStream(InputFileFolder + "\\" + outputFileName, merged.Add(outputFileName) ? FileMode.Create : FileMode.Append, FileAccess.Write);
                    }
                    int actualBytes = 0;
                    Byte[] byteArray = new byte[1024];
                    FileStream fsOld = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);
                    while ((actualBytes = fsOld.Read(byteArray, 0, 1024)) > 0)
                        fs.Write(byteArray, 0, actualBytes);
                    fsOld.Close();

                    if (cbDeleteSource.Checked)
                    {
                        File.Delete(fileName);
                    }
                    prevFileName = outputFileName;
                    cntCompleted++;
                    // The .tmp count set as maximum includes files skipped by the pattern, so the
                    // value is clamped to stay in range.
                    if (cntCompleted > pbMerge.Maximum)
                    {
                        this.pbMerge.Value = pbMerge.Maximum;
                    }
                    else
                    {
                        this.pbMerge.Value = cntCompleted;
                    }
                    
                }
                fs.Close();
                success = true;
            }
            catch (Exception excep)
            {
                throw excep;
            }
            return success;
        }

        private void txtMergeFolder_TextChanged(object sender, EventArgs e)
        {
            enableMergeIfOK();
        }

        private void btnMergeFolder_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialogMerge.ShowDialog();
            if (this.folderBrowserDialogMerge.SelectedPath.Length > 0)
            {
                this.txtMergeFolder.Text = this.folderBrowserDialogMerge.SelectedPath;
            }
            enableMergeIfOK();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.gbSplitOptions = new System.Windows.Forms.GroupBox();
            this.txtLineTerminator = new System.Windows.Forms.TextBox();
            this.cboNewline = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbSpecifyNumber = new System.Windows.Forms.RadioButton();
            this.rbMaxSize = new System.Windows.Forms.RadioButton();
            this.mtxtSpecifyNumber = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mtxtMaxSize = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbLineEnd = new System.Windows.Forms.CheckBox();
            this.btnSplitFile = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslFileSizeLable = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslFileSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslLabelTargetFiles = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslOutFileCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbSplitStatus = new System.Windows.Forms.ProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtDestinationPath = new System.Windows.Forms.TextBox();
            this.txtSourceFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnMergeFolder = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMergeFolder = new System.Windows.Forms.TextBox();
            this.pbMerge = new System.Windows.Forms.ProgressBar();
            this.btnMergeFiles = new System.Windows.Forms.Button();
            this.folderBrowserDialogMerge = new System.Windows.Forms.FolderBrowserDialog();
            this.cbDeleteSource = new System.Windows.Forms.CheckBox();
            this.gbSplitOptions.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSplitOptions
            // 
            this.gbSplitOptions.Controls.Add(this.txtLineTerminator);
            this.gbSplitOptions.Controls.Add(this.cboNewline);
            this.gbSplitOptions.Controls.Add(this.groupBox2);
            this.gbSplitOptions.Controls.Add(this.cbLineEnd);
            this.gbSplitOptions.ForeColor = System.Drawing.Color.DimGray;
            this.gbSplitOptions.Location = new System.Drawing.Point(6, 111);
            this.gbSplitOptions.Name = "gbSplitOptions";
            this.gbSplitOptions.Size = new System.Drawing.Size(340, 134);
            this.gbSplitOptions.TabIndex = 2;
            this.gbSplitOptions.TabStop = false;
            this.gbSplitOptions.Text = "Split Options";
            // 
            // txtLineTerminator
            // 
            this.txtLineTerminator.Location = new System.Drawing.Point(141, 106);
            this.txtLineTerminator.Name = "txtLineTerminator";
            this.txtLineTerminator.Size = new System.Drawing.Size(100, 20);
            this.txtLineTerminator.TabIndex = 13;
            this.txtLineTerminator.Visible = false;
            this.txtLineTerminator.TextChanged += new System.EventHandler(this.txtLineTerminator_TextChanged);
            // 
            // cboNewline
            // 
            this.cboNewline.Enabled = false;
            this.cboNewline.FormattingEnabled = true;
            this.cboNewline.Items.AddRange(new object[] {
            "Windows [CrLf]",
            "Linux [Lf]",
            "Other (specify)"});
            this.cboNewline.Location = new System.Drawing.Point(6, 106);
            this.cboNewline.Name = "cboNewline";
            this.cboNewline.Size = new System.Drawing.Size(129, 21);
            this.cboNewline.TabIndex = 12;
            this.cboNewline.SelectedIndexChanged += new System.EventHandler(this.cboNewline_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbSpecifyNumber);
            this.groupBox2.Controls.Add(this.rbMaxSize);
            this.groupBox2.Controls.Add(this.mtxtSpecifyNumber);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.mtxtMaxSize);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox2.Location = new System.Drawing.Point(9, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(325, 62);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "How to Split Files";
            // 
            // rbSpecifyNumber
            // 
            this.rbSpecifyNumber.AutoSize = true;
            this.rbSpecifyNumber.Location = new System.Drawing.Point(6, 40);
            this.rbSpecifyNumber.Name = "rbSpecifyNumber";
            this.rbSpecifyNumber.Size = new System.Drawing.Size(155, 17);
            this.rbSpecifyNumber.TabIndex = 14;
            this.rbSpecifyNumber.Text = "Specify number of split files:";
            this.rbSpecifyNumber.UseVisualStyleBackColor = true;
            this.rbSpecifyNumber.CheckedChanged += new System.EventHandler(this.rbSpecifyNumber_CheckedChanged);
            // 
            // rbMaxSize
            // 
            this.rbMaxSize.AutoSize = true;
            this.rbMaxSize.Checked = true;
            this.rbMaxSize.Location = new System.Drawing.Point(6, 16);
            this.rbMaxSize.Name = "rbMaxSize";
            this.rbMaxSize.Size = new System.Drawing.Size(123, 17);
            this.rbMaxSize.TabIndex = 13;
            this.rbMaxSize.TabStop = true;
            this.rbMaxSize.Text = "Max size for split files";
            this.rbMaxSize.UseVisualStyleBackColor = true;
            this.rbMaxSize.CheckedChanged += new System.EventHandler(this.rbMaxSize_CheckedChanged);
            // 
            // mtxtSpecifyNumber
            // 
            this.mtxtSpecifyNumber.Enabled = false;
            this.mtxtSpecifyNumber.Location = new System.Drawing.Point(171, 38);
            this.mtxtSpecifyNumber.Mask = "00000";
            this.mtxtSpecifyNumber.Name = "mtxtSpecifyNumber";
            this.mtxtSpecifyNumber.PromptChar = ' ';
            this.mtxtSpecifyNumber.Size = new System.Drawing.Size(75, 20);
            this.mtxtSpecifyNumber.TabIndex = 11;
            this.mtxtSpecifyNumber.Text = "10";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(252, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Files";
            // 
            // mtxtMaxSize
            // 
            this.mtxtMaxSize.Location = new System.Drawing.Point(171, 14);
            this.mtxtMaxSize.Mask = "00000000000000000000000";
            this.mtxtMaxSize.Name = "mtxtMaxSize";
            this.mtxtMaxSize.PromptChar = ' ';
            this.mtxtMaxSize.Size = new System.Drawing.Size(75, 20);
            this.mtxtMaxSize.TabIndex = 1;
            this.mtxtMaxSize.Text = "360";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(252, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "KB";
            // 
            // cbLineEnd
            // 
            this.cbLineEnd.AutoSize = true;
            this.cbLineEnd.Location = new System.Drawing.Point(9, 85);
            this.cbLineEnd.Name = "cbLineEnd";
            this.cbLineEnd.Size = new System.Drawing.Size(282, 17);
            this.cbLineEnd.TabIndex = 10;
            this.cbLineEnd.Text = "Ensure complete lines in target files (Do No Split Lines)";
            this.cbLineEnd.UseVisualStyleBackColor = true;
            this.cbLineEnd.CheckedChanged += new System.EventHandler(this.cbLineEnd_CheckedChanged);
            // 
            // btnSplitFile
            // 
            this.btnSplitFile.Enabled = false;
            this.btnSplitFile.Location = new System.Drawing.Point(6, 271);
            this.btnSplitFile.Name = "btnSplitFile";
            this.btnSplitFile.Size = new System.Drawing.Size(339, 41);
            this.btnSplitFile.TabIndex = 3;
            this.btnSplitFile.Text = "Split File";
            this.btnSplitFile.UseVisualStyleBackColor = true;
            this.btnSplitFile.Click += new System.EventHandler(this.btnSplitFile_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslFileSizeLable,
            this.tsslFileSize,
            this.tsslLabelTargetFiles,
            this.tsslOutFileCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 392);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(384, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslFileSizeLable
            // 
            this.tsslFileSizeLable.Name = "tsslFileSizeLable";
            this.tsslFileSizeLable.Size = new System.Drawing.Size(51, 17);
            this.tsslFileSizeLable.Text = "File Size:";
            // 
            // tsslFileSize
            // 
            this.tsslFileSize.Name = "tsslFileSize";
            this.tsslFileSize.Size = new System.Drawing.Size(13, 17);
            this.tsslFileSize.Text = "0";
            // 
            // tsslLabelTargetFiles
            // 
            this.tsslLabelTargetFiles.Name = "tsslLabelTargetFiles";
            this.tsslLabelTargetFiles.Size = new System.Drawing.Size(78, 17);
            this.tsslLabelTargetFiles.Text = "Target File(s):";
            // 
            // tsslOutFileCount
            // 
            this.tsslOutFileCount.Name = "tsslOutFileCount";
            this.tsslOutFileCount.Size = new System.Drawing.Size(13, 17);
            this.tsslOutFileCount.Text = "0";
            // 
            // pbSplitStatus
            // 
            this.pbSplitStatus.Location = new System.Drawing.Point(6, 252);
            this.pbSplitStatus.Name = "pbSplitStatus";
            this.pbSplitStatus.Size = new System.Drawing.Size(339, 16);
            this.pbSplitStatus.TabIndex = 6;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(384, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registerToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text Files (TXT)|*.txt|CSV Files|*.csv|All Files|*.*";
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.registerToolStripMenuItem.Text = "Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(364, 362);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.gbSplitOptions);
            this.tabPage1.Controls.Add(this.pbSplitStatus);
            this.tabPage1.Controls.Add(this.btnSplitFile);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(356, 336);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Split Files";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.pbMerge);
            this.tabPage2.Controls.Add(this.btnMergeFiles);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(356, 336);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Merge Files";
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Location = new System.Drawing.Point(6, 72);
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new System.Drawing.Size(235, 20);
            this.txtDestinationPath.TabIndex = 1;
            this.txtDestinationPath.TextChanged += new System.EventHandler(this.txtDestinationPath_TextChanged);
            // 
            // txtSourceFile
            // 
            this.txtSourceFile.Location = new System.Drawing.Point(6, 32);
            this.txtSourceFile.Name = "txtSourceFile";
            this.txtSourceFile.Size = new System.Drawing.Size(235, 20);
            this.txtSourceFile.TabIndex = 0;
            this.txtSourceFile.TextChanged += new System.EventHandler(this.txtSourceFile_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Save pieces to the following folder:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Select file to split:";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(248, 32);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(86, 20);
            this.btnSelectFile.TabIndex = 10;
            this.btnSelectFile.Text = "Select File";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new System.Drawing.Point(248, 72);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(86, 20);
            this.btnSelectFolder.TabIndex = 11;
            this.btnSelectFolder.Text = "Select Folder";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSelectFolder);
            this.groupBox1.Controls.Add(this.btnSelectFile);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSourceFile);
            this.groupBox1.Controls.Add(this.txtDestinationPath);
            this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 99);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File Paths";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbDeleteSource);
            this.groupBox3.Controls.Add(this.btnMergeFolder);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtMergeFolder);
            this.groupBox3.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(340, 82);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "File Paths";
            // 
            // btnMergeFolder
            // 
            this.btnMergeFolder.Location = new System.Drawing.Point(248, 32);
            this.btnMergeFolder.Name = "btnMergeFolder";
            this.btnMergeFolder.Size = new System.Drawing.Size(86, 20);
            this.btnMergeFolder.TabIndex = 10;
            this.btnMergeFolder.Text = "Select Folder";
            this.btnMergeFolder.UseVisualStyleBackColor = true;
            this.btnMergeFolder.Click += new System.EventHandler(this.btnMergeFolder_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Select folder containing split files:";
            // 
            // txtMergeFolder
            // 
            this.txtMergeFolder.Location = new System.Drawing.Point(6, 32);
            this.txtMergeFolder.Name = "txtMergeFolder";
            this.txtMergeFolder.Size = new System.Drawing.Size(235, 20);
            this.txtMergeFolder.TabIndex = 0;
            this.txtMergeFolder.TextChanged += new System.EventHandler(this.txtMergeFolder_TextChanged);
            // 
            // pbMerge
            // 
            this.pbMerge.Location = new System.Drawing.Point(6, 102);
            this.pbMerge.Name = "pbMerge";
            this.pbMerge.Size = new System.Drawing.Size(339, 16);
            this.pbMerge.TabIndex = 13;
            // 
            // btnMergeFiles
            // 
            this.btnMergeFiles.Enabled = false;
            this.btnMergeFiles.Location = new System.Drawing.Point(7, 124);
            this.btnMergeFiles.Name = "btnMergeFiles";
            this.btnMergeFiles.Size = new System.Drawing.Size(339, 69);
            this.btnMergeFiles.TabIndex = 12;
            this.btnMergeFiles.Text = "Merge File";
            this.btnMergeFiles.UseVisualStyleBackColor = true;
            this.btnMergeFiles.Click += new System.EventHandler(this.btnMergeFiles_Click);
            // 
            // cbDeleteSource
            // 
            this.cbDeleteSource.AutoSize = true;
            this.cbDeleteSource.Checked = true;
            this.cbDeleteSource.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDeleteSource.Location = new System.Drawing.Point(6, 58);
            this.cbDeleteSource.Name = "cbDeleteSource";
            this.cbDeleteSource.Size = new System.Drawing.Size(118, 17);
            this.cbDeleteSource.TabIndex = 11;
            this.cbDeleteSource.Text = "Delete Source Files";
            this.cbDeleteSource.UseVisualStyleBackColor = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 414);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.Text = "File Split.net";
            this.Load += new System.EventHandler(this.Main_Load);
            this.gbSplitOptions.ResumeLayout(false);
            this.gbSplitOptions.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSplitOptions;
        private System.Windows.Forms.Button btnSplitFile;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslFileSizeLable;
        private System.Windows.Forms.ToolStripStatusLabel tsslFileSize;
        private System.Windows.Forms.ToolStripStatusLabel tsslLabelTargetFiles;
        private System.Windows.Forms.ToolStripStatusLabel tsslOutFileCount;
        private System.Windows.Forms.ProgressBar pbSplitStatus;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.MaskedTextBox mtxtMaxSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbLineEnd;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MaskedTextBox mtxtSpecifyNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbSpecifyNumber;
        private System.Windows.Forms.RadioButton rbMaxSize;
        private System.Windows.Forms.ComboBox cboNewline;
        private System.Windows.Forms.TextBox txtLineTerminator;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        /// <summary>
        /// Created in Main_Load and reused by the Register menu item; stays null until the form has
        /// loaded.
        /// </summary>
        private SoftwareLocker.TrialMaker t;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSourceFile;
        private System.Windows.Forms.TextBox txtDestinationPath;
        private System.Windows.Forms.ProgressBar pbMerge;
        private System.Windows.Forms.Button btnMergeFiles;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnMergeFolder;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMergeFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogMerge;
        /// <summary>
        /// Checked by default in InitializeComponent, so merging deletes each piece after copying
        /// it unless the user unticks it.
        /// </summary>
        private System.Windows.Forms.CheckBox cbDeleteSource;
    }
}
