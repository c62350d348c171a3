namespace ArmA2ProjectOrganizer
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.groupBox_PL = new System.Windows.Forms.GroupBox();
            this.pictureBox_Header = new System.Windows.Forms.PictureBox();
            this.listView_Log = new System.Windows.Forms.ListView();
            this.btn_exportLog = new System.Windows.Forms.Button();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.btn_createSubfolders = new System.Windows.Forms.Button();
            this.txt_rootFolder = new System.Windows.Forms.TextBox();
            this.txt_mapName = new System.Windows.Forms.TextBox();
            this.lbl_rootFolder = new System.Windows.Forms.Label();
            this.lbl_mapName = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.groupBox_IV = new System.Windows.Forms.GroupBox();
            this.pictureBox_IV_Error_B = new System.Windows.Forms.PictureBox();
            this.pictureBox_IV_Error_A = new System.Windows.Forms.PictureBox();
            this.lbl_IV_mask_fLocation = new System.Windows.Forms.Label();
            this.lbl_IV_mask_fSize = new System.Windows.Forms.Label();
            this.lbl_IV_mask_fDimensions = new System.Windows.Forms.Label();
            this.lbl_IV_mask_fName = new System.Windows.Forms.Label();
            this.lbl_IV_sat_fLocation = new System.Windows.Forms.Label();
            this.lbl_IV_sat_fSize = new System.Windows.Forms.Label();
            this.lbl_IV_sat_fDimensions = new System.Windows.Forms.Label();
            this.lbl_IV_sat_fName = new System.Windows.Forms.Label();
            this.pic_Mask = new System.Windows.Forms.PictureBox();
            this.pic_Sat = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox_PI = new System.Windows.Forms.GroupBox();
            this.lbl_PI_TotFiles = new System.Windows.Forms.Label();
            this.lbl_PI_Layers = new System.Windows.Forms.Label();
            this.lbl_PI_WRPName = new System.Windows.Forms.Label();
            this.lbl_PI_Size = new System.Windows.Forms.Label();
            this.lbl_PI_Name = new System.Windows.Forms.Label();
            this.pictureBox_PI_Error = new System.Windows.Forms.PictureBox();
            this.btn_All_Detect = new System.Windows.Forms.Button();
            this.groupBox_LCFG = new System.Windows.Forms.GroupBox();
            this.pictureBox_LE_Error = new System.Windows.Forms.PictureBox();
            this.richTextBox_Layers = new System.Windows.Forms.RichTextBox();
            this.btn_LCFG_Save = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.groupBox_PL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Header)).BeginInit();
            this.groupBox_IV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_IV_Error_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_IV_Error_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Mask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Sat)).BeginInit();
            this.groupBox_PI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PI_Error)).BeginInit();
            this.groupBox_LCFG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LE_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_PL
            // 
            this.groupBox_PL.Controls.Add(this.pictureBox_Header);
            this.groupBox_PL.Controls.Add(this.listView_Log);
            this.groupBox_PL.Controls.Add(this.btn_exportLog);
            this.groupBox_PL.Controls.Add(this.btn_Browse);
            this.groupBox_PL.Controls.Add(this.btn_createSubfolders);
            this.groupBox_PL.Controls.Add(this.txt_rootFolder);
            this.groupBox_PL.Controls.Add(this.txt_mapName);
            this.groupBox_PL.Controls.Add(this.lbl_rootFolder);
            this.groupBox_PL.Controls.Add(this.lbl_mapName);
            this.groupBox_PL.Location = new System.Drawing.Point(12, 12);
            this.groupBox_PL.Name = "groupBox_PL";
            this.groupBox_PL.Size = new System.Drawing.Size(1090, 182);
            this.groupBox_PL.TabIndex = 0;
            this.groupBox_PL.TabStop = false;
            this.groupBox_PL.Text = "Folder Location";
            // 
            // pictureBox_Header
            // 
            this.pictureBox_Header.BackgroundImage = global::ArmA2ProjectOrganizer.Properties.Resources.banner;
            this.pictureBox_Header.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Header.Location = new System.Drawing.Point(452, 17);
            this.pictureBox_Header.Name = "pictureBox_Header";
            this.pictureBox_Header.Size = new System.Drawing.Size(632, 155);
            this.pictureBox_Header.TabIndex = 8;
            this.pictureBox_Header.TabStop = false;
            this.pictureBox_Header.Click += new System.EventHandler(this.pictureBox_Header_Click);
            // 
            // listView_Log
            // 
            this.listView_Log.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView_Log.HoverSelection = true;
            this.listView_Log.Location = new System.Drawing.Point(134, 75);
            this.listView_Log.Name = "listView_Log";
            this.listView_Log.Size = new System.Drawing.Size(294, 97);
            this.listView_Log.TabIndex = 7;
            this.listView_Log.UseCompatibleStateImageBehavior = false;
            this.listView_Log.View = System.Windows.Forms.View.List;
            // 
            // btn_exportLog
            // 
            this.btn_exportLog.Location = new System.Drawing.Point(12, 104);
            this.btn_exportLog.Name = "btn_exportLog";
            this.btn_exportLog.Size = new System.Drawing.Size(101, 23);
            this.btn_exportLog.TabIndex = 6;
            this.btn_exportLog.Text = "Export Log";
            this.btn_exportLog.UseVisualStyleBackColor = true;
            this.btn_exportLog.Click += new System.EventHandler(this.btn_exportLog_Click);
            // 
            // btn_Browse
            // 
            this.btn_Browse.Enabled = false;
            this.btn_Browse.Location = new System.Drawing.Point(12, 133);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(100, 23);
            this.btn_Browse.TabIndex = 2;
            this.btn_Browse.Text = "Browse";
            this.btn_Browse.UseVisualStyleBackColor = true;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // btn_createSubfolders
            // 
            this.btn_createSubfolders.Enabled = false;
            this.btn_createSubfolders.Location = new System.Drawing.Point(12, 75);
            this.btn_createSubfolders.Name = "btn_createSubfolders";
            this.btn_createSubfolders.Size = new System.Drawing.Size(101, 23);
            this.btn_createSubfolders.TabIndex = 4;
            this.btn_createSubfolders.Text = "Create Subfolders";
            this.btn_createSubfolders.UseVisualStyleBackColor = true;
            this.btn_createSubfolders.Click += new System.EventHandler(this.btn_createSubfolders_Click);
            // 
            // txt_rootFolder
            // 
            this.txt_rootFolder.Location = new System.Drawing.Point(134, 51);
            this.txt_rootFolder.Name = "txt_rootFolder";
            this.txt_rootFolder.Size = new System.Drawing.Size(294, 20);
            this.txt_rootFolder.TabIndex = 3;
            this.txt_rootFolder.Click += new System.EventHandler(this.txt_rootFolder_Click);
            // 
            // txt_mapName
            // 
            this.txt_mapName.Location = new System.Drawing.Point(134, 23);
            this.txt_mapName.Name = "txt_mapName";
            this.txt_mapName.Size = new System.Drawing.Size(294, 20);
            this.txt_mapName.TabIndex = 2;
            // 
            // lbl_rootFolder
            // 
            this.lbl_rootFolder.AutoSize = true;
            this.lbl_rootFolder.Location = new System.Drawing.Point(8, 54);
            this.lbl_rootFolder.Name = "lbl_rootFolder";
            this.lbl_rootFolder.Size = new System.Drawing.Size(104, 13);
            this.lbl_rootFolder.TabIndex = 1;
            this.lbl_rootFolder.Text = "Terrain Root Folder: ";
            // 
            // lbl_mapName
            // 
            this.lbl_mapName.AutoSize = true;
            this.lbl_mapName.Location = new System.Drawing.Point(35, 26);
            this.lbl_mapName.Name = "lbl_mapName";
            this.lbl_mapName.Size = new System.Drawing.Size(77, 13);
            this.lbl_mapName.TabIndex = 0;
            this.lbl_mapName.Text = "Terrain Name: ";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Tag = "Browse to Terrain Project Folder";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Text File|*.txt";
            this.saveFileDialog.Tag = "Export the Contents of the Log";
            this.saveFileDialog.Title = "Save Text File";
            // 
            // groupBox_IV
            // 
            this.groupBox_IV.Controls.Add(this.pictureBox_IV_Error_B);
            this.groupBox_IV.Controls.Add(this.pictureBox_IV_Error_A);
            this.groupBox_IV.Controls.Add(this.lbl_IV_mask_fLocation);
            this.groupBox_IV.Controls.Add(this.lbl_IV_mask_fSize);
            this.groupBox_IV.Controls.Add(this.lbl_IV_mask_fDimensions);
            this.groupBox_IV.Controls.Add(this.lbl_IV_mask_fName);
            this.groupBox_IV.Controls.Add(this.lbl_IV_sat_fLocation);
            this.groupBox_IV.Controls.Add(this.lbl_IV_sat_fSize);
            this.groupBox_IV.Controls.Add(this.lbl_IV_sat_fDimensions);
            this.groupBox_IV.Controls.Add(this.lbl_IV_sat_fName);
            this.groupBox_IV.Controls.Add(this.pic_Mask);
            this.groupBox_IV.Controls.Add(this.pic_Sat);
            this.groupBox_IV.Location = new System.Drawing.Point(12, 200);
            this.groupBox_IV.Name = "groupBox_IV";
            this.groupBox_IV.Size = new System.Drawing.Size(447, 536);
            this.groupBox_IV.TabIndex = 4;
            this.groupBox_IV.TabStop = false;
            this.groupBox_IV.Text = "Imagery Viewer";
            // 
            // pictureBox_IV_Error_B
            // 
            this.pictureBox_IV_Error_B.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_IV_Error_B.BackgroundImage = global::ArmA2ProjectOrganizer.Properties.Resources.exclamation;
            this.pictureBox_IV_Error_B.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_IV_Error_B.Location = new System.Drawing.Point(124, 381);
            this.pictureBox_IV_Error_B.Name = "pictureBox_IV_Error_B";
            this.pictureBox_IV_Error_B.Size = new System.Drawing.Size(30, 24);
            this.pictureBox_IV_Error_B.TabIndex = 17;
            this.pictureBox_IV_Error_B.TabStop = false;
            this.pictureBox_IV_Error_B.Visible = false;
            // 
            // pictureBox_IV_Error_A
            // 
            this.pictureBox_IV_Error_A.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_IV_Error_A.BackgroundImage = global::ArmA2ProjectOrganizer.Properties.Resources.exclamation;
            this.pictureBox_IV_Error_A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_IV_Error_A.Location = new System.Drawing.Point(124, 128);
            this.pictureBox_IV_Error_A.Name = "pictureBox_IV_Error_A";
            this.pictureBox_IV_Error_A.Size = new System.Drawing.Size(30, 24);
            this.pictureBox_IV_Error_A.TabIndex = 16;
            this.pictureBox_IV_Error_A.TabStop = false;
            this.pictureBox_IV_Error_A.Visible = false;
            // 
            // lbl_IV_mask_fLocation
            // 
            this.lbl_IV_mask_fLocation.AutoSize = true;
            this.lbl_IV_mask_fLocation.Location = new System.Drawing.Point(266, 436);
            this.lbl_IV_mask_fLocation.Name = "lbl_IV_mask_fLocation";
            this.lbl_IV_mask_fLocation.Size = new System.Drawing.Size(92, 13);
            this.lbl_IV_mask_fLocation.TabIndex = 13;
            this.lbl_IV_mask_fLocation.Text = "Location: unkown";
            // 
            // lbl_IV_mask_fSize
            // 
            this.lbl_IV_mask_fSize.AutoSize = true;
            this.lbl_IV_mask_fSize.Location = new System.Drawing.Point(266, 409);
            this.lbl_IV_mask_fSize.Name = "lbl_IV_mask_fSize";
            this.lbl_IV_mask_fSize.Size = new System.Drawing.Size(71, 13);
            this.lbl_IV_mask_fSize.TabIndex = 12;
            this.lbl_IV_mask_fSize.Text = "Size: unkown";
            // 
            // lbl_IV_mask_fDimensions
            // 
            this.lbl_IV_mask_fDimensions.AutoSize = true;
            this.lbl_IV_mask_fDimensions.Location = new System.Drawing.Point(266, 381);
            this.lbl_IV_mask_fDimensions.Name = "lbl_IV_mask_fDimensions";
            this.lbl_IV_mask_fDimensions.Size = new System.Drawing.Size(105, 13);
            this.lbl_IV_mask_fDimensions.TabIndex = 11;
            this.lbl_IV_mask_fDimensions.Text = "Dimensions: unkown";
            // 
            // lbl_IV_mask_fName
            // 
            this.lbl_IV_mask_fName.AutoSize = true;
            this.lbl_IV_mask_fName.Location = new System.Drawing.Point(266, 355);
            this.lbl_IV_mask_fName.Name = "lbl_IV_mask_fName";
            this.lbl_IV_mask_fName.Size = new System.Drawing.Size(93, 13);
            this.lbl_IV_mask_fName.TabIndex = 10;
            this.lbl_IV_mask_fName.Text = "Filename: unkown";
            // 
            // lbl_IV_sat_fLocation
            // 
            this.lbl_IV_sat_fLocation.AutoSize = true;
            this.lbl_IV_sat_fLocation.Location = new System.Drawing.Point(266, 183);
            this.lbl_IV_sat_fLocation.Name = "lbl_IV_sat_fLocation";
            this.lbl_IV_sat_fLocation.Size = new System.Drawing.Size(92, 13);
            this.lbl_IV_sat_fLocation.TabIndex = 5;
            this.lbl_IV_sat_fLocation.Text = "Location: unkown";
            // 
            // lbl_IV_sat_fSize
            // 
            this.lbl_IV_sat_fSize.AutoSize = true;
            this.lbl_IV_sat_fSize.Location = new System.Drawing.Point(266, 156);
            this.lbl_IV_sat_fSize.Name = "lbl_IV_sat_fSize";
            this.lbl_IV_sat_fSize.Size = new System.Drawing.Size(71, 13);
            this.lbl_IV_sat_fSize.TabIndex = 4;
            this.lbl_IV_sat_fSize.Text = "Size: unkown";
            // 
            // lbl_IV_sat_fDimensions
            // 
            this.lbl_IV_sat_fDimensions.AutoSize = true;
            this.lbl_IV_sat_fDimensions.Location = new System.Drawing.Point(266, 128);
            this.lbl_IV_sat_fDimensions.Name = "lbl_IV_sat_fDimensions";
            this.lbl_IV_sat_fDimensions.Size = new System.Drawing.Size(105, 13);
            this.lbl_IV_sat_fDimensions.TabIndex = 3;
            this.lbl_IV_sat_fDimensions.Text = "Dimensions: unkown";
            // 
            // lbl_IV_sat_fName
            // 
            this.lbl_IV_sat_fName.AutoSize = true;
            this.lbl_IV_sat_fName.Location = new System.Drawing.Point(266, 102);
            this.lbl_IV_sat_fName.Name = "lbl_IV_sat_fName";
            this.lbl_IV_sat_fName.Size = new System.Drawing.Size(93, 13);
            this.lbl_IV_sat_fName.TabIndex = 2;
            this.lbl_IV_sat_fName.Text = "Filename: unkown";
            // 
            // pic_Mask
            // 
            this.pic_Mask.BackColor = System.Drawing.Color.White;
            this.pic_Mask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Mask.Location = new System.Drawing.Point(12, 273);
            this.pic_Mask.Name = "pic_Mask";
            this.pic_Mask.Size = new System.Drawing.Size(248, 248);
            this.pic_Mask.TabIndex = 1;
            this.pic_Mask.TabStop = false;
            // 
            // pic_Sat
            // 
            this.pic_Sat.BackColor = System.Drawing.Color.White;
            this.pic_Sat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Sat.Location = new System.Drawing.Point(12, 19);
            this.pic_Sat.Name = "pic_Sat";
            this.pic_Sat.Size = new System.Drawing.Size(248, 248);
            this.pic_Sat.TabIndex = 0;
            this.pic_Sat.TabStop = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "PNG Files|*.png";
            this.openFileDialog.Tag = "Select Imagery File to Open";
            this.openFileDialog.Title = "Open Imagery File";
            // 
            // groupBox_PI
            // 
            this.groupBox_PI.Controls.Add(this.lbl_PI_TotFiles);
            this.groupBox_PI.Controls.Add(this.lbl_PI_Layers);
            this.groupBox_PI.Controls.Add(this.lbl_PI_WRPName);
            this.groupBox_PI.Controls.Add(this.lbl_PI_Size);
            this.groupBox_PI.Controls.Add(this.lbl_PI_Name);
            this.groupBox_PI.Location = new System.Drawing.Point(880, 200);
            this.groupBox_PI.Name = "groupBox_PI";
            this.groupBox_PI.Size = new System.Drawing.Size(222, 196);
            this.groupBox_PI.TabIndex = 5;
            this.groupBox_PI.TabStop = false;
            this.groupBox_PI.Text = "Project Information";
            // 
            // lbl_PI_TotFiles
            // 
            this.lbl_PI_TotFiles.AutoSize = true;
            this.lbl_PI_TotFiles.Location = new System.Drawing.Point(50, 84);
            this.lbl_PI_TotFiles.Name = "lbl_PI_TotFiles";
            this.lbl_PI_TotFiles.Size = new System.Drawing.Size(99, 13);
            this.lbl_PI_TotFiles.TabIndex = 5;
            this.lbl_PI_TotFiles.Text = "Total Files: unkown";
            // 
            // lbl_PI_Layers
            // 
            this.lbl_PI_Layers.AutoSize = true;
            this.lbl_PI_Layers.Location = new System.Drawing.Point(34, 138);
            this.lbl_PI_Layers.Name = "lbl_PI_Layers";
            this.lbl_PI_Layers.Size = new System.Drawing.Size(114, 13);
            this.lbl_PI_Layers.TabIndex = 4;
            this.lbl_PI_Layers.Text = "Layers Folder: unkown";
            // 
            // lbl_PI_WRPName
            // 
            this.lbl_PI_WRPName.AutoSize = true;
            this.lbl_PI_WRPName.Location = new System.Drawing.Point(41, 110);
            this.lbl_PI_WRPName.Name = "lbl_PI_WRPName";
            this.lbl_PI_WRPName.Size = new System.Drawing.Size(108, 13);
            this.lbl_PI_WRPName.TabIndex = 3;
            this.lbl_PI_WRPName.Text = "WRP Name: unkown";
            // 
            // lbl_PI_Size
            // 
            this.lbl_PI_Size.AutoSize = true;
            this.lbl_PI_Size.Location = new System.Drawing.Point(41, 55);
            this.lbl_PI_Size.Name = "lbl_PI_Size";
            this.lbl_PI_Size.Size = new System.Drawing.Size(107, 13);
            this.lbl_PI_Size.TabIndex = 1;
            this.lbl_PI_Size.Text = "Project Size: unkown";
            // 
            // lbl_PI_Name
            // 
            this.lbl_PI_Name.AutoSize = true;
            this.lbl_PI_Name.Location = new System.Drawing.Point(33, 30);
            this.lbl_PI_Name.Name = "lbl_PI_Name";
            this.lbl_PI_Name.Size = new System.Drawing.Size(115, 13);
            this.lbl_PI_Name.TabIndex = 0;
            this.lbl_PI_Name.Text = "Terrain Name: unkown";
            // 
            // pictureBox_PI_Error
            // 
            this.pictureBox_PI_Error.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_PI_Error.BackgroundImage = global::ArmA2ProjectOrganizer.Properties.Resources.exclamation;
            this.pictureBox_PI_Error.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_PI_Error.Location = new System.Drawing.Point(904, 422);
            this.pictureBox_PI_Error.Name = "pictureBox_PI_Error";
            this.pictureBox_PI_Error.Size = new System.Drawing.Size(30, 24);
            this.pictureBox_PI_Error.TabIndex = 16;
            this.pictureBox_PI_Error.TabStop = false;
            this.pictureBox_PI_Error.Visible = false;
            // 
            // btn_All_Detect
            // 
            this.btn_All_Detect.Location = new System.Drawing.Point(940, 402);
            this.btn_All_Detect.Name = "btn_All_Detect";
            this.btn_All_Detect.Size = new System.Drawing.Size(118, 72);
            this.btn_All_Detect.TabIndex = 2;
            this.btn_All_Detect.Text = "Auto-Detect Map Details";
            this.btn_All_Detect.UseVisualStyleBackColor = true;
            this.btn_All_Detect.Click += new System.EventHandler(this.btn_PI_Detect_Click);
            // 
            // groupBox_LCFG
            // 
            this.groupBox_LCFG.Controls.Add(this.pictureBox_LE_Error);
            this.groupBox_LCFG.Controls.Add(this.richTextBox_Layers);
            this.groupBox_LCFG.Controls.Add(this.btn_LCFG_Save);
            this.groupBox_LCFG.Location = new System.Drawing.Point(465, 200);
            this.groupBox_LCFG.Name = "groupBox_LCFG";
            this.groupBox_LCFG.Size = new System.Drawing.Size(409, 536);
            this.groupBox_LCFG.TabIndex = 6;
            this.groupBox_LCFG.TabStop = false;
            this.groupBox_LCFG.Text = "Layers.cfg Editor";
            // 
            // pictureBox_LE_Error
            // 
            this.pictureBox_LE_Error.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_LE_Error.BackgroundImage = global::ArmA2ProjectOrganizer.Properties.Resources.exclamation;
            this.pictureBox_LE_Error.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_LE_Error.Location = new System.Drawing.Point(139, 19);
            this.pictureBox_LE_Error.Name = "pictureBox_LE_Error";
            this.pictureBox_LE_Error.Size = new System.Drawing.Size(30, 24);
            this.pictureBox_LE_Error.TabIndex = 15;
            this.pictureBox_LE_Error.TabStop = false;
            this.pictureBox_LE_Error.Visible = false;
            // 
            // richTextBox_Layers
            // 
            this.richTextBox_Layers.Location = new System.Drawing.Point(6, 48);
            this.richTextBox_Layers.Name = "richTextBox_Layers";
            this.richTextBox_Layers.Size = new System.Drawing.Size(397, 473);
            this.richTextBox_Layers.TabIndex = 2;
            this.richTextBox_Layers.Text = "";
            this.richTextBox_Layers.WordWrap = false;
            // 
            // btn_LCFG_Save
            // 
            this.btn_LCFG_Save.Enabled = false;
            this.btn_LCFG_Save.Location = new System.Drawing.Point(175, 19);
            this.btn_LCFG_Save.Name = "btn_LCFG_Save";
            this.btn_LCFG_Save.Size = new System.Drawing.Size(95, 23);
            this.btn_LCFG_Save.TabIndex = 1;
            this.btn_LCFG_Save.Text = "Save";
            this.btn_LCFG_Save.UseVisualStyleBackColor = true;
            this.btn_LCFG_Save.Click += new System.EventHandler(this.btn_LCFG_Save_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.BackgroundImage = global::ArmA2ProjectOrganizer.Properties.Resources.ok;
            this.btn_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OK.Location = new System.Drawing.Point(940, 503);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(118, 102);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Tag = "Exit the Program, But save Changes";
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.BackgroundImage = global::ArmA2ProjectOrganizer.Properties.Resources.x1;
            this.btn_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Location = new System.Drawing.Point(940, 611);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(118, 102);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Tag = "Exit the Program";
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // frmMain
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(1110, 746);
            this.Controls.Add(this.pictureBox_PI_Error);
            this.Controls.Add(this.groupBox_LCFG);
            this.Controls.Add(this.btn_All_Detect);
            this.Controls.Add(this.groupBox_PI);
            this.Controls.Add(this.groupBox_IV);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.groupBox_PL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terrain Project Organizer";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.groupBox_PL.ResumeLayout(false);
            this.groupBox_PL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Header)).EndInit();
            this.groupBox_IV.ResumeLayout(false);
            this.groupBox_IV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_IV_Error_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_IV_Error_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Mask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Sat)).EndInit();
            this.groupBox_PI.ResumeLayout(false);
            this.groupBox_PI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PI_Error)).EndInit();
            this.groupBox_LCFG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LE_Error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_PL;
        private System.Windows.Forms.TextBox txt_rootFolder;
        private System.Windows.Forms.TextBox txt_mapName;
        private System.Windows.Forms.Label lbl_rootFolder;
        private System.Windows.Forms.Label lbl_mapName;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button btn_createSubfolders;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button btn_exportLog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ListView listView_Log;
        private System.Windows.Forms.GroupBox groupBox_IV;
        private System.Windows.Forms.Label lbl_IV_sat_fLocation;
        private System.Windows.Forms.Label lbl_IV_sat_fSize;
        private System.Windows.Forms.Label lbl_IV_sat_fDimensions;
        private System.Windows.Forms.Label lbl_IV_sat_fName;
        private System.Windows.Forms.PictureBox pic_Mask;
        private System.Windows.Forms.PictureBox pic_Sat;
        private System.Windows.Forms.Label lbl_IV_mask_fLocation;
        private System.Windows.Forms.Label lbl_IV_mask_fSize;
        private System.Windows.Forms.Label lbl_IV_mask_fDimensions;
        private System.Windows.Forms.Label lbl_IV_mask_fName;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.GroupBox groupBox_PI;
        private System.Windows.Forms.Label lbl_PI_TotFiles;
        private System.Windows.Forms.Label lbl_PI_Layers;
        private System.Windows.Forms.Label lbl_PI_WRPName;
        private System.Windows.Forms.Label lbl_PI_Size;
        private System.Windows.Forms.Label lbl_PI_Name;
        private System.Windows.Forms.Button btn_All_Detect;
        private System.Windows.Forms.GroupBox groupBox_LCFG;
        private System.Windows.Forms.RichTextBox richTextBox_Layers;
        private System.Windows.Forms.Button btn_LCFG_Save;
        private System.Windows.Forms.PictureBox pictureBox_Header;
        private System.Windows.Forms.PictureBox pictureBox_IV_Error_A;
        private System.Windows.Forms.PictureBox pictureBox_PI_Error;
        private System.Windows.Forms.PictureBox pictureBox_LE_Error;
        private System.Windows.Forms.PictureBox pictureBox_IV_Error_B;
    }
}
