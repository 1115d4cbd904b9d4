/*
 * Runs the main window of a MIDI command list. Commands live in a fixed number of slots read from
 * the application's appSettings, shown twenty to a page, and each row can be edited, sent, copied,
 * pasted or cleared. Form1Main_Load reads the command, bookmark and expansion-slot keys into
 * cmdList, configBookmark and the two integra7Expansion arrays, then builds page one; every later
 * change edits those in-memory lists and calls buildScreen to repaint the current page. The child
 * forms are created once and reused as modal dialogs, each handed the shared state before it opens
 * and read back after it closes. Any edit sets datachanged, and configSave writes the lists back
 * to the same exe config, either from the save button or on closing after a Yes answer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MidiControl {
    public partial class Form1Main : Form {
        /// <summary>
        /// One MidiItem per slot, in slot order. Slot k (0-based) is command number k+1 on screen
        /// and key "command{k+1}" in the config. Blank slots have an empty description, which is
        /// what countMidiItems, buildScreen and configSave test for.
        /// </summary>
        private List<MidiItem> cmdList;
        /// <summary>
        /// These six maps let buildScreen reach a row's controls by building the name from the row
        /// number 1 to 20, e.g. "labelD7" for the seventh row's description.
        /// </summary>
        private Dictionary<string, Label> labelsDesc;
        private Dictionary<string, Label> labelsCmd;
        private Dictionary<string, Label> labelsBank;
        private Dictionary<string, Label> labelsDev;
        private Dictionary<string, Button> labelsBtnSend;
        private Dictionary<string, Button> labelsBtnId;
        string projectBasePath;
        const string configFile = "MidiControl.exe.config";
        /// <summary>
        /// Full path of the loaded config, kept to hand to the utilities form.
        /// </summary>
        private string configFilePathName;
        /// <summary>
        /// Kept only to pass to the Integra form and to write back on save.
        /// </summary>
        private string lastMidiDevice;
        /// <summary>
        /// When set, the Integra form opens at the end of loading; the utilities form can change
        /// it.
        /// </summary>
        private bool launchIntegra7;
        /// <summary>
        /// pageMax comes from the config key of that name. itemMax is pageMax times itemsPerPage,
        /// the slot count, so 50 pages give 1000 slots.
        /// </summary>
        private int pageMax;
        private int itemMax;
        /// <summary>
        /// Rows per page. The designer holds exactly twenty rows of controls, so this value must
        /// match them.
        /// </summary>
        const int itemsPerPage = 20;
        /// <summary>
        /// Each entry is "name|page", in the order read or edited. Its position plus one is the
        /// number of the bookmark button that shows it.
        /// </summary>
        private List<string> configBookmark;
        /// <summary>
        /// Two rows of twelve button positions, set by setButtonLocationCoordinates;
        /// bookmarkCoordinates1 is the upper row.
        /// </summary>
        private List<Point> bookmarkCoordinates1;
        private List<Point> bookmarkCoordinates2;
        private Form2MidiCmd form2;
        private Form3MidiUtils form3;
        private Form5Bookmark form5;
        private FormAbout formAbout;
        public MidiInDevice mid;
        /// <summary>
        /// Only mod is used here: LaunchIntegra7 closes it if it is set.
        /// </summary>
        public MidiOutDevice mod;
        public List<string> midiInDevices;
        public List<string> midiOutDevices;
        private Form6Integra7 form6Integra;
        /// <summary>
        /// Tooltip for row labels and bookmark buttons. It is created in Form1Main_Load, so
        /// buildScreen and populateBookmarksOnForm1andForm5 must not run before that.
        /// </summary>
        private ToolTip tt;

        /// <summary>
        /// Creates the reused child dialogs and the row lookup maps. Only the numbered row buttons
        /// get a MouseDown handler, which opens the copy/paste/delete menu on a right click; their
        /// left click still goes to buttonMaint_Click through the designer's Click wiring.
        /// </summary>
        public Form1Main() {
            InitializeComponent();
            labelMessage.Text = "";
            cmdList = new List<MidiItem>();
            projectBasePath = AppDomain.CurrentDomain.BaseDirectory;

            // Each dialog is built once and kept for the form's life, so its controls keep their
            // state between openings. form5 is given the same bookmark limit used here.
            form2 = new Form2MidiCmd();
            form3 = new Form3MidiUtils();
            form5 = new Form5Bookmark();
            form5.bookmarkMax = bookmarkMax;
            formAbout = new FormAbout();
            form6Integra = new Form6Integra7();

            setupDictionary();

            this.comboBoxMidiDevices.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 1; i <= itemsPerPage; ++i) {
                // The cast needs every name from buttonM1 to buttonM20 to exist, since
                // GetControlByName returns null for a missing name.
                Button b = (Button)this.GetControlByName(this, "buttonM" + i.ToString());
                b.MouseDown += new MouseEventHandler(button_MouseDown);
            }
        }

        /// <summary>
        /// Reads all settings in three guarded stages. A failure in any stage shows the stage named
        /// in n and exits, so the later steps can assume the lists are filled.
        /// </summary>
        private void Form1Main_Load(object sender, EventArgs e) {

            tt = new ToolTip();

            // What midi configuration?

            string midiConfigName = "INTEGRA-7_Installed.txt";
            string exePath = AppDomain.CurrentDomain.BaseDirectory;
            string fullPath = Path.Combine(exePath, midiConfigName);
            bool fileExists = File.Exists(fullPath);

            if (fileExists) {
                buttonIntegra7.Visible = true;
                Integra7Support = true;
            } else {
                buttonIntegra7.Visible = false;
                Integra7Support = false;
            }

            int i;
            string n = "";
            try {

                // n names the current stage, so the error message can tell where reading stopped.
                n = "opening config file ";
                configBookmark = new List<string>();

                Configuration configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                var section = configFile.GetSection("appSettings") as AppSettingsSection;

                lastMidiDevice = ConfigurationSettings.AppSettings["lastMidiDevice"];
                launchIntegra7 = false;
                // A missing launchIntegra7 key gives null, Trim then throws, and the empty catch
                // leaves the flag false. Only the exact value 1, after trimming, turns it on.
                try {
                    string x = ConfigurationSettings.AppSettings["launchIntegra7"];
                    if (x.Trim().Equals("1"))
                        launchIntegra7 = true;
                } catch (Exception) {

                }

                // Unlike launchIntegra7, this read sits directly in the outer try, so a missing
                // FirstStart key ends in the error message and Application.Exit. configSave sets
                // the key to 0, so the welcome box shows only until the first save.
                string firstStartValue = ConfigurationSettings.AppSettings["FirstStart"].Trim();
                firstStart = false;
                if (firstStartValue.Equals("1")) {
                    firstStart = true;
                    string m = "It appears this is a new install." +
                        "\n\nMidiControl is installed with a sample configuration to aid in understanding." +
                        "\n\nOn the Utilities screen (see the gear icon at top of opening screen), is an option to remove the sample configuration." +
                        "\n\nRemove the sample configuration when you are ready to provide your own configuration." +
                        "\n\nRelease notes can be viewed by pressing question mark icon atop opening screen." +
                        "\n\n";
                    string c = "MidiControl New Configuration";
                    MessageBoxButtons b = MessageBoxButtons.OK;
                    MessageBox.Show(m, c, b);
                }

                // Slots are pre-filled with blank items that carry their own index. cmdList
                // therefore always has itemMax entries, and any slot can be assigned by position.
                pageMax = int.Parse(ConfigurationSettings.AppSettings["pageMax"]);
                itemMax = pageMax * itemsPerPage;
                for (i = 0; i < itemMax; i++) {
                    MidiItem item = newMidiItem();
                    item.index = i;
                    cmdList.Add(item);
                }

                itemCount = 0;
                // Keys are read as command1 through command{itemMax}; a key numbered above itemMax
                // is never looked at. Each present key replaces slot i-1, so command5 lands in
                // slot 4 and shows as button 5.
                for (i = 1; i <= itemMax; ++i) {
                    n = "parsing command key " + i;

                    string key = ConfigurationSettings.AppSettings["command" + i];
                    if (key == null) {
                        // nothing to do
                    } else {
                        itemCount++;
                        configEmpty = false;
                        // Fields are split on '|' in the order
                        // device|msb|lsb|type|channel|parm1|parm2|description|sysex, the same
                        // order configSave joins them in. Fewer than nine fields, or a non-number
                        // in channel or either parm, throws into the catch below.
                        string[] parms = key.Split('|');
                        string device = parms[0];
                        int msb = Utilities.zeroString(parms[1]);
                        int lsb = Utilities.zeroString(parms[2]);
                        string type = parms[3];
                        int channel = int.Parse(parms[4]);
                        int parm1 = int.Parse(parms[5]);
                        int parm2 = int.Parse(parms[6]);
                        string description = parms[7];
                        string sysex = parms[8];
                        MidiItem item = new MidiItem(i - 1, device, msb, lsb, type, channel, parm1, parm2, description, sysex);
                        cmdList[i - 1] = item;
                    }
                }
                // itemCount counts every key that is present. countMidiItems counts only slots
                // with a non-empty description, so the two can differ.
                this.labelCount.Text = countMidiItems() + " Midi commands ";
            } catch (Exception e1) {

                MessageBox.Show("Error1 " + n + " in config file" + "\n" + projectBasePath + "\\" + configFile + "\n\n" + e1.Message);
                Application.Exit();
                return;
            }

            // Gather bookmarks from config

            try {
                n = "populating bookmarks ";

                // The coordinates must be set before populateBookmarksOnForm1andForm5 moves the
                // buttons. Bookmarks keep key order but gaps close up: if only bookmark2 and
                // bookmark5 exist, they become the first and second entries.
                setButtonLocationCoordinates();
                for (int j = 1; j <= bookmarkMax; j++) {
                    string value = ConfigurationSettings.AppSettings["bookmark" + j];
                    if (value != null && value.Length > 0) {
                        configEmpty = false;
                        configBookmark.Add(value);
                    }
                }

                populateBookmarksOnForm1andForm5();
            } catch (Exception e2) {

                MessageBox.Show("Error2 " + n + " in config file" + "\n" + projectBasePath + "\\" + configFile + "\n\n" + e2.Message);
                Application.Exit();
                return;
            }

            try {
                n = "retrieving Integra7 expansion slots ";

                // Four expansion pairs are stored as "from|to". An absent or empty key gives 0 and
                // 0. A value without '|', or with a non-number, throws and exits.
                for (int j = 0; j < 4; j++) {
                    string value = ConfigurationSettings.AppSettings["integra7Expansion" + (j + 1).ToString()];
                    if (value == null || value.Length == 0) {
                        integra7ExpansionFrom[j] = 0;
                        integra7ExpansionTo[j] = 0;
                        continue;
                    }
                    integra7ExpansionFrom[j] = Convert.ToInt32(value.Split('|')[0]);
                    integra7ExpansionTo[j] = Convert.ToInt32(value.Split('|')[1]);
                }

            } catch (Exception e2) {

                MessageBox.Show("Error2 " + n + " in config file" + "\n" + projectBasePath + "\\" + configFile + "\n\n" + e2.Message);
                Application.Exit();
                return;
            }


            // Each bookmark page field on form5 is limited to 0..pageMax. 0 is the value
            // populateBookmarksOnForm1andForm5 puts in an unused field.
            for (i = 1; i <= bookmarkMax; i++) {
                NumericUpDown n1 = (NumericUpDown)this.GetControlByName(form5, "numericUpDown" + i);
                n1.Minimum = 0;
                n1.Maximum = pageMax;
            }


            // Fill Midi devices dropdown box at top of screen from WindowsMM driver

            midiInDevices = new List<string>();
            midiOutDevices = new List<string>();
            // The same two lists passed to Utilities.GetMidiDevices are later handed to the
            // command editor. The combo box only lists them, with In:/Out: prefixes.
            Utilities.GetMidiDevices(midiInDevices, midiOutDevices);
            comboBoxMidiDevices.Items.Clear();
            for (i = 0; i < midiInDevices.Count; i++)
                comboBoxMidiDevices.Items.Add("In: " + midiInDevices[i]);
            for (i = 0; i < midiOutDevices.Count; i++)
                comboBoxMidiDevices.Items.Add("Out: " + midiOutDevices[i]);

            // Both the loop counter and pageCurrent are reset to 1, so the first page is shown.
            pageCurrent = i = 1;
            buildScreen(i);

            string m2 = "Loaded config: " + projectBasePath + configFile;
            // Long paths are cut to 140 characters plus an ellipsis to fit the status label.
            if (m2.Length > 140)
                m2 = m2.Substring(0, 140) + "...";

            this.labelMessage.Text = m2.Trim();
            this.configFilePathName = projectBasePath + configFile;

            this.labelCount.Text = countMidiItems() + " Midi Commands";

            // This runs after the first page is built, so the Integra form opens over a filled
            // window, and the buildScreen call after it finds tt and the lists ready.
            if (launchIntegra7)
                LaunchIntegra7();
        }

        /// <summary>
        /// Counts filled slots across all itemMax slots, where a slot is filled if its description
        /// is non-empty. With 3 described commands spread over any pages, it returns 3.
        /// </summary>
        private int countMidiItems() {
            int cnt = 0;
            int i = 0;
            while (i < itemMax) {
                MidiItem midiCmdItem = cmdList[i];
                if (midiCmdItem.description.Equals("")) {
                    // nothing to do, no more 
                } else
                    cnt++;
                i++;
            }
            return cnt;
        }

        /// <summary>
        /// Repaints the twenty rows for a 1-based page; page 0, which a bookmark may hold, is drawn
        /// as page 1. Setting numericUpDownPage.Value raises ValueChanged when the value differs.
        /// That handler sets pageCurrent and calls buildScreen again for the same page, so callers
        /// need not update the spinner themselves.
        /// </summary>
        private bool buildScreen(int page) {
            if (page == 0)
                page = 1;
            this.numericUpDownPage.Value = page;

            // Example: page 3 gives slots 40..59, and the row buttons read 41..60.
            int start = (page - 1) * itemsPerPage; // 0-based
            int end = start + itemsPerPage;

            // The header label shows the name of the last bookmark whose page equals this page.
            // With no match, it keeps whatever text it had.
            for (int i = 0; i < this.configBookmark.Count; i++) {
                string bmark = this.configBookmark.ElementAt<string>(i);
                if (page == int.Parse(bmark.Split('|')[1]))
                    this.labelPage.Text = bmark.Split('|')[0];
            }

            int z;
            z = 0;
            for (int i = start; i < end; i++) {
                z++;
                // The button text is the absolute 1-based command number, which buttonMaint_Click
                // parses back into the slot index.
                this.labelsBtnId["buttonM" + (z).ToString()].Text = (start + z).ToString();
                MidiItem cmd = cmdList[i];
                string description = cmd.description;
                // Long texts are cut to fit: 42 characters for the description, 28 for the device,
                // 20 for the sysex in the short form, and 32 in the tooltip form.
                if (description.Length > 42)
                    description = description.Substring(0, 42) + "...";
                this.labelsDesc["labelD" + (z).ToString()].Text = description;
                string dev = cmd.device;
                if (dev.Length > 28)
                    dev = dev.Substring(0, 28);
                this.labelsDev["labelV" + (z).ToString()].Text = dev;
                // A bank of 0-0 means no bank: it shows blank on an empty row and as (none) on a
                // filled one. Any other pair shows as msb-lsb, e.g. 81-3.
                string bank = cmd.msb.ToString() + "-" + cmd.lsb.ToString();
                if (bank.Equals("0-0"))
                    if (description.Length < 1)
                        bank = "";
                    else
                        bank = "(none)";
                this.labelsBank["labelM" + (z).ToString()].Text = bank;
                string sx = cmd.sysex;
                if (sx.Length > 20)
                    sx = sx.Substring(0, 20) + "...";
                string longcmdtext = "";
                // The type code picks both the short label text and the longer tooltip wording. An
                // unknown or empty type leaves the command label blank and the tooltip's command
                // part empty.
                if (cmd.type.Equals("BK")) {
                    this.labelsCmd["labelC" + (z).ToString()].Text = "BK: Bank MSB" + cmd.msb.ToString() + ", LSB " + cmd.lsb.ToString();
                    longcmdtext = "Bank Change: Bank MSB" + cmd.msb.ToString() + ", LSB " + cmd.lsb.ToString();
                } else if (cmd.type.Equals("PC")) {
                    this.labelsCmd["labelC" + (z).ToString()].Text = "PC: Patch " + cmd.parm1.ToString() + ", Chnl " + cmd.channel.ToString();
                    longcmdtext = "Program Change: Patch=" + cmd.parm1.ToString() + ", Channel=" + cmd.channel.ToString();
                } else if (cmd.type.Equals("CC")) {
                    this.labelsCmd["labelC" + (z).ToString()].Text = "CC: Ctlr " + cmd.parm1.ToString() + ", Chnl " + cmd.channel.ToString() + ", Val " + cmd.parm2.ToString();
                    longcmdtext = "Continuous Controller:  Controller=" + cmd.parm1.ToString() + ", Channel=" + cmd.channel.ToString() + ", Value=" + cmd.parm2.ToString();
                } else if (cmd.type.Equals("NT")) {
                    this.labelsCmd["labelC" + (z).ToString()].Text = "NT: Note " + cmd.parm1.ToString() + ", Chnl " + cmd.channel.ToString() + ", Vel " + cmd.parm2.ToString();
                    longcmdtext = "Note On/Off:  Note=" + cmd.parm1.ToString() + ", Channel=" + cmd.channel.ToString() + ", Velocity=" + cmd.parm2.ToString();
                } else if (cmd.type.Equals("sysex")) {
                    this.labelsCmd["labelC" + (z).ToString()].Text = "SX: " + sx;
                    string s = cmd.sysex;
                    if (s.Length > 32)
                        s = s.Substring(0, 32) + "...";
                    longcmdtext = "System Exclusive:  SX=" + s;
                } else
                    this.labelsCmd["labelC" + (z).ToString()].Text = "";
                // SEND is shown only for rows with a description, so an empty slot cannot be sent.
                if (description.Equals(""))
                    this.labelsBtnSend["buttonS" + (z).ToString()].Visible = false;
                else
                    this.labelsBtnSend["buttonS" + (z).ToString()].Visible = true;
                // Tooltips are set only for filled rows. The same text, joining description, full
                // command and device, goes on all four labels of the row.
                if (!cmd.description.Equals("")) {
                    string ttt = "Midi Command Description = " + cmd.description + ",  Midi Command = " + longcmdtext + ",  Midi Output Device = " + cmd.device;
                    this.tt.SetToolTip(this.labelsBank["labelM" + (z).ToString()], ttt);
                    this.tt.SetToolTip(this.labelsCmd["labelC" + (z).ToString()], ttt);
                    this.tt.SetToolTip(this.labelsDev["labelV" + (z).ToString()], ttt);
                    this.tt.SetToolTip(this.labelsDesc["labelD" + (z).ToString()], ttt);
                }
            }
            // Recounted on every repaint, so edits and deletes show in the header at once.
            this.labelCount.Text = (this.countMidiItems()).ToString() + " Midi Commands";
            return true;
        }

        /// <summary>
        /// Opens the command editor for the clicked row. The slot comes from the button text set by
        /// buildScreen, so text 47 gives slot 46. An OK result stores the editor's fields as a new
        /// item, No clears the slot, and any other result changes nothing.
        /// </summary>
        private void buttonMaint_Click(object sender, EventArgs e) {
            Button button = (Button)sender;
            int index = int.Parse(button.Text) - 1;
            MidiItem cmd = cmdList[index];

            form2.index = index;

            form2.device = cmd.device;
            form2.msb = cmd.msb;
            form2.lsb = cmd.lsb;
            form2.type = cmd.type;
            form2.channel = cmd.channel;
            form2.parm1 = cmd.parm1;
            form2.parm2 = cmd.parm2;
            form2.description = cmd.description;
            form2.sysex = cmd.sysex;

            // The editor receives the same device lists as the main combo box.
            form2.midiInDevices = midiInDevices;
            form2.midiOutDevices = midiOutDevices;
            DialogResult dlgrslt = form2.ShowDialog();
            if (dlgrslt == DialogResult.OK) {
                this.datachanged = true;
                // A fresh item is built from the editor's fields, keeping the index the editor was
                // given.
                MidiItem item2 = new MidiItem(form2.index, form2.device, form2.msb, form2.lsb, form2.type, form2.channel, form2.parm1, form2.parm2, form2.description, form2.sysex);
                cmdList[index] = item2;
                buildScreen(pageCurrent);
            }

            // Clearing finds the slot by each item's index field rather than by position, and the
            // replacement keeps that index.
            if (dlgrslt == DialogResult.No) {
                for (int i = 0; i < cmdList.Count; i++) {
                    cmd = cmdList[i];
                    if (cmd.index == index) {
                        cmdList[i] = this.clearMidiItem(cmd.index);
                    }
                }
                buildScreen(pageCurrent);
            }
        }

        /// <summary>
        /// Sends the row's command through Utilities.SendMidiMessage and shows the text it returns.
        /// The row comes from the button name: buttonS7 split on 'S' gives 7, so row 7 on page 3 is
        /// slot 6 + 40 = 46. The page is read from the spinner, not from pageCurrent.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e) {
            int page = System.Convert.ToInt32(numericUpDownPage.Value);
            int start = (page - 1) * itemsPerPage; // 0-based
            Button button = (Button)sender;
            string s = button.Name;
            int index = int.Parse(s.Split('S')[1]) - 1;
            index = index + start;
            MidiItem cmd = cmdList[index];
            this.labelMessage.Text = Utilities.SendMidiMessage(cmd);
            this.labelMessage.Refresh();
        }

        /// <summary>
        /// Keys must equal the names buildScreen builds from a prefix and a row number 1 to 20; a
        /// key it builds that is not here throws KeyNotFoundException.
        /// </summary>
        private void setupDictionary() {
            this.labelsDesc = new Dictionary<string, Label>
                    {
                        { "labelD1", this.labelD1 },
                        { "labelD2", this.labelD2 },
                        { "labelD3", this.labelD3 },
                        { "labelD4", this.labelD4 },
                        { "labelD5", this.labelD5 },
                        { "labelD6", this.labelD6 },
                        { "labelD7", this.labelD7 },
                        { "labelD8", this.labelD8 },
                        { "labelD9", this.labelD9 },
                        { "labelD10", this.labelD10 },
                        { "labelD11", this.labelD11 },
                        { "labelD12", this.labelD12 },
                        { "labelD13", this.labelD13 },
                        { "labelD14", this.labelD14 },
                        { "labelD15", this.labelD15 },
                        { "labelD16", this.labelD16 },
                        { "labelD17", this.labelD17 },
                        { "labelD18", this.labelD18 },
                        { "labelD19", this.labelD19 },
                        { "labelD20", this.labelD20 }
                    };
            this.labelsCmd = new Dictionary<string, Label>
                    {
                        { "labelC1", this.labelC1 },
                        { "labelC2", this.labelC2 },
                        { "labelC3", this.labelC3 },
                        { "labelC4", this.labelC4 },
                        { "labelC5", this.labelC5 },
                        { "labelC6", this.labelC6 },
                        { "labelC7", this.labelC7 },
                        { "labelC8", this.labelC8 },
                        { "labelC9", this.labelC9 },
                        { "labelC10", this.labelC10 },
                        { "labelC11", this.labelC11 },
                        { "labelC12", this.labelC12 },
                        { "labelC13", this.labelC13 },
                        { "labelC14", this.labelC14 },
                        { "labelC15", this.labelC15 },
                        { "labelC16", this.labelC16 },
                        { "labelC17", this.labelC17 },
                        { "labelC18", this.labelC18 },
                        { "labelC19", this.labelC19 },
                        { "labelC20", this.labelC20 }
                    };
            this.labelsBank = new Dictionary<string, Label>
                    {
                        { "labelM1", this.labelM1 },
                        { "labelM2", this.labelM2 },
                        { "labelM3", this.labelM3 },
                        { "labelM4", this.labelM4 },
                        { "labelM5", this.labelM5 },
                        { "labelM6", this.labelM6 },
                        { "labelM7", this.labelM7 },
                        { "labelM8", this.labelM8 },
                        { "labelM9", this.labelM9 },
                        { "labelM10", this.labelM10 },
                        { "labelM11", this.labelM11 },
                        { "labelM12", this.labelM12 },
                        { "labelM13", this.labelM13 },
                        { "labelM14", this.labelM14 },
                        { "labelM15", this.labelM15 },
                        { "labelM16", this.labelM16 },
                        { "labelM17", this.labelM17 },
                        { "labelM18", this.labelM18 },
                        { "labelM19", this.labelM19 },
                        { "labelM20", this.labelM20 }
                    };
            this.labelsDev = new Dictionary<string, Label>
                    {
                        { "labelV1", this.labelV1 },
                        { "labelV2", this.labelV2 },
                        { "labelV3", this.labelV3 },
                        { "labelV4", this.labelV4 },
                        { "labelV5", this.labelV5 },
                        { "labelV6", this.labelV6 },
                        { "labelV7", this.labelV7 },
                        { "labelV8", this.labelV8 },
                        { "labelV9", this.labelV9 },
                        { "labelV10", this.labelV10 },
                        { "labelV11", this.labelV11 },
                        { "labelV12", this.labelV12 },
                        { "labelV13", this.labelV13 },
                        { "labelV14", this.labelV14 },
                        { "labelV15", this.labelV15 },
                        { "labelV16", this.labelV16 },
                        { "labelV17", this.labelV17 },
                        { "labelV18", this.labelV18 },
                        { "labelV19", this.labelV19 },
                        { "labelV20", this.labelV20 }
                    };
            this.labelsBtnSend = new Dictionary<string, Button>
                    {
                        { "buttonS1", this.buttonS1 },
                        { "buttonS2", this.buttonS2 },
                        { "buttonS3", this.buttonS3 },
                        { "buttonS4", this.buttonS4 },
                        { "buttonS5", this.buttonS5 },
                        { "buttonS6", this.buttonS6 },
                        { "buttonS7", this.buttonS7 },
                        { "buttonS8", this.buttonS8 },
                        { "buttonS9", this.buttonS9 },
                        { "buttonS10", this.buttonS10 },
                        { "buttonS11", this.buttonS11 },
                        { "buttonS12", this.buttonS12 },
                        { "buttonS13", this.buttonS13 },
                        { "buttonS14", this.buttonS14 },
                        { "buttonS15", this.buttonS15 },
                        { "buttonS16", this.buttonS16 },
                        { "buttonS17", this.buttonS17 },
                        { "buttonS18", this.buttonS18 },
                        { "buttonS19", this.buttonS19 },
                        { "buttonS20", this.buttonS20 }
                    };
            this.labelsBtnId = new Dictionary<string, Button>
                    {
                        { "buttonM1", this.buttonM1 },
                        { "buttonM2", this.buttonM2 },
                        { "buttonM3", this.buttonM3 },
                        { "buttonM4", this.buttonM4 },
                        { "buttonM5", this.buttonM5 },
                        { "buttonM6", this.buttonM6 },
                        { "buttonM7", this.buttonM7 },
                        { "buttonM8", this.buttonM8 },
                        { "buttonM9", this.buttonM9 },
                        { "buttonM10", this.buttonM10 },
                        { "buttonM11", this.buttonM11 },
                        { "buttonM12", this.buttonM12 },
                        { "buttonM13", this.buttonM13 },
                        { "buttonM14", this.buttonM14 },
                        { "buttonM15", this.buttonM15 },
                        { "buttonM16", this.buttonM16 },
                        { "buttonM17", this.buttonM17 },
                        { "buttonM18", this.buttonM18 },
                        { "buttonM19", this.buttonM19 },
                        { "buttonM20", this.buttonM20 }
                    };
        }

        /// <summary>
        /// The button number comes from its name, buttonBookmark12 giving 12, and picks entry 11 of
        /// configBookmark. That works because populateBookmarksOnForm1andForm5 shows button j only
        /// for entry j-1. The stored page then becomes pageCurrent and is drawn.
        /// </summary>
        private void buttonBookmark_Click(object sender, EventArgs e) {
            string tag = ((Button)sender).Name;
            int idx = int.Parse(tag.Replace("buttonBookmark", ""));

            string bookmark = this.configBookmark.ElementAt<string>(idx - 1);

            int page = int.Parse(bookmark.Split('|')[1]);

            buildScreen(this.pageCurrent = page);
        }

        /// <summary>
        /// Opens the utilities dialog with the devices in use and the bookmarks, then acts on its
        /// result. Abort empties every slot and bookmark; Retry renames a device across all slots
        /// or one bookmark's pages. Any result copies back the launch-on-start flag.
        /// </summary>
        private void buttonUtilities_Click(object sender, EventArgs e) {

            // Recomputed here so the scans below cover exactly the slots that exist.
            itemMax = pageMax * itemsPerPage;

            // Gather all the unique out devices

            List<string> deviceUnique = new List<string>();
            // Collects the distinct device names of filled slots, in first-seen order, as the
            // choices to rename from.
            for (int i = 0; i < itemMax; i++) {
                MidiItem cmd = cmdList.ElementAt<MidiItem>(i);
                // The "Out: " prefix makes entries look like the dropdown items. The prefix is
                // stripped again by the rename below.
                string deviceExist = "Out: " + cmd.device;
                if (cmd.device.Equals("")) { } else {
                    if (!deviceUnique.Contains(deviceExist))
                        deviceUnique.Add(deviceExist);
                }
            }

            // The dialog gets its own copy of the bookmark strings, not configBookmark itself, so
            // it cannot change the list here.
            if (form3.deviceUpdateBookmarks == null)
                form3.deviceUpdateBookmarks = new List<string>();
            form3.deviceUpdateBookmarks.Clear();
            for (int i = 0; i < configBookmark.Count; i++)
                form3.deviceUpdateBookmarks.Add(configBookmark[i]);

            form3.midiFromDevices = deviceUnique;
            form3.midiOutDevices = midiOutDevices;
            // The same output list serves as both the target choices and the full output list.
            form3.midiToDevices = midiOutDevices;

            form3.configFile = this.configFilePathName;
            form3.launchIntegra7 = launchIntegra7;
            form3.Integra7Support = Integra7Support;
            DialogResult dr = form3.ShowDialog();
            // Abort resets the in-memory state only; nothing reaches the file until configSave
            // runs. The count label is set directly because every slot is now blank.
            if (dr == DialogResult.Abort) {
                cmdList.Clear();
                for (int i = 0; i < itemMax; i++) {
                    MidiItem item = newMidiItem();
                    item.index = i;
                    cmdList.Add(item);
                }

                configBookmark.Clear();
                this.populateBookmarksOnForm1andForm5();

                buildScreen(1);

                this.labelCount.Text = "0 Midi Commands";
                this.datachanged = true;
            }

            // Update device name

            if (dr == DialogResult.Retry) {
                int cntdevchgs = 0;

                string updateBookmark = form3.deviceUpdateBookmark;
                // Dialog values may carry the combo box prefixes. These are stripped so they
                // compare with the bare device names stored in items.
                string updateFrom = form3.deviceUpdateFrom.Replace("In: ", "").Replace("Out: ", "").Trim();
                string updateTo = form3.deviceUpdateTo.Replace("In: ", "").Replace("Out: ", "").Trim();

                // With All, the range is every slot, 0 to cmdList.Count.
                int xbegin = 0;
                int xend = cmdList.Count;

                if (!updateBookmark.Equals("All")) {
                    string lookFor = updateBookmark.Trim();
                    for (int i = 0; i < configBookmark.Count; i++) {
                        string bname = configBookmark[i].Split('|')[0];
                        if (bname.Equals(lookFor)) {
                            xbegin = int.Parse(configBookmark[i].Split('|')[1]);
                            // The range ends one page before the next entry in configBookmark, or
                            // at pageMax for the last entry, so it follows list order, not page
                            // order.
                            xend = pageMax;
                            if (i < configBookmark.Count - 1)
                                xend = int.Parse(configBookmark[i + 1].Split('|')[1]) - 1;
                            break;
                        }
                    }
                    // Pages are turned into slot bounds, with the upper bound exclusive. Example:
                    // a bookmark at page 3 followed by one at page 6 gives pages 3..5, which is
                    // slots 40..99. A bookmark at page 0 counts as page 1, as in buildScreen.
                    xbegin = (Math.Max(xbegin, 1) * itemsPerPage) - itemsPerPage;
                    xend = xend * itemsPerPage;
                }

                Console.WriteLine("Bookmark: Update Midi device: lower=" + xbegin + ", upper=" + xend);

                for (int i = xbegin; i < xend; i++) {
                    MidiItem item = cmdList[i];

                    // From All rewrites every filled slot in range. Otherwise only exact matches
                    // of the stripped name change.
                    if (updateFrom.Equals("All")) {
                        if (!item.device.Equals("")) {
                            cntdevchgs++;
                            this.datachanged = true;
                            item.device = updateTo;
                            cmdList[i] = item;
                        }
                    } else {
                        if (item.device.Equals(updateFrom)) {
                            cntdevchgs++;
                            this.datachanged = true;
                            item.device = updateTo;
                            cmdList[i] = item;
                        }
                    }
                }

                // Marked changed even when nothing matched.
                this.datachanged = true;
                buildScreen(pageCurrent);
                if (cntdevchgs > 0)
                    labelMessage.Text = "" + cntdevchgs + " Device updates, from " + form3.deviceUpdateFrom.Trim() + " to " + form3.deviceUpdateTo.Trim();
                else
                    labelMessage.Text = "" + "No device updates, from " + form3.deviceUpdateFrom.Trim() + " to " + form3.deviceUpdateTo.Trim();
            }

            // The flag is compared rather than copied outright, so an untouched setting does not
            // count as a change.
            if (form3.launchIntegra7 != this.launchIntegra7) {
                this.launchIntegra7 = form3.launchIntegra7;
                this.datachanged = true;
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e) {
            displayHelpText();
        }
        /// <summary>
        /// Finds the help file by replacing the executable name in the first command-line argument,
        /// so the text file is expected beside MidiControl.exe and is opened in Notepad.
        /// </summary>
        private void displayHelpText() {
            string path = Environment.GetCommandLineArgs()[0];
            string helptext = path.Replace("MidiControl.exe", "MidiControlHelp.txt");
            if (System.IO.File.Exists(helptext)) {
                System.Diagnostics.Process.Start("notepad.exe", helptext);
            } else {
                MessageBox.Show("MidiControl help text file not found: " + helptext);
            }

        }

        /// <summary>
        /// newMidiItem gives a blank item with index -1 for the caller to set. clearMidiItem gives
        /// the same blank item but keeps the given index.
        /// </summary>
        private MidiItem newMidiItem() {
            return new MidiItem(-1, "", 0, 0, "", 0, 0, 0, "", "");
        }
        private MidiItem clearMidiItem(int index) {
            return new MidiItem(index, "", 0, 0, "", 0, 0, 0, "", "");
        }

        #region context menu
        /// <summary>
        /// A right click on a row button records its row, 1 to 20, from the name (buttonM7 gives
        /// 7), and opens the context menu beside that row, 30 pixels per row down. buttonCPD holds
        /// the row, not the slot; the menu handlers add the page offset.
        /// </summary>
        private void button_MouseDown(object sender, MouseEventArgs e) {
            switch (e.Button) {
                case MouseButtons.Right:
                    Button b = (Button)sender;
                    String bindex = b.Name;
                    int idx = int.Parse(bindex.Split('M')[1]);
                    buttonCPD = idx;
                    this.contextMenuStrip1.Show(this, new Point(70, idx * 30));
                    break;
            }
        }

        /// <summary>
        /// Stores the 1-based command number: row 7 on page 3 gives 7 + 40 = 47, and paste later
        /// reads slot 46. The source stays set, so it can be pasted more than once.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e) {
            buttonCopyFrom = buttonCPD + ((pageCurrent - 1) * itemsPerPage);
            this.labelMessage.Text = "Copy Button " + buttonCopyFrom;
        }

        /// <summary>
        /// Turns the row into a 1-based command number the same way copy does, then copies every
        /// field of the source into a new item carrying the target's own index. Nothing is pasted
        /// until a copy has set buttonCopyFrom. The row selection is cleared afterwards.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e) {
            buttonCPD = buttonCPD + ((pageCurrent - 1) * itemsPerPage);
            if (buttonCopyFrom > 0 && buttonCPD > 0) {
                this.datachanged = true;
                this.labelMessage.Text += ", Paste Button " + buttonCPD;
                MidiItem cmdOld = cmdList[buttonCopyFrom - 1];
                MidiItem cmd = new MidiItem(buttonCPD - 1, cmdOld.device, cmdOld.msb, cmdOld.lsb, cmdOld.type,
                    cmdOld.channel, cmdOld.parm1, cmdOld.parm2, cmdOld.description, cmdOld.sysex);
                cmdList[buttonCPD - 1] = cmd;
                buildScreen(pageCurrent);
            }
            buttonCPD = -1;
            buttonCopyTo = -1;
        }
        #endregion

        /// <summary>
        /// Shows the bookmark editor loaded with the current bookmarks. On OK, it rebuilds
        /// configBookmark from the twenty-four label and page fields, skipping blank labels, and
        /// may clear the pages of removed bookmarks.
        /// </summary>
        private void ButtonBookmarks_Click(object sender, EventArgs e) {

            int i = 0;
            populateBookmarksOnForm1andForm5();

            if (form5.ShowDialog() == DialogResult.OK) {
                this.datachanged = true;
                try {
                    // The old list is copied first, so removed bookmarks can still be found after
                    // configBookmark is rebuilt.
                    List<string> bookmarkCopyList = new List<string>(configBookmark);

                    configBookmark.Clear();

                    for (i = 1; i <= bookmarkMax; ++i) {
                        TextBox t1 = (TextBox)this.GetControlByName(form5, "textBoxButtonLabel" + i);
                        NumericUpDown n1 = (NumericUpDown)this.GetControlByName(form5, "numericUpDown" + i);
                        // Entries keep field order, so a blank field in the middle closes up and
                        // later bookmarks move to lower button numbers.
                        string key1 = t1.Text.Trim() + "|" + n1.Value;
                        if (!t1.Text.Trim().Equals("")) {
                            configBookmark.Add(key1);
                        }
                    }

                    // check for deleted bookmark to delete midi commands

                    if (form5.deleteMidiCmds) {

                        for (int j = 0; j < bookmarkCopyList.Count; j++) {
                            string value = bookmarkCopyList[j];
                            // An old entry counts as removed when its exact name|page string is
                            // gone. Renaming a bookmark, or moving it to another page, therefore
                            // also clears its old page.
                            if (!configBookmark.Contains(value)) {

                                int page = int.Parse(bookmarkCopyList[j].Split('|')[1]);
                                // Example: page 3 clears slots 40..59 inclusive. Slots are matched
                                // by their index field and replaced with blank items that keep
                                // that index; the list is rebuilt in order, so its length stays
                                // the same.
                                int start = ((page - 1) * itemsPerPage); // 0-based
                                int delbegin = start; // 0-based
                                int delend = start + (itemsPerPage - 1);  // 0-based
                                if (delend > itemMax)
                                    delend = itemMax;

                                int cnt = cmdList.Count();
                                List<MidiItem> tmp = new List<MidiItem>(cmdList);
                                cmdList.Clear();
                                for (int k = 0; k < cnt; k++) {
                                    MidiItem item1 = tmp[k];
                                    if (item1.index >= delbegin && item1.index <= delend) {
                                        MidiItem item2 = this.newMidiItem();
                                        item2.index = item1.index;
                                        cmdList.Add(item2);
                                    } else
                                        cmdList.Add(tmp[k]);
                                }

                                tmp.Clear();
                            }
                        }
                    }
                } catch (Exception) {
                    // Any failure while reading the dialog fields or clearing pages shows the
                    // bookmark number reached and exits.
                    MessageBox.Show("Error updating application bookmark " + i.ToString());
                    Application.Exit();
                }
                // Runs on every OK, refreshing the buttons from the rebuilt list before the page
                // is redrawn.
                populateBookmarksOnForm1andForm5();
                buildScreen(pageCurrent);
            }

        }

        private void buttonCoffee_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(@"https://buymeacoffee.com/syvevo");
        }

        private void buttonAbout_Click(object sender, EventArgs e) {
            formAbout.ShowDialog();
        }

        #region midi

        private void ButtonIntegra7_Click(object sender, EventArgs e) {
            LaunchIntegra7();
        }
        /// <summary>
        /// Closes mod first if one is open, then gives the Integra form references to the live
        /// command list, bookmark list and expansion arrays, plus the sizing values, and shows it
        /// modally. Because the lists are the same objects, edits made there are already in cmdList
        /// and configBookmark when it closes.
        /// </summary>
        private void LaunchIntegra7() {
            if (this.mod != null)
                this.mod.MidiOutClose();
            form6Integra.lastMidiDevice = this.lastMidiDevice;
            form6Integra.cmdList = this.cmdList;
            form6Integra.configBookmark = this.configBookmark;
            form6Integra.bookmarkMax = this.bookmarkMax;
            form6Integra.pageMax = this.pageMax;
            form6Integra.itemMax = this.itemMax;
            form6Integra.itemsPerPage = itemsPerPage;
            form6Integra.integra7ExpansionFrom = this.integra7ExpansionFrom;
            form6Integra.integra7ExpansionTo = this.integra7ExpansionTo;
            form6Integra.ShowDialog();
            // The Integra form may change bookmarks and commands, so the buttons and the page are
            // refreshed before its results are read back.
            populateBookmarksOnForm1andForm5();
            buildScreen(pageCurrent);
            // The last device and the expansion arrays are read back and kept for configSave. The
            // dialog's dataChanged flag can only set datachanged here, never clear it.
            lastMidiDevice = form6Integra.lastMidiDevice;
            integra7ExpansionFrom = form6Integra.integra7ExpansionFrom;
            integra7ExpansionTo = form6Integra.integra7ExpansionTo;
            if (form6Integra.dataChanged) {
                this.datachanged = true;
            }
        }
        #endregion

        /// <summary>
        /// Converts the right-clicked row to a 1-based command number as copy does, shows that
        /// command's description, and replaces its slot with a blank item. The page is redrawn in
        /// every case.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e) {
            buttonCPD = buttonCPD + ((pageCurrent - 1) * itemsPerPage);
            if (buttonCPD > -1) {
                this.labelMessage.Text = "Delete Button " + (buttonCPD) + ": " + cmdList[buttonCPD - 1].description;
                MidiItem newcmd = this.newMidiItem();
                cmdList[buttonCPD - 1] = newcmd;
                this.datachanged = true;
            }
            buildScreen(pageCurrent);
        }

        /// <summary>
        /// Writes the config and clears datachanged, so closing will not ask again.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e) {
            this.configSave();
            this.labelMessage.Text = "Configuration saved to " + projectBasePath + "\\MidiControl.exe.config";
            this.datachanged = false;
        }

        /// <summary>
        /// Depth-first search through nested Controls collections, returning the first control with
        /// the given name (the parent itself included) or null. This is how the form reaches the
        /// bookmark buttons and the fields on form5 by a built name.
        /// </summary>
        public Control GetControlByName(Control ParentCntl, string NameToSearch) {
            // If parent is what we want, return itself.
            if (ParentCntl.Name == NameToSearch)
                return ParentCntl;
            // Loop through the control of the Collection
            foreach (Control ChildControl in ParentCntl.Controls) {
                // Search the control in a recursive compare.
                Control TargetControl = this.GetControlByName(ChildControl, NameToSearch);
                if (TargetControl != null)
                    return TargetControl;
            }

            return null;
        }

        /// <summary>
        /// Syncs bookmark buttons 1 to 24 and the matching form5 fields with configBookmark. Button
        /// j shows entry j-1; unused buttons are hidden and disabled, with their form5 fields reset
        /// to 0 and blank. With 12 or fewer entries, all visible buttons sit on the lower row;
        /// otherwise the first 12 go on the upper row and the rest on the lower.
        /// </summary>
        private void populateBookmarksOnForm1andForm5() {
            int i;
            int bookmarkCount = 0;
            for (int j = 1; j <= bookmarkMax; j++) {
                string s = "buttonBookmark" + j.ToString();
                Button b = (Button)this.GetControlByName(this, s);
                string value = "";
                if (j <= configBookmark.Count)
                    value = configBookmark[j - 1];
                if (value == null || value.Length == 0) {
                    b.Visible = false;
                    b.Enabled = false;
                    NumericUpDown numericUpDown1 = (NumericUpDown)this.GetControlByName(form5, "numericUpDown" + j.ToString());
                    numericUpDown1.Value = 0;
                    TextBox textBoxButtonLabel = (TextBox)this.GetControlByName(form5, "textBoxButtonLabel" + j.ToString());
                    textBoxButtonLabel.Text = "";
                } else {
                    bookmarkCount++;
                    configEmpty = false;
                    b.Visible = true;
                    String[] ss = value.Split('|');
                    String name = ss[0];
                    b.Text = name;
                    int page = System.Convert.ToInt32(ss[1]);
                    // First line number on that page: page 3 gives 3*20 - 19 = 41, matching the
                    // numbers buildScreen puts on the row buttons.
                    int firstLine = page * itemsPerPage - (itemsPerPage - 1);
                    tt.SetToolTip(b, "Page " + page + ": Line " + firstLine);
                    b.Enabled = true;
                    NumericUpDown numericUpDown = (NumericUpDown)this.GetControlByName(form5, "numericUpDown" + j.ToString());
                    numericUpDown.Value = page;
                    TextBox textBoxButtonLabel = (TextBox)this.GetControlByName(form5, "textBoxButtonLabel" + j.ToString());
                    textBoxButtonLabel.Text = name;
                }
            }
            // Hidden buttons past the count keep their old position; only visible ones are moved.
            if (configBookmark.Count <= 12) {
                for (i = 1; i <= configBookmark.Count; ++i) {
                    string s1 = "buttonBookmark" + i.ToString();
                    Button buttonBookmark = (Button)this.GetControlByName(this, s1);
                    Point location = this.bookmarkCoordinates2[i - 1];
                    buttonBookmark.Location = location;
                }
            } else {
                for (i = 1; i <= configBookmark.Count; ++i) {
                    string s1 = "buttonBookmark" + i.ToString();
                    Button buttonBookmark = (Button)this.GetControlByName(this, s1);
                    if (i <= 12) {
                        Point location = this.bookmarkCoordinates1[i - 1];
                        buttonBookmark.Location = location;
                    } else {
                        Point location = this.bookmarkCoordinates2[i - 13];
                        buttonBookmark.Location = location;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a prefilled mail message through the shell.
        /// </summary>
        private void labelInfo_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("mailto:SyveVo@gmail.com?subject=MidiControl_Inquiry");
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach here whichever control has focus.
        /// PageDown moves forward and PageUp moves back, staying within 1..pageMax.
        /// </summary>
        private void Form1Main_KeyDown(object sender, KeyEventArgs e) {
            int pg;
            if (e.KeyCode == Keys.PageDown) {
                if (pageCurrent < pageMax) {
                    pg = ++this.pageCurrent;
                    buildScreen(pg);
                }
            }
            if (e.KeyCode == Keys.PageUp) {
                if (pageCurrent > 1) {
                    pg = --this.pageCurrent;
                    buildScreen(pg);
                }
            }
        }

        /// <summary>
        /// Rewrites appSettings in the exe config from memory. All command keys are removed first,
        /// and only filled slots are written back, each as command{slot+1}. Emptied slots thus
        /// vanish from the file, and the keys keep the numbering Form1Main_Load reads.
        /// </summary>
        public void configSave() {
            Configuration configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var section = configFile.GetSection("appSettings") as AppSettingsSection;
            for (int i = 1; i <= cmdList.Count; i++)
                section.Settings.Remove("command" + i);
            for (int i = 1; i <= cmdList.Count; i++) {
                MidiItem cmd = cmdList[i - 1];
                if (!cmd.description.Equals("")) {
                    string s = cmd.device + "|" + cmd.msb.ToString() + "|" + cmd.lsb.ToString() + "|" +
                        cmd.type + "|" + cmd.channel.ToString() + "|" + cmd.parm1.ToString() + "|" +
                        cmd.parm2.ToString() + "|" + cmd.description + "|" + cmd.sysex;
                    section.Settings.Add("command" + i, s);
                }
            }

            // Bookmark keys are rewritten in list order. For positions beyond the list, ElementAt
            // throws and the catch leaves that key removed.
            for (int i = 1; i <= bookmarkMax; i++) {
                section.Settings.Remove("bookmark" + i);
                try {
                    String s = configBookmark.ElementAt<String>(i - 1);
                    if (!s.Equals(""))
                        section.Settings.Add("bookmark" + i, s);
                } catch (Exception) { }
            }

            // All four expansion pairs are always written, 0|0 for unused ones, which
            // Form1Main_Load reads back as 0 and 0.
            for (int i = 1; i <= 4; i++) {
                section.Settings.Remove("integra7Expansion" + i);
                try {
                    String s = integra7ExpansionFrom[i - 1].ToString() + "|" + integra7ExpansionTo[i - 1].ToString();
                    section.Settings.Add("integra7Expansion" + i, s);
                } catch (Exception) { }
            }

            section.Settings.Remove("lastMidiDevice");
            try {
                section.Settings.Add("lastMidiDevice", lastMidiDevice);
            } catch (Exception) { }

            section.Settings.Remove("launchIntegra7");
            try {
                if (this.launchIntegra7)
                    section.Settings.Add("launchIntegra7", "1");
                else
                    section.Settings.Add("launchIntegra7", "0");
            } catch (Exception) { }

            // Clears the first-start flag, so the welcome box does not show again after a save.
            section.Settings["FirstStart"].Value = "0";

            configFile.Save();
        }

        /// <summary>
        /// Closes MIDI output before asking, then saves only on Yes; No discards the in-memory
        /// changes. Closing goes ahead either way.
        /// </summary>
        private void Form1Main_FormClosing(object sender, FormClosingEventArgs e) {
            Utilities.closeMidiOut();
            if (datachanged) {
                DialogResult result = MessageBox.Show("Save changes?", "Program Closing", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes) {
                    configSave();
                }
            }
        }

        /// <summary>
        /// Two rows of twelve, 68 pixels apart starting at x=24; y=69 is the upper row and y=94 the
        /// lower.
        /// </summary>
        private void setButtonLocationCoordinates() {
            this.bookmarkCoordinates1 = new List<Point>();
            this.bookmarkCoordinates2 = new List<Point>();
            this.bookmarkCoordinates1.Add(new Point(24, 69));
            this.bookmarkCoordinates1.Add(new Point(92, 69));
            this.bookmarkCoordinates1.Add(new Point(160, 69));
            this.bookmarkCoordinates1.Add(new Point(228, 69));
            this.bookmarkCoordinates1.Add(new Point(296, 69));
            this.bookmarkCoordinates1.Add(new Point(364, 69));
            this.bookmarkCoordinates1.Add(new Point(432, 69));
            this.bookmarkCoordinates1.Add(new Point(500, 69));
            this.bookmarkCoordinates1.Add(new Point(568, 69));
            this.bookmarkCoordinates1.Add(new Point(636, 69));
            this.bookmarkCoordinates1.Add(new Point(704, 69));
            this.bookmarkCoordinates1.Add(new Point(772, 69));
            this.bookmarkCoordinates2.Add(new Point(24, 94));
            this.bookmarkCoordinates2.Add(new Point(92, 94));
            this.bookmarkCoordinates2.Add(new Point(160, 94));
            this.bookmarkCoordinates2.Add(new Point(228, 94));
            this.bookmarkCoordinates2.Add(new Point(296, 94));
            this.bookmarkCoordinates2.Add(new Point(364, 94));
            this.bookmarkCoordinates2.Add(new Point(432, 94));
            this.bookmarkCoordinates2.Add(new Point(500, 94));
            this.bookmarkCoordinates2.Add(new Point(568, 94));
            this.bookmarkCoordinates2.Add(new Point(636, 94));
            this.bookmarkCoordinates2.Add(new Point(704, 94));
            this.bookmarkCoordinates2.Add(new Point(772, 94));
        }

        /// <summary>
        /// Keeps pageCurrent in step with the spinner, whether the user or buildScreen changed it.
        /// </summary>
        private void numericUpDownPage_ValueChanged(object sender, EventArgs e) {
            this.pageCurrent = (int)this.numericUpDownPage.Value;
            buildScreen(pageCurrent);
        }

        /// <summary>
        /// Moves back one page, stopping at 1. Decrementing the spinner raises ValueChanged, which
        /// also sets pageCurrent and redraws.
        /// </summary>
        private void buttonPageDown_Click(object sender, EventArgs e) {
            this.pageCurrent = (int)this.numericUpDownPage.Value;
            if (this.pageCurrent > 1) {
                this.pageCurrent--;
                this.numericUpDownPage.Value--;
                buildScreen(this.pageCurrent);
            }
        }

        /// <summary>
        /// Moves forward one page, up to pageMax. The spinner is read first, so pageCurrent starts
        /// from the value actually shown.
        /// </summary>
        private void buttonPageUp_Click(object sender, EventArgs e) {
            this.pageCurrent = (int)this.numericUpDownPage.Value;
            if (this.pageCurrent < this.pageMax) {
                this.pageCurrent++;
                this.numericUpDownPage.Value++;
                buildScreen(this.pageCurrent);
            }
        }
    }
}
