/*
 * Drives the main form through NUnit, either by building and showing it or by running the
 * program's entry point. Tests edit its text boxes, raise clicks and timer ticks through
 * reflection, and read back labels, log entries, registry values and files. Each test works in a
 * fresh temporary folder that TearDown deletes after closing any form still open. Several tests
 * seed or clear the per-user registry values the form reads when it loads. Dialogs opened by a
 * click are answered by a short polling timer, so pickers return whatever path the test preset on
 * the form's dialog fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace ArmA2ProjectOrganizer.Tests
{
    // Drives the form as the designer wires it: controls are found by name and their events are
    // raised as a click or a timer tick would raise them. Run by the README's test command, which
    // creates the stand-in registry key and puts stubs/ on PATH.
    [TestFixture]
    public class frmMainTests
    {
        /// <summary>
        /// Private fields of the form and protected On* methods of its controls are non-public
        /// instance members, so every reflection lookup here needs both flags.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Set by Start or RunMain, and closed in TearDown if it is still open.
        /// </summary>
        frmMain form;
        /// <summary>
        /// Per-test terrain root, created empty in SetUp.
        /// </summary>
        string root;

        [SetUp]
        public void SetUp()
        {
            // GetRandomFileName gives a fresh name, so each test starts from an empty folder under
            // the temp path.
            root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(root);
        }

        [TearDown]
        public void TearDown()
        {
            // Tests that close the form themselves, or that let RunMain end the program, leave it
            // disposed, so closing it again is skipped.
            if (form != null && !form.IsDisposed)
            {
                form.Close();
            }
            form = null;
            // Recursive delete removes any folders, PBL, images and exported logs that the test
            // created.
            Directory.Delete(root, true);
        }

        static RegistryKey Key
        {
            // Opened writable on each access so tests can both read what the form stored and seed
            // or delete values; OpenSubKey returns null if the key is absent.
            get { return Registry.CurrentUser.OpenSubKey("Software\\Bohemia Interactive Studio", true); }
        }

        void Start()
        {
            // Shown without Application.Run, so the form's Load runs but ticks and clicks happen
            // only when the test raises them.
            form = new frmMain();
            form.Show();
        }

        T Get<T>(string name) where T : Control
        {
            // Find with true also searches nested containers such as group boxes; indexing [0]
            // throws if no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        T Field<T>(string name)
        {
            // Dialogs and the timer are components rather than controls, so Controls.Find cannot
            // reach them and their private fields are read instead.
            return (T)typeof(frmMain).GetField(name, Hidden).GetValue(form);
        }

        // Calls a protected On<Event>(EventArgs) method, as the control itself does for a click or a tick.
        static void Raise(object target, string onEvent)
        {
            // The parameter list names EventArgs exactly, so overloads taking derived argument
            // types are not picked; the call runs every handler wired to the event.
            target.GetType().GetMethod(onEvent, Hidden, null, new[] { typeof(EventArgs) }, null).Invoke(target, new object[] { EventArgs.Empty });
        }

        void Click(string name)
        {
            // Raises Click through OnClick rather than PerformClick, so the handler runs whether
            // or not the timer has enabled the control.
            Raise(Get<Control>(name), "OnClick");
        }

        void Tick()
        {
            // Runs one pass of the form's timer handler synchronously, so the next assertion sees
            // its effect without waiting for the interval.
            Raise(Field<System.Windows.Forms.Timer>("timer"), "OnTick");
        }

        // The log entries without their time stamps.
        string[] Log()
        {
            // For an entry such as "12:00:01  ::  Loaded Succesfully", the separator starts at
            // index 8, so Substring(14) keeps "Loaded Succesfully".
            return Get<ListView>("listView_Log").Items.Cast<ListViewItem>().Select(i => i.Text.Substring(i.Text.IndexOf("  ::  ") + 6)).ToArray();
        }

        // Answers each dialog that opens while it runs (file dialogs, message boxes) with its AcceptButton.
        static System.Windows.Forms.Timer AnswerDialogs()
        {
            // Polls every 200 ms; the modal loop of an open dialog pumps messages, which lets this
            // timer tick while the clicked handler is still blocked showing it.
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // The main form is skipped so only a dialog is answered, and at most one
                    // dialog per tick; any later dialog is handled on a following tick.
                    if (!(f is frmMain) && f.AcceptButton != null)
                    {
                        f.AcceptButton.PerformClick();
                        return;
                    }
                }
            };
            answer.Start();
            // Returned so callers dispose it with using once the click returns, which stops it
            // from answering dialogs in later tests.
            return answer;
        }

        // Runs the program's Main; on the first tick of its message loop, shown gets the window
        // (in form) and must end the program.
        void RunMain(Action shown)
        {
            // Created before Main so its tick fires once Application.Run starts the loop; 100 ms
            // gives the window time to load and show.
            var first = new System.Windows.Forms.Timer { Interval = 100 };
            first.Tick += delegate
            {
                // Disposed first so the callback runs only once, even if shown pumps messages
                // while a dialog is open.
                first.Dispose();
                // Single throws unless exactly one main form is open.
                form = Application.OpenForms.OfType<frmMain>().Single();
                shown();
            };
            first.Start();
            // Invoke blocks until the message loop ends, so callers assert after shown has ended
            // the program; if shown never ends it, the test hangs.
            typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
        }

        [Test]
        public void MainShowsTheWindowWithItsImagesAndLogsTheLoad()
        {
            // Values are captured inside the loop while the window is open and asserted after Main
            // returns, so a failing assertion is not thrown inside the message loop.
            bool visible = false, images = false;
            string[] log = null;
            RunMain(delegate
            {
                visible = form.Visible && form.Text == "Terrain Project Organizer";
                images = new[] { "pictureBox_Header", "btn_OK", "btn_Exit", "pictureBox_PI_Error" }.All(n => Get<Control>(n).BackgroundImage != null);
                log = Log();
                form.Close();
            });
            Assert.IsTrue(visible);
            Assert.IsTrue(images);
            // The icon is read from the form's resource set rather than from the live window.
            Assert.IsInstanceOf<Icon>(new System.ComponentModel.ComponentResourceManager(typeof(frmMain)).GetObject("$this.Icon"));
            // Only the prefix is checked, because the load message depends on whether terrain
            // values are stored in the registry at that moment.
            Assert.That(log[0], Is.StringStarting("Loaded"));
        }

        [Test]
        public void TimerColoursTheRootFolderAndEnablesWhatItAllows()
        {
            Start();
            // An existing empty folder with no map name and no layers text: the groups open, but
            // the create and save buttons stay disabled.
            Get<TextBox>("txt_rootFolder").Text = root;
            Get<TextBox>("txt_mapName").Text = "";
            Get<RichTextBox>("richTextBox_Layers").Text = "";
            Tick();
            Assert.AreEqual(Color.LightGreen, Get<TextBox>("txt_rootFolder").BackColor);
            Assert.IsTrue(Get<GroupBox>("groupBox_IV").Enabled && Get<GroupBox>("groupBox_LCFG").Enabled && Get<GroupBox>("groupBox_PI").Enabled);
            Assert.IsFalse(Get<Button>("btn_createSubfolders").Enabled);
            Assert.IsFalse(Get<Button>("btn_LCFG_Save").Enabled);

            // Filling both the name and the layers text enables both buttons on the next tick.
            Get<TextBox>("txt_mapName").Text = "Utes";
            Get<RichTextBox>("richTextBox_Layers").Text = "class Layers {};";
            Tick();
            Assert.IsTrue(Get<Button>("btn_createSubfolders").Enabled);
            Assert.IsTrue(Get<Button>("btn_LCFG_Save").Enabled);

            // A path that does not exist turns the box salmon and disables the groups and the
            // create button again.
            Get<TextBox>("txt_rootFolder").Text = Path.Combine(root, "missing");
            Tick();
            Assert.AreEqual(Color.LightSalmon, Get<TextBox>("txt_rootFolder").BackColor);
            Assert.IsFalse(Get<GroupBox>("groupBox_IV").Enabled || Get<GroupBox>("groupBox_LCFG").Enabled || Get<GroupBox>("groupBox_PI").Enabled);
            Assert.IsFalse(Get<Button>("btn_createSubfolders").Enabled);
        }

        [Test]
        public void OkAndClosingKeepTheTerrainForTheNextStart()
        {
            // The test expects OK to store the values and end the program, which is what lets
            // RunMain return.
            RunMain(delegate
            {
                Get<TextBox>("txt_mapName").Text = "Utes";
                Get<TextBox>("txt_rootFolder").Text = root;
                Click("btn_OK");
            });
            Assert.AreEqual("Utes", Key.GetValue("LastTerrain_Name"));
            Assert.AreEqual(root, Key.GetValue("LastTerrain_MapRoot"));

            // A second form in the same process loads the stored values, so its first entry
            // reports success and the name box is filled.
            Start();
            Assert.AreEqual("Loaded Succesfully", Log()[0]);
            Assert.AreEqual("Utes", Get<TextBox>("txt_mapName").Text);
            Get<TextBox>("txt_mapName").Text = "Chernarus";
            // Closing the window, not only OK, must write the changed name back.
            form.Close();
            Assert.AreEqual("Chernarus", Key.GetValue("LastTerrain_Name"));
        }

        [Test]
        public void LoadWithNoStoredTerrainFallsBackToArmAWork()
        {
            // The false argument makes DeleteValue ignore a missing value, so this works whether
            // or not an earlier test stored one.
            Key.DeleteValue("LastTerrain_Name", false);
            Key.DeleteValue("LastTerrain_MapRoot", false);
            Start();
            Assert.That(Log()[0], Is.StringStarting("Loaded with Error: "));
            // With nothing stored, the root falls back to an ArmAWork folder under the user's
            // documents folder.
            Assert.AreEqual(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ArmAWork", Get<TextBox>("txt_rootFolder").Text);
        }

        [Test]
        public void BrowseSetsTheRootFolderAndTerrainName()
        {
            Start();
            string chosen = Path.Combine(root, "Utes");
            Directory.CreateDirectory(chosen);
            // The preset SelectedPath is what the accepted dialog returns; the folder's last
            // segment, Utes, is expected to become the terrain name.
            Field<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = chosen;
            using (AnswerDialogs())
            {
                Click("btn_Browse");
            }
            Assert.AreEqual(chosen, Get<TextBox>("txt_rootFolder").Text);
            Assert.AreEqual("Utes", Get<TextBox>("txt_mapName").Text);
            Assert.AreEqual("Terrain Root Path changed to " + chosen, Log().Last());
        }

        [Test]
        public void ExportLogWritesOneLinePerEntryInOrder()
        {
            Start();
            Get<TextBox>("txt_rootFolder").Text = root;
            // Creating subfolders first adds several entries, so the export has more to write than
            // the load line.
            Click("btn_createSubfolders");
            string file = Path.Combine(root, "log.txt");
            Field<SaveFileDialog>("saveFileDialog").FileName = file;
            using (AnswerDialogs())
            {
                Click("btn_exportLog");
            }
            // Whole entries, time stamps included, must match the file's lines one for one and in
            // list order.
            CollectionAssert.AreEqual(Get<ListView>("listView_Log").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray(), File.ReadAllLines(file));
        }

        [Test]
        public void BannerOpensTheWebsiteInTheBrowser()
        {
            string opened = Path.Combine(root, "opened");
            // The browser process launched for the banner inherits this variable and is expected
            // to write the URL it was given to that file.
            Environment.SetEnvironmentVariable("IEXPLORE_LOG", opened);
            Start();
            Click("pictureBox_Header");
            // The launch is asynchronous, so the test polls up to 50 times at 100 ms, about five
            // seconds, before reading the file.
            for (int i = 0; i < 50 && !File.Exists(opened); i++)
            {
                Thread.Sleep(100);
            }
            Assert.AreEqual("http://www.mapmaker.example/", File.ReadAllText(opened).Trim());
        }

        /// <summary>
        /// Five top-level folders plus the nested terrain folder, in the order the log reports
        /// them.
        /// </summary>
        static readonly string[] Folders = { "source", "data", "objects", "sounds", "other", "source\\terrain" };

        [Test]
        public void CreateSubfoldersBuildsTheTypedRootWithItsPbl()
        {
            // One root is stored and loaded at start and the other is typed afterwards, to show
            // the typed root is the one used.
            string loaded = Path.Combine(root, "loaded"), typed = Path.Combine(root, "typed");
            Directory.CreateDirectory(loaded);
            Directory.CreateDirectory(typed);
            Key.SetValue("LastTerrain_Name", "Utes");
            Key.SetValue("LastTerrain_MapRoot", loaded);
            Start();
            Get<TextBox>("txt_rootFolder").Text = typed;
            Click("btn_createSubfolders");

            Assert.IsEmpty(Directory.GetFileSystemEntries(loaded));
            // Expected order: five top folders, then PBL creation inside source\terrain, then that
            // folder's entry, then the end marker; Skip(1) drops the load entry.
            var expected = Folders.Take(5).Select(f => "Created Directory " + f + " in " + typed).ToList();
            expected.AddRange(new[] { "Start PBL Creation at " + typed + "\\source\\terrain", "PBL Creation Completed",
                "Created Directory source\\terrain in " + typed, " --- END OPERATION --- " });
            CollectionAssert.AreEqual(expected, Log().Skip(1));
            Assert.IsTrue(Folders.All(f => Directory.Exists(Path.Combine(typed, f.Replace('\\', '/')))));
            // The generated PBL must hold exactly these nine lines.
            CollectionAssert.AreEqual(new[] { "class cfg", "{", "PNGfilename=terrain.png;", "squareSize=10;", "originX=0;", "originY=0;",
                "minHeight=100;", "maxHeight=1000;", "};" },
                File.ReadAllLines(Path.Combine(typed, "source/terrain/terrain.pbl")));
        }

        [Test]
        public void CreateSubfoldersAgainKeepsWhatIsThere()
        {
            Start();
            Get<TextBox>("txt_rootFolder").Text = root;
            Click("btn_createSubfolders");
            string pbl = Path.Combine(root, "source/terrain/terrain.pbl");
            // Overwriting the PBL shows that a second run leaves existing files untouched.
            File.WriteAllText(pbl, "edited");
            // Entries before the second click are counted so only its new entries are compared.
            int before = Log().Length;
            Click("btn_createSubfolders");

            // Every folder, terrain included, is reported as existing, and no PBL entry appears.
            var expected = Folders.Select(f => "Directory " + f + " already exists in " + root).Concat(new[] { " --- END OPERATION --- " });
            CollectionAssert.AreEqual(expected, Log().Skip(before));
            Assert.AreEqual("edited", File.ReadAllText(pbl));
        }

        const string Layers = "class Layers\n{\n};\n";

        // A project with a .wrp, a layers .cfg in data\\layers making that folder 250,000 bytes,
        // and sat_lco and mask_lco PNGs of 200 x 100 and 300 x 150 in data.
        void MakeProject()
        {
            Directory.CreateDirectory(Path.Combine(root, "data/layers"));
            File.WriteAllBytes(Path.Combine(root, "Utes.wrp"), new byte[250000]);
            File.WriteAllText(Path.Combine(root, "data/layers/layers.cfg"), Layers);
            // The cfg is 18 ASCII bytes, so the .paa gets 250,000 - 18 = 249,982, and 250,000 /
            // 1000 / 1000 gives the 0.25 the layers label shows.
            File.WriteAllBytes(Path.Combine(root, "data/layers/m_000_000_lco.paa"), new byte[250000 - Layers.Length]);
            // Blank bitmaps; only their dimensions and file sizes are checked.
            new Bitmap(200, 100).Save(Path.Combine(root, "data/sat_lco.png"));
            new Bitmap(300, 150).Save(Path.Combine(root, "data/mask_lco.png"));
            Start();
            Get<TextBox>("txt_mapName").Text = "Utes";
            Get<TextBox>("txt_rootFolder").Text = root;
        }

        [Test]
        public void DetectFillsTheProjectDetailsEditorAndPreviews()
        {
            MakeProject();
            Click("btn_All_Detect");

            // Sums every file under root and converts with / 1000 / 1000, decimal megabytes rather
            // than 1024-based.
            long total = Directory.GetFiles(root, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length);
            Assert.AreEqual("Terrain Name: Utes", Get<Label>("lbl_PI_Name").Text);
            Assert.AreEqual("Project Size: " + (total / 1000d / 1000d) + "mb", Get<Label>("lbl_PI_Size").Text);
            // Five files: the .wrp, the cfg, the .paa and the two PNGs.
            Assert.AreEqual("Total Files: 5", Get<Label>("lbl_PI_TotFiles").Text);
            Assert.AreEqual("WRP Name: Utes.wrp", Get<Label>("lbl_PI_WRPName").Text);
            // Concatenating the number 0.25 formats it with the current culture, the same way the
            // label text is built.
            Assert.AreEqual("Layers Folder: " + 0.25 + "mb", Get<Label>("lbl_PI_Layers").Text);
            Assert.AreEqual(Layers, Get<RichTextBox>("richTextBox_Layers").Text);
            // Both previews are checked the same way, with each label name built from the
            // preview's name.
            foreach (var preview in new[] { new { Name = "sat", Box = "pic_Sat", Size = "200 x 100" }, new { Name = "mask", Box = "pic_Mask", Size = "300 x 150" } })
            {
                var png = new FileInfo(Path.Combine(root, "data/" + preview.Name + "_lco.png"));
                Assert.IsNotNull(Get<PictureBox>(preview.Box).BackgroundImage);
                Assert.AreEqual("Filename: " + png.Name, Get<Label>("lbl_IV_" + preview.Name + "_fName").Text);
                // Location is the image's folder relative to root.
                Assert.AreEqual("Location: data", Get<Label>("lbl_IV_" + preview.Name + "_fLocation").Text);
                Assert.AreEqual("Size: " + (png.Length / 1000d / 1000d) + "mb", Get<Label>("lbl_IV_" + preview.Name + "_fSize").Text);
                Assert.AreEqual("Dimensions: " + preview.Size, Get<Label>("lbl_IV_" + preview.Name + "_fDimensions").Text);
            }
            Assert.IsFalse(Get<PictureBox>("pictureBox_PI_Error").Visible);
        }

        [Test]
        public void DetectWithoutLayersFolderShowsTheErrorMark()
        {
            Start();
            Get<TextBox>("txt_rootFolder").Text = root;
            int before = Log().Length;
            Click("btn_All_Detect");
            // Exactly one new entry, the failure; "unkown" is the literal default name the form
            // shows.
            Assert.AreEqual(before + 1, Log().Length);
            Assert.IsTrue(Get<PictureBox>("pictureBox_PI_Error").Visible);
            Assert.AreEqual("Terrain Name: unkown", Get<Label>("lbl_PI_Name").Text);
        }

        [Test]
        public void SaveWritesTheEditorToTheLayersCfg()
        {
            MakeProject();
            Click("btn_All_Detect");
            // Saving must write the edited text verbatim to the cfg that detect found.
            Get<RichTextBox>("richTextBox_Layers").Text = "class Layers\n{\n\tclass grass {};\n};\n";
            using (AnswerDialogs())
            {
                Click("btn_LCFG_Save");
            }
            Assert.AreEqual(Get<RichTextBox>("richTextBox_Layers").Text, File.ReadAllText(Path.Combine(root, "data/layers/layers.cfg")));
            Assert.IsTrue(Get<RichTextBox>("richTextBox_Layers").Enabled);
            Assert.IsFalse(Get<PictureBox>("pictureBox_LE_Error").Visible);
        }

        [Test]
        public void SaveWithNoLayersCfgShowsTheErrorMark()
        {
            Start();
            Get<TextBox>("txt_rootFolder").Text = root;
            // Root has no data\layers folder, so the save has no cfg to write to.
            Get<RichTextBox>("richTextBox_Layers").Text = Layers;
            int before = Log().Length;
            Click("btn_LCFG_Save");
            // One entry records the failure, and the editor stays editable.
            Assert.AreEqual(before + 1, Log().Length);
            Assert.IsTrue(Get<PictureBox>("pictureBox_LE_Error").Visible);
            Assert.IsTrue(Get<RichTextBox>("richTextBox_Layers").Enabled);
        }
    }
}
