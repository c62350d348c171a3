/*
 * A Windows Forms window that keeps a terrain project folder organised. It remembers the terrain
 * name and root folder in the current user's registry, creates a fixed set of subfolders with a
 * starter .pbl config, edits the project's layers .cfg, and shows project size, file counts and
 * preview images. A timer polls the controls and enables or disables them from the root text box's
 * state. Values are read from the registry on Load and written back on close. Every handler
 * reports to the on-screen log list, which can be exported to a text file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;

namespace ArmA2ProjectOrganizer
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Subfolders created under the root, in this order. The nested "source\\terrain" entry is
        /// the only one that also gets a starter .pbl file, and only when it is newly created.
        /// Directory.CreateDirectory also builds missing parents, so the nested entry would still
        /// work if listed first.
        /// </summary>
        private string[] folders ={"source", "data", "objects", "sounds", "other", "source\\terrain"};

        /// <summary>
        /// Opened writable under the current user because the form both reads and writes the last
        /// terrain values. OpenSubKey returns null when the key does not exist, in which case the
        /// read in Load fails into its catch.
        /// </summary>
        RegistryKey regRoot = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Bohemia Interactive Studio", true);

        /// <summary>
        /// Mirrors the root text box after Load, Browse and subfolder creation. Most handlers read
        /// txt_rootFolder.Text directly instead.
        /// </summary>
        private String rootDirectory;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Application.Exit raises FormClosing, so leaving through this button still saves the
        /// registry values.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Runs on every tick of the form's timer, which the designer sets to a 10 ms interval. The
        /// root box's background colour acts as the shared state flag: green means the directory
        /// exists, and the later checks read that colour instead of hitting the disk again.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            //Textbox Colors and Button Enabling
            #region Textbox Colors and Button Enabling
            if (Directory.Exists(txt_rootFolder.Text))
            {
                txt_rootFolder.BackColor = Color.LightGreen;
            }
            else
            {
                txt_rootFolder.BackColor = Color.LightSalmon;
            }
            // Browse is only clickable while the root box or the button itself has focus. Clicking
            // the button gives it focus, so it stays enabled for that click.
            if ((txt_rootFolder.Focused == true) || (btn_Browse.Focused == true))
            {
                btn_Browse.Enabled = true;
            }
            else
            {
                btn_Browse.Enabled = false;
            }
            // Only two colours are ever set, so "not salmon" is the same as "green". Subfolders
            // can be created only when a name is entered and the root directory already exists.
            if (txt_mapName.Text != "" && txt_rootFolder.BackColor != Color.LightSalmon)
            {
                btn_createSubfolders.Enabled = true;
            }
            else
            {
                btn_createSubfolders.Enabled = false;
            }
            #endregion
            //Show Buttons only When Root is Set
            #region Show Boxes only when Root is Set
            if (txt_rootFolder.BackColor != Color.LightGreen)
            {
                groupBox_IV.Enabled = false;
                groupBox_LCFG.Enabled = false;
                groupBox_PI.Enabled = false;
            }
            else
            {
                groupBox_IV.Enabled = true;
                groupBox_LCFG.Enabled = true;
                groupBox_PI.Enabled = true;
            }
            #endregion
            //Show Save Button only When Layers is Not Blank
            #region Show Save Button only When Layers is Not Blank
            if (richTextBox_Layers.Text == "")
            {
                btn_LCFG_Save.Enabled = false;
            }
            else
            {
                btn_LCFG_Save.Enabled = true;
            }
            #endregion
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            //Registry Code
            #region Registry Code
            try
            {
                // If the key is missing, or either value is missing, GetValue yields null and
                // ToString throws, so control lands in the catch. If the name read succeeds but
                // the root read fails, the name stays filled in and only the root falls back.
                txt_mapName.Text = regRoot.GetValue("LastTerrain_Name").ToString();
                txt_rootFolder.Text = regRoot.GetValue("LastTerrain_MapRoot").ToString();
                rootDirectory = txt_rootFolder.Text;
                Log("Loaded Succesfully");
            }
            catch (Exception eg)
            {
                Log("Loaded with Error: " + eg.Message);
                // Try to Set the Documents ArmAWork Folder.
                txt_rootFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ArmAWork";
                rootDirectory = txt_rootFolder.Text;
            }
           
            #endregion
        }

        //Main Code to Create PBL File
        private void CreatePBL(string locationToSave, string PNGFilename, int squareSize, int minHeight, int maxHeight)
        {
            Log("Start PBL Creation at " + locationToSave);
            // The file is named after PNGFilename and is overwritten if it exists. With the call
            // made from the subfolder handler, this writes terrain.pbl containing
            // PNGfilename=terrain.png, squareSize=10, minHeight=100 and maxHeight=1000, with both
            // origins fixed at 0.
            StreamWriter writer = new StreamWriter(locationToSave + "\\" + PNGFilename + ".pbl");
            writer.WriteLine("class cfg");
            writer.WriteLine("{");
            writer.WriteLine("PNGfilename=" + PNGFilename + ".png;");
            writer.WriteLine("squareSize="+squareSize+";");
            writer.WriteLine("originX=0;");
            writer.WriteLine("originY=0;");
            writer.WriteLine("minHeight="+minHeight+";");
            writer.WriteLine("maxHeight="+maxHeight+";");
            writer.WriteLine("};");
            writer.Close();
            Log("PBL Creation Completed");
        }
        //Code to write to the Log Box
        #region Code to write to the Log Box
        private void Log(string dataToLog)
        {
            // Each entry is a local timestamp, then "  ::  ", then the message. The export handler
            // writes these entries out unchanged.
            listView_Log.Items.Add(DateTime.Now.ToString() + "  ::  " + dataToLog);
        }
        #endregion

        //Code for the Browse Button!!
        #region Code for the Browse Button!!
        private void btn_Browse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txt_rootFolder.Text = folderBrowserDialog.SelectedPath;
                rootDirectory = folderBrowserDialog.SelectedPath;
                // The terrain name is taken from the last path segment. For example,
                // C:\\work\\mymap gives "mymap", but a folder named "my.map" gives "my" because
                // the part after the dot is treated as an extension.
                txt_mapName.Text = Path.GetFileNameWithoutExtension(rootDirectory);
                Log("Terrain Root Path changed to " + folderBrowserDialog.SelectedPath);
            }

        }
        #endregion

        //Code to Create the Sub Folders
        #region Code to Create the Sub Folders
        private void btn_createSubfolders_Click(object sender, EventArgs e)
        {
            // The root is re-read here because the user may have typed a path rather than
            // browsing.
            rootDirectory = txt_rootFolder.Text;
            try
            {
                foreach (String folder in folders)
                {
                    if (!Directory.Exists(rootDirectory + "\\" + folder))
                    {
                        Directory.CreateDirectory(rootDirectory + "\\" + folder);
                        // The .pbl is written only inside the branch that just created the folder,
                        // so an existing terrain folder never gets a new or overwritten .pbl.
                        if(folder == "source\\terrain")
                        {
                            CreatePBL(rootDirectory + "\\" + folder, "terrain", 10, 100, 1000);
                        }
                        Log("Created Directory " + folder + " in " + rootDirectory);
                    }
                    else
                    {
                        Log("Directory " + folder + " already exists in " + rootDirectory);
                    }
                }
                Log(" --- END OPERATION --- ");
            }
            catch (Exception eg)
            {
                // An exception stops the loop, so any folders after the failing one are not
                // attempted. Only the message is logged.
                Log(eg.Message);
            }
            
        }
        #endregion

        //OK Code
        #region OK Code
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // FormClosing runs again after Application.Exit and writes the same two values a
            // second time.
            regRoot.SetValue("LastTerrain_Name", txt_mapName.Text);
            regRoot.SetValue("LastTerrain_MapRoot", txt_rootFolder.Text);
            Log("Saved Values to Registry");
            Application.Exit();
        }
        #endregion


        //Code to Export the Log
        #region Code to Export the Log
        private void btn_exportLog_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // One line per log entry, in display order. The save dialog's filter offers
                    // only .txt.
                    StreamWriter writer = new StreamWriter(saveFileDialog.FileName);
                    foreach (ListViewItem item in listView_Log.Items)
                    {
                        writer.WriteLine(item.Text);
                    }
                    writer.Close();
                    MessageBox.Show(this, "Saved Log to " + saveFileDialog.FileName, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception eg)
            {
                Log(eg.Message);
            }
            
        }
        #endregion

        // - Saves Registry values when Closing. This method is better than closing by the OK button if the user is messing around.
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on any close, including the Exit button and the title bar, so the last name and
            // root persist no matter how the window is left.
            regRoot.SetValue("LastTerrain_Name", txt_mapName.Text);
            regRoot.SetValue("LastTerrain_MapRoot", txt_rootFolder.Text);
            Log("Saved Values to Registry");
        }

        // - Saves the layers.cfg
        #region Saves Layers.cfg code
        private void btn_LCFG_Save_Click(object sender, EventArgs e)
        {
            try
            {
                pictureBox_LE_Error.Visible = false;
                string saveLocation = null;
                // The editor is locked during the save and unlocked again on both the success and
                // the failure path.
                richTextBox_Layers.Enabled = false;
                DirectoryInfo di = new DirectoryInfo(txt_rootFolder.Text);
                FileInfo[] files = di.GetFiles("*.cfg", SearchOption.AllDirectories);
                foreach (FileInfo f in files)
                {
                    // The match is a case-sensitive substring test on the full path, so a folder
                    // named "layers" also matches. When several files match, the last one returned
                    // wins, the same rule the detect handler uses to load the editor. If nothing
                    // matches, saveLocation stays null, the save fails, and the catch shows the
                    // error icon.
                    if (f.FullName.Contains("layers"))
                    {
                        saveLocation = f.FullName;
                    }

                }
                richTextBox_Layers.SaveFile(saveLocation, RichTextBoxStreamType.PlainText);
                richTextBox_Layers.Enabled = true;
                MessageBox.Show(this, "Saved to " + saveLocation, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception eg)
            {
                Log(eg.Message);
                richTextBox_Layers.Enabled = true;
                pictureBox_LE_Error.Visible = true;
            }

        }
        #endregion

        // - Project Information section
        #region Project Information Detection
        private void btn_PI_Detect_Click(object sender, EventArgs e)
        {
            try
            {
                pictureBox_PI_Error.Visible = false;
                DirectoryInfo di = new DirectoryInfo(txt_rootFolder.Text);
                FileInfo[] files = di.GetFiles("*.*", SearchOption.AllDirectories);
                FileInfo[] wrp = di.GetFiles("*.wrp", SearchOption.AllDirectories);
                DirectoryInfo diLayers = new DirectoryInfo(txt_rootFolder.Text + "\\data\\layers");
                // If root\\data\\layers does not exist, this call throws before any label is
                // updated, and the whole detect ends in the catch with the error icon shown.
                FileInfo[] filesInLayers = diLayers.GetFiles("*.*", SearchOption.AllDirectories);
                lbl_PI_Name.Text = "Terrain Name: " + txt_mapName.Text;
                double layerSize = 0;
                double sumLength = 0;
                double totalFiles = 0;
                FileInfo[] layersArray = di.GetFiles("*.cfg", SearchOption.AllDirectories);
                foreach (FileInfo fi in layersArray)
                {
                    if (fi.FullName.Contains("layers"))
                    {
                        StreamReader reader = new StreamReader(fi.FullName);
                        // Loads the editor from the last matching .cfg, so a later Save writes
                        // back to that same file.
                        richTextBox_Layers.Text = reader.ReadToEnd();
                        reader.Close();
                    }
                }
                foreach (FileInfo fi in wrp)
                {
                    // Only the last .wrp found stays on the label.
                    lbl_PI_WRPName.Text = "WRP Name: " + Path.GetFileName(fi.FullName);
                }
                foreach (FileInfo fi in filesInLayers)
                {
                    layerSize = layerSize + fi.Length;
                    // The label is rewritten each pass, so the final total is what remains. Sizes
                    // use decimal megabytes: 2,500,000 bytes / 1000 / 1000 shows 2.5mb.
                    lbl_PI_Layers.Text = "Layers Folder: " + (layerSize / 1000 / 1000) + "mb";
                }
                foreach (FileInfo fi in files)
                {
                    sumLength = sumLength + fi.Length;
                    // The counter is a double, so the count is shown as a plain number, for
                    // example "Total Files: 42".
                    totalFiles = totalFiles + 1;
                    lbl_PI_Size.Text = "Project Size: " + (sumLength / 1000 / 1000) + "mb";
                    lbl_PI_TotFiles.Text = "Total Files: " + totalFiles;
                    
                }
                pictureBox_IV_Error_A.Visible = false;
                FileInfo[] images = di.GetFiles("*.png", SearchOption.AllDirectories);
                foreach (FileInfo f in images)
                {
                    // The preview is the last PNG whose path contains "sat_lco".
                    if (f.FullName.Contains("sat_lco"))
                    {
                        // Image.FromFile keeps the file open while the image is in use. Each match
                        // replaces the preview and frees the one before, so the last match is shown.
                        Image image = Image.FromFile(f.FullName);
                        if (pic_Sat.BackgroundImage != null) pic_Sat.BackgroundImage.Dispose();
                        pic_Sat.BackgroundImage = image;
                        lbl_IV_sat_fName.Text = "Filename: " + Path.GetFileName(f.FullName);
                        // Shows only the containing folder's last segment. For example,
                        // C:\\proj\\data\\sat_lco.png gives "data".
                        lbl_IV_sat_fLocation.Text = "Location: " + Path.GetFileNameWithoutExtension(Path.GetDirectoryName(f.FullName));
                        // The 1000d literals force floating division. Integer division of the long
                        // Length would truncate 2,500,000 to 2 instead of 2.5.
                        lbl_IV_sat_fSize.Text = "Size: " + (f.Length / 1000d / 1000d) + "mb";
                        lbl_IV_sat_fDimensions.Text = "Dimensions: " + image.Width + " x " + image.Height;
                    }
                }
                // A second pass over the same PNG list fills the mask preview the same way, keyed
                // on "mask_lco". A path containing both markers would feed both previews.
                foreach (FileInfo f in images)
                {
                    if (f.FullName.Contains("mask_lco"))
                    {
                        Image image = Image.FromFile(f.FullName);
                        if (pic_Mask.BackgroundImage != null) pic_Mask.BackgroundImage.Dispose();
                        pic_Mask.BackgroundImage = image;
                        lbl_IV_mask_fName.Text = "Filename: " + Path.GetFileName(f.FullName);
                        lbl_IV_mask_fLocation.Text = "Location: " + Path.GetFileNameWithoutExtension(Path.GetDirectoryName(f.FullName));
                        lbl_IV_mask_fSize.Text = "Size: " + (f.Length / 1000d / 1000d) + "mb";
                        lbl_IV_mask_fDimensions.Text = "Dimensions: " + image.Width + " x " + image.Height;
                    } 
                }
            }
            catch (Exception eg)
            {
                Log(eg.Message);
                pictureBox_PI_Error.Visible = true;
            }
        }
        #endregion

        private void pictureBox_Header_Click(object sender, EventArgs e)
        {
            // Clicking the banner starts a browser process on a fixed web address.
            Process.Start("iexplore.exe", "http://www.mapmaker.example/");
        }

        private void txt_rootFolder_Click(object sender, EventArgs e)
        {

        }
    }
}
