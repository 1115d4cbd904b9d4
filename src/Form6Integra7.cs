/*
 * Drives an INTEGRA-7 panel: it picks a MIDI out device, builds a program-change tone from the
 * channel, bank and program fields, and either sends it at once or stores it in the first free
 * slot of the caller's command list. The four expansion slots' number boxes write straight into
 * the arrays the caller assigned, and each write or stored tone sets dataChanged. Load must run
 * before any of this, and it needs configBookmark, cmdList and both expansion arrays (at least
 * four entries each) already set. The tone form and the expansion boxes share no state apart from
 * dataChanged.
 */
namespace MidiControl
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Roland INTEGRA-7 control panel. The caller sets the public fields before showing it and
    /// reads lastMidiDevice, the expansion slot arrays and dataChanged back after it closes.
    /// cmdList is the caller's own list, so a tone added here lands in it directly.
    /// </summary>
    public class Form6Integra7 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelDevice;
        private System.Windows.Forms.ComboBox comboBoxDevice;
        private System.Windows.Forms.GroupBox groupBoxTone;
        private System.Windows.Forms.Label labelChannel;
        private System.Windows.Forms.NumericUpDown numericUpDownChannel;
        private System.Windows.Forms.Label labelMSB;
        private System.Windows.Forms.NumericUpDown numericUpDownMSB;
        private System.Windows.Forms.Label labelLSB;
        private System.Windows.Forms.NumericUpDown numericUpDownLSB;
        private System.Windows.Forms.Label labelProgram;
        private System.Windows.Forms.NumericUpDown numericUpDownProgram;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Label labelBookmark;
        private System.Windows.Forms.ComboBox comboBoxBookmark;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox groupBoxExpansion;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// In and out: Load preselects this name, and every later pick of a device overwrites it.
        /// </summary>
        public string lastMidiDevice;
        public List<MidiItem> cmdList;
        /// <summary>
        /// The bookmarks, "name|page" each, with 1-based pages.
        /// </summary>
        public List<string> configBookmark;
        public int bookmarkMax;
        public int pageMax;
        public int itemMax;
        /// <summary>
        /// Turns a bookmark's 1-based page into its first slot in cmdList.
        /// </summary>
        public int itemsPerPage;
        /// <summary>
        /// The four expansion slots' From and To numbers, saved as integra7ExpansionN = from|to.
        /// </summary>
        public int[] integra7ExpansionFrom;
        public int[] integra7ExpansionTo;
        /// <summary>
        /// Set by buttonAdd_Click and by any expansion value change after Load.
        /// </summary>
        public bool dataChanged;

        public Form6Integra7()
        {
            this.InitializeComponent();
        }

        private void Form6Integra7_Load(object sender, System.EventArgs e)
        {
            this.labelMessage.Text = "";

            // Only the output list is shown; the input list is filled but not offered.
            List<string> midiInDevices = new List<string>();
            List<string> midiOutDevices = new List<string>();
            Utilities.GetMidiDevices(midiInDevices, midiOutDevices);
            this.comboBoxDevice.Items.Clear();
            foreach (string device in midiOutDevices)
                this.comboBoxDevice.Items.Add(device);
            // A null or unlisted name gives index -1, which leaves nothing selected and
            // lastMidiDevice unchanged.
            this.comboBoxDevice.SelectedIndex = midiOutDevices.IndexOf(this.lastMidiDevice ?? "");

            this.comboBoxBookmark.Items.Clear();
            // Puts "(none)" at index 0, so bookmark k in configBookmark sits at combo index k + 1;
            // buttonAdd_Click subtracts 1 for that reason.
            this.comboBoxBookmark.Items.Add("(none)");
            foreach (string bookmark in this.configBookmark)
                this.comboBoxBookmark.Items.Add(bookmark.Split('|')[0]);
            this.comboBoxBookmark.SelectedIndex = 0;

            // The value controls raise ValueChanged while they are filled, so the flag is cleared
            // again afterwards.
            for (int i = 0; i < 4; i++)
            {
                // A value outside the boxes' 0..99999 range makes the Value setter throw.
                this.expansionControl("From", i).Value = this.integra7ExpansionFrom[i];
                this.expansionControl("To", i).Value = this.integra7ExpansionTo[i];
            }
            this.dataChanged = false;
        }

        private System.Windows.Forms.NumericUpDown expansionControl(string side, int slot)
        {
            // Finds the box by name, e.g. ("To", 2) gives "numericUpDownExpansionTo3".
            return (System.Windows.Forms.NumericUpDown)this.groupBoxExpansion.Controls["numericUpDownExpansion" + side + (slot + 1)];
        }

        private void comboBoxDevice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The check skips the -1 case, where Text would name no device.
            if (this.comboBoxDevice.SelectedIndex >= 0)
                this.lastMidiDevice = this.comboBoxDevice.Text;
        }

        /// <summary>
        /// The tone as a "PC" command: bank MSB and LSB, 1-based channel and program.
        /// </summary>
        private MidiItem toneItem(int index)
        {
            // The channel box allows 1..16 and the program box 1..128, so both values reach
            // MidiItem 1-based.
            return new MidiItem(index, this.comboBoxDevice.Text, (int)this.numericUpDownMSB.Value, (int)this.numericUpDownLSB.Value, "PC",
                (int)this.numericUpDownChannel.Value, (int)this.numericUpDownProgram.Value, 0, this.textBoxDescription.Text.Trim(), "");
        }

        /// <summary>
        /// Sends the bank select and then the program change through the program's own send path.
        /// </summary>
        private void buttonPreview_Click(object sender, System.EventArgs e)
        {
            // Previews as slot 0 and shows whatever text SendMidiMessage returns. If no device is
            // selected, the device name sent is an empty Text.
            this.labelMessage.Text = Utilities.SendMidiMessage(this.toneItem(0));
        }

        /// <summary>
        /// Stores the tone in the first unused slot, counting from the first slot of the chosen
        /// bookmark's page, or from slot 0.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            // A blank description is what marks a slot as unused (see the scan below), so a blank
            // tone would later look free and be overwritten.
            if (this.textBoxDescription.Text.Trim().Length == 0)
            {
                this.labelMessage.Text = "Description can not be blank.";
                return;
            }
            int start = 0;
            // Example: bookmark "Verse|3" with itemsPerPage 16 gives (3 - 1) * 16 = 32, so the
            // search starts at slot 32, shown to the user as 33. A page that is not a number makes
            // int.Parse throw.
            if (this.comboBoxBookmark.SelectedIndex > 0)
                start = (int.Parse(this.configBookmark[this.comboBoxBookmark.SelectedIndex - 1].Split('|')[1]) - 1) * this.itemsPerPage;
            // Math.Max keeps a page of 0 or below from producing a negative start index.
            for (int i = Math.Max(start, 0); i < this.cmdList.Count; i++)
            {
                if (this.cmdList[i].description.Equals(""))
                {
                    // Replaces the entry in place in the caller's list and stamps it with its own
                    // slot index.
                    this.cmdList[i] = this.toneItem(i);
                    this.dataChanged = true;
                    // Slot numbers in messages are 1-based.
                    this.labelMessage.Text = "Added Midi Command " + (i + 1) + ": " + this.cmdList[i].description;
                    return;
                }
            }
            // The scan reached the end of cmdList, so nothing was stored and dataChanged is
            // unchanged.
            this.labelMessage.Text = "No unused Midi Command slot from slot " + (start + 1) + " on.";
        }

        /// <summary>
        /// Only the changed number is written back: while Load fills the controls one by one, the
        /// others still hold what they showed before.
        /// </summary>
        private void numericUpDownExpansion_ValueChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.NumericUpDown changed = (System.Windows.Forms.NumericUpDown)sender;
            // Takes the slot from the name's last character, e.g. "numericUpDownExpansionTo3"
            // gives index 2; this works only because the slots are numbered 1 to 4.
            int slot = int.Parse(changed.Name.Substring(changed.Name.Length - 1)) - 1;
            // Any box without the From prefix is a To box.
            if (changed.Name.StartsWith("numericUpDownExpansionFrom"))
                this.integra7ExpansionFrom[slot] = (int)changed.Value;
            else
                this.integra7ExpansionTo[slot] = (int)changed.Value;
            this.dataChanged = true;
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // The results travel in the public fields rather than in a DialogResult set here.
            this.Close();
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
        /// Sets Minimum before Maximum. A Minimum of 1 raises the default Value of 0 to 1, so the
        /// channel and program boxes start at 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown(string name, int x, int y, int minimum, int maximum)
        {
            System.Windows.Forms.NumericUpDown control = new System.Windows.Forms.NumericUpDown();
            control.Location = new System.Drawing.Point(x, y);
            control.Minimum = minimum;
            control.Maximum = maximum;
            control.Name = name;
            control.Size = new System.Drawing.Size(60, 20);
            return control;
        }

        private System.Windows.Forms.Label label(string name, string text, int x, int y, int width)
        {
            System.Windows.Forms.Label control = new System.Windows.Forms.Label();
            control.Location = new System.Drawing.Point(x, y);
            control.Name = name;
            control.Size = new System.Drawing.Size(width, 20);
            control.Text = text;
            control.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            return control;
        }

        /// <summary>
        /// Wires the given handler to Click here, so each caller passes the handler along with the
        /// layout values.
        /// </summary>
        private System.Windows.Forms.Button button(string name, string text, int x, int y, System.EventHandler click)
        {
            System.Windows.Forms.Button control = new System.Windows.Forms.Button();
            control.Location = new System.Drawing.Point(x, y);
            control.Name = name;
            control.Size = new System.Drawing.Size(90, 23);
            control.Text = text;
            control.UseVisualStyleBackColor = true;
            control.Click += click;
            return control;
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDevice = this.label("labelDevice", "Midi device:", 12, 12, 80);
            this.comboBoxDevice = new System.Windows.Forms.ComboBox();
            this.groupBoxTone = new System.Windows.Forms.GroupBox();
            this.labelChannel = this.label("labelChannel", "Channel:", 15, 25, 70);
            this.numericUpDownChannel = this.numericUpDown("numericUpDownChannel", 90, 25, 1, 16);
            this.labelMSB = this.label("labelMSB", "Bank MSB:", 165, 25, 70);
            this.numericUpDownMSB = this.numericUpDown("numericUpDownMSB", 240, 25, 0, 127);
            this.labelLSB = this.label("labelLSB", "LSB:", 315, 25, 40);
            this.numericUpDownLSB = this.numericUpDown("numericUpDownLSB", 360, 25, 0, 127);
            this.labelProgram = this.label("labelProgram", "Program:", 435, 25, 60);
            this.numericUpDownProgram = this.numericUpDown("numericUpDownProgram", 500, 25, 1, 128);
            this.labelDescription = this.label("labelDescription", "Description:", 15, 55, 70);
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.buttonPreview = this.button("buttonPreview", "Preview", 470, 54, new System.EventHandler(this.buttonPreview_Click));
            this.labelBookmark = this.label("labelBookmark", "Add at bookmark:", 15, 85, 100);
            this.comboBoxBookmark = new System.Windows.Forms.ComboBox();
            this.buttonAdd = this.button("buttonAdd", "Add", 470, 84, new System.EventHandler(this.buttonAdd_Click));
            this.groupBoxExpansion = new System.Windows.Forms.GroupBox();
            this.labelMessage = this.label("labelMessage", "", 12, 315, 560);
            this.buttonClose = this.button("buttonClose", "Close", 497, 345, new System.EventHandler(this.buttonClose_Click));
            this.groupBoxTone.SuspendLayout();
            this.groupBoxExpansion.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxDevice
            // 
            this.comboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevice.Location = new System.Drawing.Point(100, 12);
            this.comboBoxDevice.Name = "comboBoxDevice";
            this.comboBoxDevice.Size = new System.Drawing.Size(300, 21);
            this.comboBoxDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxDevice_SelectedIndexChanged);
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(90, 55);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(370, 20);
            // 
            // comboBoxBookmark
            // 
            this.comboBoxBookmark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBookmark.Location = new System.Drawing.Point(120, 85);
            this.comboBoxBookmark.Name = "comboBoxBookmark";
            this.comboBoxBookmark.Size = new System.Drawing.Size(340, 21);
            // 
            // groupBoxTone
            // 
            this.groupBoxTone.Controls.Add(this.labelChannel);
            this.groupBoxTone.Controls.Add(this.numericUpDownChannel);
            this.groupBoxTone.Controls.Add(this.labelMSB);
            this.groupBoxTone.Controls.Add(this.numericUpDownMSB);
            this.groupBoxTone.Controls.Add(this.labelLSB);
            this.groupBoxTone.Controls.Add(this.numericUpDownLSB);
            this.groupBoxTone.Controls.Add(this.labelProgram);
            this.groupBoxTone.Controls.Add(this.numericUpDownProgram);
            this.groupBoxTone.Controls.Add(this.labelDescription);
            this.groupBoxTone.Controls.Add(this.textBoxDescription);
            this.groupBoxTone.Controls.Add(this.buttonPreview);
            this.groupBoxTone.Controls.Add(this.labelBookmark);
            this.groupBoxTone.Controls.Add(this.comboBoxBookmark);
            this.groupBoxTone.Controls.Add(this.buttonAdd);
            this.groupBoxTone.Location = new System.Drawing.Point(12, 45);
            this.groupBoxTone.Name = "groupBoxTone";
            this.groupBoxTone.Size = new System.Drawing.Size(575, 120);
            this.groupBoxTone.TabStop = false;
            this.groupBoxTone.Text = " Tone ";
            // 
            // groupBoxExpansion: slots 1..4, each with a From and a To number
            // 
            for (int i = 1; i <= 4; i++)
            {
                int y = 25 + (i - 1) * 25;
                this.groupBoxExpansion.Controls.Add(this.label("labelExpansion" + i, "Slot " + i + " from:", 15, y, 80));
                System.Windows.Forms.NumericUpDown from = this.numericUpDown("numericUpDownExpansionFrom" + i, 100, y, 0, 99999);
                from.ValueChanged += new System.EventHandler(this.numericUpDownExpansion_ValueChanged);
                this.groupBoxExpansion.Controls.Add(from);
                this.groupBoxExpansion.Controls.Add(this.label("labelExpansionTo" + i, "to:", 170, y, 30));
                System.Windows.Forms.NumericUpDown to = this.numericUpDown("numericUpDownExpansionTo" + i, 205, y, 0, 99999);
                to.ValueChanged += new System.EventHandler(this.numericUpDownExpansion_ValueChanged);
                this.groupBoxExpansion.Controls.Add(to);
            }
            this.groupBoxExpansion.Location = new System.Drawing.Point(12, 175);
            this.groupBoxExpansion.Name = "groupBoxExpansion";
            this.groupBoxExpansion.Size = new System.Drawing.Size(575, 130);
            this.groupBoxExpansion.TabStop = false;
            this.groupBoxExpansion.Text = " Expansion slots ";
            // 
            // Form6Integra7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.Add(this.labelDevice);
            this.Controls.Add(this.comboBoxDevice);
            this.Controls.Add(this.groupBoxTone);
            this.Controls.Add(this.groupBoxExpansion);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form6Integra7";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Roland INTEGRA-7 Control Panel";
            this.Load += new System.EventHandler(this.Form6Integra7_Load);
            this.groupBoxTone.ResumeLayout(false);
            this.groupBoxTone.PerformLayout();
            this.groupBoxExpansion.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
