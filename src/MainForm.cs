/*
 * Lets a user pick a folder, list its files with matching extensions, check some, and copy their
 * names into an ordered output list. Buttons add fixed option entries (HIDE, LOCK, RST) and
 * entries from the EXCH and SHOW dialogs to the same list. Build walks the output list top to
 * bottom and writes one tab-terminated line per recognised entry into a text file chosen in a save
 * dialog. File lines get the path typed in tbOutput as a prefix. FileSearch does the directory
 * listing and extension filtering for the source list.
 */
using System;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;


namespace SDConfig_Builder
{
    public class MainForm : Form
    {

        #region FileSearch Class
        /// <summary>
        /// Collects FileInfo objects whose Extension exactly equals one of the strings in
        /// SearchExtensions, optionally descending into subfolders depth-first. ArrayList.Contains
        /// compares with string equality, so ".CAB" does not match ".cab".
        /// </summary>
        public class FileSearch
        {
            /// <summary>
            /// Extension strings are expected with the leading dot, as FileInfo.Extension returns
            /// them.
            /// </summary>
            private ArrayList _extensions;
            private bool _recursive;

            /// <summary>
            /// There is no setter, so callers add extensions straight into this list before calling
            /// Search.
            /// </summary>
            public ArrayList SearchExtensions
            {
                get { return _extensions; }
            }

            public bool Recursive
            {
                get { return _recursive; }
                set { _recursive = value; }
            }

            public FileSearch()
            {
                _extensions = ArrayList.Synchronized(new ArrayList());
                // Search descends into subfolders unless the caller turns this off.
                _recursive = true;
            }

            /// <summary>
            /// Results of the given folder come first, followed by each subfolder's results in
            /// GetDirectories order. Exceptions from GetFiles or GetDirectories, such as access
            /// denied or a missing folder, are not caught here and reach the caller.
            /// </summary>
            public FileInfo[] Search(string path)
            {
                DirectoryInfo mainFolder = new DirectoryInfo(path);

                ArrayList files = new ArrayList();

                // Search The Main Folder
                FileInfo[] _files = mainFolder.GetFiles();

                // Store File With Same Extension
                foreach (FileInfo file in _files)
                {
                    // Extension includes the dot, for example "setup.cab" gives ".cab".
                    if (_extensions.Contains(file.Extension))
                    {
                        files.Add(file);
                    }
                }

                // Recursive Search
                if (_recursive == true)
                {
                    // Dig New SubFolders
                    DirectoryInfo[] subFolders = mainFolder.GetDirectories();

                    // Search All Files
                    foreach (DirectoryInfo subFolder in subFolders)
                    {
                        // Each recursive call returns a flat array, so nested results join one
                        // list.
                        files.AddRange(
                            Search(subFolder.FullName)
                        );
                    }
                }

                // The typed overload of ToArray yields a real FileInfo[], which makes the cast
                // valid.
                return (FileInfo[])files.ToArray(typeof(FileInfo));
            }
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Items here are written to the output file in this visual order; the list is unsorted so
        /// the Up and Down buttons decide it.
        /// </summary>
        private ListView lvDest;
        private Label lbBuildNumber;
        private Button bnBuild;
        private Button bnRemove;
        private Button bnMoveAcross;
        private Button bnGetFiles;
        private ColumnHeader columnHeader1;
        private SaveFileDialog sfdMain;
        private TabControl tcMain;
        private TabPage tabPage1;
        private TextBox tbDir;
        private Label lbChooseDir;
        /// <summary>
        /// Sorted ascending with checkboxes; only checked items are copied across.
        /// </summary>
        private ListView lvSource;
        private ColumnHeader columnHeader4;
        private LinkLabel llAbout;
        /// <summary>
        /// Device-side folder prefixed to every CAB and XML line; Build ensures it ends with a
        /// backslash.
        /// </summary>
        private TextBox tbOutput;
        private Label lbCABLocation;
        private Button bnMoveUp;
        private Button bnMoveDown;
        private LinkLabel llXDA;
        private GroupBox groupBox2;
        private Button bnReset;
        private Button bnLock;
        private Button bnHide;
        private Button bnExe;
        private Button bnUnlock;
        private Button bnUnhide;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Button bnShow;
        /// <summary>
        /// Starts as the process working folder and is replaced each time a folder is loaded.
        /// </summary>
        private string currentDirectory = Directory.GetCurrentDirectory();

        public MainForm()
        {
            InitializeComponent();
        }

        #region Load, Gets & Loads Files in Directory

        private void MainForm_Load(object sender, EventArgs e)
        {
            lbBuildNumber.Text = "Build: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.Text = string.Format(AssemblyTitle + " v" + GetVersionString());
        }

        private void bnGetFiles_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog browser = new FolderBrowserDialog();
            if (browser.ShowDialog() == DialogResult.OK)
            {
                // LoadFilesInDirectory clears lvSource again in any case, so the list is always
                // rebuilt from scratch.
                if (lvSource.Items.Count > 1 && tbDir.Text.Length > 1)
                    lvSource.Items.Clear();

                tbDir.Text = browser.SelectedPath;
                LoadFilesInDirectory(tbDir.Text);
            }
        }

        /// <summary>
        /// Lists only the chosen folder, not subfolders. Each row stores name, extension and full
        /// path as sub-items, but lvSource has one column, so only the name is visible. An
        /// access-denied error shows a message; other exceptions from the search propagate.
        /// </summary>
        private void LoadFilesInDirectory(string currentDirectoryValue)
        {
            try
            {
                lvSource.Items.Clear();
                currentDirectory = currentDirectoryValue;
                DirectoryInfo directory = new DirectoryInfo(currentDirectory);
                FileSearch search = new FileSearch();

                // Search Only Specified Directory
                search.Recursive = false;

                // Specify Some Extensions
                search.SearchExtensions.AddRange(
                    new string[] { ".cab", ".xml", "*.cpf" });

                // Search Directory
                FileInfo[] files = search.Search(currentDirectoryValue);

                // Display Search Results
                foreach (FileInfo file in files)
                {
                    ListViewItem item = lvSource.Items.Add(file.Name);
                    item.SubItems.Add(file.Extension);
                    item.SubItems.Add(Path.GetFullPath(file.FullName));
                }
            }
            catch (UnauthorizedAccessException e)
            {
                MessageBox.Show("Unauthorized Access Exception");
            }
        }

        #endregion
        #region Buttons
        /// <summary>
        /// Only the file name text is copied, not the sub-items, and each source item is unchecked
        /// afterwards. Copying the same file twice adds it twice.
        /// </summary>
        private void bnMoveAcross_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvSource.CheckedItems)
            {
                lvDest.Items.Add(item.Text);
                item.Checked = false;
            }
        }

        /// <summary>
        /// Both text boxes get a trailing backslash, for example "\Storage Card\Cabs" becomes
        /// "\Storage Card\Cabs\". Any SDConfig.txt in the source folder is deleted before the
        /// empty-list check runs. A cancelled save dialog writes nothing.
        /// </summary>
        private void bnBuild_Click(object sender, EventArgs e)
        {
            if (!tbOutput.Text.EndsWith(@"\"))
                tbOutput.Text = tbOutput.Text + @"\";
            if (!tbDir.Text.EndsWith(@"\"))
                tbDir.Text = tbDir.Text + @"\";

            if (File.Exists(tbDir.Text + @"SDConfig.txt"))
                File.Delete(tbDir.Text + @"SDConfig.txt");
            
            if (lvDest.Items.Count < 1)
            {
                MessageBox.Show("Please add some file first!");
                return;
            }

            try
            {
                if (sfdMain.ShowDialog() == DialogResult.OK)
                {
                    string destFile = sfdMain.FileName;

                    // Create The SDConfig File
                    FileStream stream = new FileStream(sfdMain.FileName, FileMode.Create, FileAccess.Write);
                    // FileMode.Create truncates an existing file, so the stream already starts at
                    // position zero.
                    StreamWriter writer = new StreamWriter(stream);

                    // Clear File On Open
                    writer.Flush();
                    writer.BaseStream.Seek(0, SeekOrigin.Begin);

                    // Write Info To SDConfig File
                        for (int i = 0; i < (this.lvDest.Items.Count); i++)
                        {
                            // Every entry is tested against every pattern separately, and each
                            // match writes a line. For example "app.cab" with tbOutput "\Storage
                            // Card\Cabs\" writes "CAB: \Storage Card\Cabs\app.cab" plus a tab. An
                            // entry matching no pattern writes nothing.
                            if (lvDest.Items[i].Text.EndsWith(".xml"))
                            {
                                writer.WriteLine("XML: " + tbOutput.Text + lvDest.Items[i].Text + "\t");
                            }
                            if (lvDest.Items[i].Text.EndsWith(".cab"))
                            {
                                writer.WriteLine("CAB: " + tbOutput.Text + lvDest.Items[i].Text + "\t");
                            }
                            if (lvDest.Items[i].Text.Contains("HIDE: Enabled"))
                            {
                                writer.WriteLine("HIDE: Enabled" + "\t");
                            }
                            if (lvDest.Items[i].Text.Contains("HIDE: Disabled"))
                            {
                                writer.WriteLine("HIDE: Disabled" + "\t");
                            }
                            if (lvDest.Items[i].Text.Contains("LOCK: Enabled"))
                            {
                                writer.WriteLine("LOCK: Enabled" + "\t");
                            }
                            if (lvDest.Items[i].Text.EndsWith("LOCK: Disabled"))
                            {
                                writer.WriteLine("LOCK: Disabled" + "\t");
                            }
                            // SHOW entries are written as stored, including their prefix.
                            if (lvDest.Items[i].Text.StartsWith("SHOW:"))
                            {
                                writer.WriteLine(lvDest.Items[i].Text + "\t");
                            }
                            // Matches the "RST: Reset" text added by bnReset_Click.
                            if (lvDest.Items[i].Text.EndsWith("Reset"))
                            {
                                writer.WriteLine("RST: Reset" + "\t");
                            }
                            // EXCH entries are written as stored, including their prefix.
                            if (lvDest.Items[i].Text.StartsWith("EXCH"))
                            {
                                writer.WriteLine(lvDest.Items[i].Text + "\t");
                            }
                    }
                        // Close The File
                    writer.Flush();
                    // Closing the writer also closes the underlying FileStream, releasing the file
                    // before it is opened for viewing.
                    writer.Close();

                    // If User Wants To See File
                    if (MessageBox.Show("View Created File?", "Complete",
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) ==
                        DialogResult.OK)
                        Process.Start(destFile);
                }
            }
            catch
            { }
        }
        

        private void bnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvDest.SelectedItems)
            {
                item.Remove();
            }
        }

        /// <summary>
        /// Only the first selected item is moved, even when several are selected.
        /// </summary>
        private void bnMoveUp_Click(object sender, EventArgs e)
        {
            if (lvDest.SelectedItems.Count > 0)
                MoveListViewItem(ref lvDest, true);
            else
                MessageBox.Show("Please Select an Item to Move");
        }

        private void bnMoveDown_Click(object sender, EventArgs e)
        {
            if (lvDest.SelectedItems.Count > 0)
                MoveListViewItem(ref lvDest, false);
            else
                MessageBox.Show("Please Select an Item to Move");
        }

        /// <summary>
        /// bnBuild_Click detects this entry by looking for the exact text "HIDE: Enabled", so the
        /// wording here and there must stay in step.
        /// </summary>
        private void bnHide_Click(object sender, EventArgs e)
        {
            lvDest.Items.Add("HIDE: Enabled");
        }

        private void bnUnhide_Click(object sender, EventArgs e)
        {
            lvDest.Items.Add("HIDE: Disabled");
        }

        /// <summary>
        /// bnBuild_Click matches "LOCK: Enabled" by substring, so changing this text would drop the
        /// line from the output.
        /// </summary>
        private void bnLock_Click(object sender, EventArgs e)
        {
            lvDest.Items.Add("LOCK: Enabled");
        }

        private void bnUnlock_Click(object sender, EventArgs e)
        {
            lvDest.Items.Add("LOCK: Disabled");
        }

        private void bnReset_Click(object sender, EventArgs e)
        {
            lvDest.Items.Add("RST: Reset");
        }

        /// <summary>
        /// The dialog is given the current device path; on OK the entry "EXCH: " plus the chosen
        /// name is added, and Build writes it unchanged because it starts with "EXCH".
        /// </summary>
        private void bnExe_Click(object sender, EventArgs e)
        {
            EXCH ExeBrowser = new EXCH(tbOutput.Text);
            if (ExeBrowser.ShowDialog() == DialogResult.OK)
            {
                lvDest.Items.Add("EXCH: " + ExeBrowser.FileName);
            }
        }

        private void llXDA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("iexplore.exe", "www.xda-developers.com");
        }

        private void llAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AboutBox About = new AboutBox();
            About.ShowDialog();
        }
        #endregion

        #region MoveTheItem

        #region Assembly Attributes
        /// <summary>
        /// Returns the assembly's title attribute when it exists and is not empty; otherwise it
        /// falls back to the assembly file name without its extension.
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        #endregion
        private string GetVersionString()
        {
            // Get Major and Minor Version Numbers
            System.Version version =
            Assembly.GetExecutingAssembly().GetName().Version;
            return version.Major + "." + version.Minor;
        }

        

        /// <summary>
        /// Swaps the text of each sub-item between the selected row and its neighbour instead of
        /// moving the ListViewItem objects, then moves the selection to follow. For example, rows
        /// A, B, C with B selected and moveUp true become B, A, C with row 0 selected. At the top
        /// or bottom it returns without change.
        /// </summary>
        private void MoveListViewItem(ref ListView lv, bool moveUp)
        {
            string tmp;
            int idx = lv.SelectedItems[0].Index;

            if (moveUp)
            {
                if (idx == 0)
                    return;

                // The count comes from the selected row; rows added by Add(string) hold a single
                // sub-item, so the neighbour has the same count.
                for (int i = 0; i < lv.Items[idx].SubItems.Count; i++)
                {
                    tmp = lv.Items[idx - 1].SubItems[i].Text;
                    lv.Items[idx - 1].SubItems[i].Text = lv.Items[idx].SubItems[i].Text;
                    lv.Items[idx].SubItems[i].Text = tmp;
                }
                lv.Items[idx].Selected = false;
                lv.Items[idx - 1].Selected = true;
                lv.Refresh();
                lv.Focus();
            }
            else
            {
                if (idx == lv.Items.Count - 1)
                    return;

                for (int i = 0; i < lv.Items[idx].SubItems.Count; i++)
                {
                    tmp = lv.Items[idx + 1].SubItems[i].Text;
                    lv.Items[idx + 1].SubItems[i].Text = lv.Items[idx].SubItems[i].Text;
                    lv.Items[idx].SubItems[i].Text = tmp;
                }
                lv.Items[idx].Selected = false;
                lv.Items[idx + 1].Selected = true;
                lv.Refresh();
                lv.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Same flow as bnExe_Click, with the prefix "SHOW: ", which Build writes unchanged.
        /// </summary>
        private void bnShow_Click(object sender, EventArgs e)
        {

            SHOW ShowBrowser = new SHOW(tbOutput.Text);
            if (ShowBrowser.ShowDialog() == DialogResult.OK)
            {
                lvDest.Items.Add("SHOW: " + ShowBrowser.FileName);
            }
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets tbOutput's default device path and the save dialog's default "SDConfig.txt" name
        /// with a .txt filter. It also wires every button and link to its handler, so a handler is
        /// only called while its line here stays.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.tbDir = new System.Windows.Forms.TextBox();
            this.lbCABLocation = new System.Windows.Forms.Label();
            this.lbChooseDir = new System.Windows.Forms.Label();
            this.bnRemove = new System.Windows.Forms.Button();
            this.bnMoveUp = new System.Windows.Forms.Button();
            this.bnMoveDown = new System.Windows.Forms.Button();
            this.bnMoveAcross = new System.Windows.Forms.Button();
            this.bnGetFiles = new System.Windows.Forms.Button();
            this.bnBuild = new System.Windows.Forms.Button();
            this.lvSource = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lvDest = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lbBuildNumber = new System.Windows.Forms.Label();
            this.sfdMain = new System.Windows.Forms.SaveFileDialog();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.llAbout = new System.Windows.Forms.LinkLabel();
            this.llXDA = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bnHide = new System.Windows.Forms.Button();
            this.bnLock = new System.Windows.Forms.Button();
            this.bnReset = new System.Windows.Forms.Button();
            this.bnExe = new System.Windows.Forms.Button();
            this.bnUnlock = new System.Windows.Forms.Button();
            this.bnUnhide = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.bnShow = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.tbOutput);
            this.groupBox1.Controls.Add(this.tbDir);
            this.groupBox1.Controls.Add(this.lbCABLocation);
            this.groupBox1.Controls.Add(this.lbChooseDir);
            this.groupBox1.Controls.Add(this.bnGetFiles);
            this.groupBox1.Controls.Add(this.bnBuild);
            this.groupBox1.Controls.Add(this.lvSource);
            this.groupBox1.Controls.Add(this.lvDest);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(602, 430);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tbOutput
            // 
            this.tbOutput.Location = new System.Drawing.Point(348, 12);
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.Size = new System.Drawing.Size(161, 20);
            this.tbOutput.TabIndex = 12;
            this.tbOutput.Text = "\\Storage Card\\Cabs\\";
            // 
            // tbDir
            // 
            this.tbDir.Location = new System.Drawing.Point(72, 12);
            this.tbDir.Name = "tbDir";
            this.tbDir.Size = new System.Drawing.Size(148, 20);
            this.tbDir.TabIndex = 11;
            // 
            // lbCABLocation
            // 
            this.lbCABLocation.AutoSize = true;
            this.lbCABLocation.Location = new System.Drawing.Point(265, 16);
            this.lbCABLocation.Name = "lbCABLocation";
            this.lbCABLocation.Size = new System.Drawing.Size(77, 13);
            this.lbCABLocation.TabIndex = 10;
            this.lbCABLocation.Text = "CABs Location";
            // 
            // lbChooseDir
            // 
            this.lbChooseDir.AutoSize = true;
            this.lbChooseDir.Location = new System.Drawing.Point(7, 15);
            this.lbChooseDir.Name = "lbChooseDir";
            this.lbChooseDir.Size = new System.Drawing.Size(59, 13);
            this.lbChooseDir.TabIndex = 10;
            this.lbChooseDir.Text = "Choose Dir";
            // 
            // bnRemove
            // 
            this.bnRemove.Location = new System.Drawing.Point(6, 48);
            this.bnRemove.Name = "bnRemove";
            this.bnRemove.Size = new System.Drawing.Size(65, 23);
            this.bnRemove.TabIndex = 8;
            this.bnRemove.Text = "Remove <";
            this.bnRemove.UseVisualStyleBackColor = true;
            this.bnRemove.Click += new System.EventHandler(this.bnRemove_Click);
            // 
            // bnMoveUp
            // 
            this.bnMoveUp.Location = new System.Drawing.Point(6, 17);
            this.bnMoveUp.Name = "bnMoveUp";
            this.bnMoveUp.Size = new System.Drawing.Size(65, 23);
            this.bnMoveUp.TabIndex = 8;
            this.bnMoveUp.Text = "Up";
            this.bnMoveUp.UseVisualStyleBackColor = true;
            this.bnMoveUp.Click += new System.EventHandler(this.bnMoveUp_Click);
            // 
            // bnMoveDown
            // 
            this.bnMoveDown.Location = new System.Drawing.Point(6, 46);
            this.bnMoveDown.Name = "bnMoveDown";
            this.bnMoveDown.Size = new System.Drawing.Size(65, 23);
            this.bnMoveDown.TabIndex = 8;
            this.bnMoveDown.Text = "Down";
            this.bnMoveDown.UseVisualStyleBackColor = true;
            this.bnMoveDown.Click += new System.EventHandler(this.bnMoveDown_Click);
            // 
            // bnMoveAcross
            // 
            this.bnMoveAcross.Location = new System.Drawing.Point(6, 19);
            this.bnMoveAcross.Name = "bnMoveAcross";
            this.bnMoveAcross.Size = new System.Drawing.Size(65, 23);
            this.bnMoveAcross.TabIndex = 8;
            this.bnMoveAcross.Text = "Move >";
            this.bnMoveAcross.UseVisualStyleBackColor = true;
            this.bnMoveAcross.Click += new System.EventHandler(this.bnMoveAcross_Click);
            // 
            // bnGetFiles
            // 
            this.bnGetFiles.Location = new System.Drawing.Point(226, 10);
            this.bnGetFiles.Name = "bnGetFiles";
            this.bnGetFiles.Size = new System.Drawing.Size(29, 23);
            this.bnGetFiles.TabIndex = 6;
            this.bnGetFiles.Text = "...";
            this.bnGetFiles.UseVisualStyleBackColor = true;
            this.bnGetFiles.Click += new System.EventHandler(this.bnGetFiles_Click);
            // 
            // bnBuild
            // 
            this.bnBuild.Location = new System.Drawing.Point(515, 10);
            this.bnBuild.Name = "bnBuild";
            this.bnBuild.Size = new System.Drawing.Size(75, 23);
            this.bnBuild.TabIndex = 3;
            this.bnBuild.Text = "Build";
            this.bnBuild.UseVisualStyleBackColor = true;
            this.bnBuild.Click += new System.EventHandler(this.bnBuild_Click);
            // 
            // lvSource
            // 
            this.lvSource.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSource.CheckBoxes = true;
            this.lvSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.lvSource.GridLines = true;
            this.lvSource.Location = new System.Drawing.Point(10, 48);
            this.lvSource.MultiSelect = false;
            this.lvSource.Name = "lvSource";
            this.lvSource.Size = new System.Drawing.Size(245, 376);
            this.lvSource.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSource.TabIndex = 0;
            this.lvSource.UseCompatibleStateImageBehavior = false;
            this.lvSource.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Source Dir";
            this.columnHeader4.Width = 227;
            // 
            // lvDest
            // 
            this.lvDest.AllowColumnReorder = true;
            this.lvDest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvDest.FullRowSelect = true;
            this.lvDest.GridLines = true;
            this.lvDest.Location = new System.Drawing.Point(345, 48);
            this.lvDest.Name = "lvDest";
            this.lvDest.Size = new System.Drawing.Size(245, 376);
            this.lvDest.TabIndex = 0;
            this.lvDest.UseCompatibleStateImageBehavior = false;
            this.lvDest.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Output File";
            this.columnHeader1.Width = 227;
            // 
            // lbBuildNumber
            // 
            this.lbBuildNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBuildNumber.AutoSize = true;
            this.lbBuildNumber.Location = new System.Drawing.Point(12, 475);
            this.lbBuildNumber.Name = "lbBuildNumber";
            this.lbBuildNumber.Size = new System.Drawing.Size(67, 13);
            this.lbBuildNumber.TabIndex = 1;
            this.lbBuildNumber.Text = "BuildNumber";
            this.lbBuildNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sfdMain
            // 
            this.sfdMain.FileName = "SDConfig.txt";
            this.sfdMain.Filter = "Text Files | *.txt";
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tabPage1);
            this.tcMain.Location = new System.Drawing.Point(12, 10);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(616, 462);
            this.tcMain.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(608, 436);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "SDConfig";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // llAbout
            // 
            this.llAbout.AutoSize = true;
            this.llAbout.Location = new System.Drawing.Point(574, 9);
            this.llAbout.Name = "llAbout";
            this.llAbout.Size = new System.Drawing.Size(35, 13);
            this.llAbout.TabIndex = 11;
            this.llAbout.TabStop = true;
            this.llAbout.Text = "About";
            this.llAbout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAbout_LinkClicked);
            // 
            // llXDA
            // 
            this.llXDA.AutoSize = true;
            this.llXDA.Location = new System.Drawing.Point(523, 475);
            this.llXDA.Name = "llXDA";
            this.llXDA.Size = new System.Drawing.Size(86, 13);
            this.llXDA.TabIndex = 12;
            this.llXDA.TabStop = true;
            this.llXDA.Text = "XDA-Developers";
            this.llXDA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llXDA_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bnShow);
            this.groupBox2.Controls.Add(this.bnExe);
            this.groupBox2.Controls.Add(this.bnUnhide);
            this.groupBox2.Controls.Add(this.bnHide);
            this.groupBox2.Controls.Add(this.bnReset);
            this.groupBox2.Controls.Add(this.bnLock);
            this.groupBox2.Controls.Add(this.bnUnlock);
            this.groupBox2.Location = new System.Drawing.Point(261, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(78, 224);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // bnHide
            // 
            this.bnHide.Location = new System.Drawing.Point(5, 46);
            this.bnHide.Name = "bnHide";
            this.bnHide.Size = new System.Drawing.Size(66, 23);
            this.bnHide.TabIndex = 15;
            this.bnHide.Text = "Hide";
            this.bnHide.UseVisualStyleBackColor = true;
            this.bnHide.Click += new System.EventHandler(this.bnHide_Click);
            // 
            // bnLock
            // 
            this.bnLock.Location = new System.Drawing.Point(5, 104);
            this.bnLock.Name = "bnLock";
            this.bnLock.Size = new System.Drawing.Size(66, 23);
            this.bnLock.TabIndex = 15;
            this.bnLock.Text = "Lock";
            this.bnLock.UseVisualStyleBackColor = true;
            this.bnLock.Click += new System.EventHandler(this.bnLock_Click);
            // 
            // bnReset
            // 
            this.bnReset.Location = new System.Drawing.Point(5, 162);
            this.bnReset.Name = "bnReset";
            this.bnReset.Size = new System.Drawing.Size(66, 23);
            this.bnReset.TabIndex = 15;
            this.bnReset.Text = "Reset";
            this.bnReset.UseVisualStyleBackColor = true;
            this.bnReset.Click += new System.EventHandler(this.bnReset_Click);
            // 
            // bnExe
            // 
            this.bnExe.Location = new System.Drawing.Point(5, 191);
            this.bnExe.Name = "bnExe";
            this.bnExe.Size = new System.Drawing.Size(66, 23);
            this.bnExe.TabIndex = 15;
            this.bnExe.Text = "Execute";
            this.bnExe.UseVisualStyleBackColor = true;
            this.bnExe.Click += new System.EventHandler(this.bnExe_Click);
            // 
            // bnUnlock
            // 
            this.bnUnlock.Location = new System.Drawing.Point(5, 133);
            this.bnUnlock.Name = "bnUnlock";
            this.bnUnlock.Size = new System.Drawing.Size(66, 23);
            this.bnUnlock.TabIndex = 15;
            this.bnUnlock.Text = "Unlock";
            this.bnUnlock.UseVisualStyleBackColor = true;
            this.bnUnlock.Click += new System.EventHandler(this.bnUnlock_Click);
            // 
            // bnUnhide
            // 
            this.bnUnhide.Location = new System.Drawing.Point(5, 75);
            this.bnUnhide.Name = "bnUnhide";
            this.bnUnhide.Size = new System.Drawing.Size(66, 23);
            this.bnUnhide.TabIndex = 15;
            this.bnUnhide.Text = "Unhide";
            this.bnUnhide.UseVisualStyleBackColor = true;
            this.bnUnhide.Click += new System.EventHandler(this.bnUnhide_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bnRemove);
            this.groupBox3.Controls.Add(this.bnMoveAcross);
            this.groupBox3.Location = new System.Drawing.Point(261, 123);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(78, 79);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Select Files";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.bnMoveUp);
            this.groupBox4.Controls.Add(this.bnMoveDown);
            this.groupBox4.Location = new System.Drawing.Point(261, 48);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(78, 76);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ordering";
            // 
            // bnShow
            // 
            this.bnShow.Location = new System.Drawing.Point(5, 17);
            this.bnShow.Name = "bnShow";
            this.bnShow.Size = new System.Drawing.Size(66, 23);
            this.bnShow.TabIndex = 16;
            this.bnShow.Text = "Show";
            this.bnShow.UseVisualStyleBackColor = true;
            this.bnShow.Click += new System.EventHandler(this.bnShow_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 497);
            this.Controls.Add(this.llXDA);
            this.Controls.Add(this.llAbout);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.lbBuildNumber);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "SDConfig.txt Generator";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
