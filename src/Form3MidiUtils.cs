/*
 * Runs a modal utilities dialog over the current MIDI configuration. Load builds its lists from
 * the public lists the caller set, so they must be non-null before the form is shown. The buttons
 * report a choice through DialogResult: Abort needs a confirmed prompt, and Retry needs a From and
 * a To device and copies the three combo texts into the deviceUpdate fields first. FormClosing
 * copies the INTEGRA-7 check box back into launchIntegra7 on every way out.
 */
namespace MidiControl
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Utilities dialog. The caller fills the public fields before showing it. Abort means remove
    /// every command and bookmark, Retry means rename a device (deviceUpdateBookmark,
    /// deviceUpdateFrom, deviceUpdateTo), Cancel means nothing to do. launchIntegra7 is read back
    /// whatever the result.
    /// </summary>
    public class Form3MidiUtils : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelConfigFile;
        private System.Windows.Forms.GroupBox groupBoxRemove;
        private System.Windows.Forms.Button buttonRemoveAll;
        private System.Windows.Forms.GroupBox groupBoxRename;
        private System.Windows.Forms.Label labelBookmark;
        private System.Windows.Forms.ComboBox comboBoxBookmark;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.ComboBox comboBoxFrom;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.ComboBox comboBoxTo;
        private System.Windows.Forms.Button buttonUpdateDevice;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.CheckBox checkBoxLaunchIntegra7;
        private System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The devices that stored commands use, each as "Out: name".
        /// </summary>
        public List<string> midiFromDevices;
        public List<string> midiOutDevices;
        public List<string> midiToDevices;
        /// <summary>
        /// The bookmarks, "name|page" each.
        /// </summary>
        public List<string> deviceUpdateBookmarks;
        /// <summary>
        /// Only shown in the top label; the dialog does not read or change the file.
        /// </summary>
        public string configFile;
        /// <summary>
        /// In and out: Load sets the check box from it, and FormClosing overwrites it with the
        /// box's state.
        /// </summary>
        public bool launchIntegra7;
        /// <summary>
        /// Only controls whether the check box is visible; a hidden box cannot be changed, so
        /// launchIntegra7 then comes back as it went in.
        /// </summary>
        public bool Integra7Support;

        /// <summary>
        /// Set on Retry: "All" or a bookmark's bare name, "All" or the device to rename, and the
        /// new device.
        /// </summary>
        public string deviceUpdateBookmark;
        public string deviceUpdateFrom;
        public string deviceUpdateTo;

        public Form3MidiUtils()
        {
            this.InitializeComponent();
        }

        private void Form3MidiUtils_Load(object sender, System.EventArgs e)
        {
            this.labelConfigFile.Text = "Configuration file: " + this.configFile;
            // Clears any message left from an earlier Update click, since Load runs each time the
            // form is shown.
            this.labelError.Text = "";

            // Index 0 is "All" and the rest are bare names, e.g. "Intro|3" shows as "Intro", so
            // two bookmarks with the same name cannot be told apart in deviceUpdateBookmark.
            this.comboBoxBookmark.Items.Clear();
            this.comboBoxBookmark.Items.Add("All");
            foreach (string bookmark in this.deviceUpdateBookmarks)
                this.comboBoxBookmark.Items.Add(bookmark.Split('|')[0]);
            this.comboBoxBookmark.SelectedIndex = 0;

            this.comboBoxFrom.Items.Clear();
            this.comboBoxFrom.Items.Add("All");
            foreach (string device in this.midiFromDevices)
                this.comboBoxFrom.Items.Add(device);
            // No From device is preselected, which forces a deliberate choice that
            // buttonUpdateDevice_Click checks for.
            this.comboBoxFrom.SelectedIndex = -1;

            // Unlike From, To gets no "All" entry, so a rename always targets one listed device.
            this.comboBoxTo.Items.Clear();
            foreach (string device in this.midiToDevices)
                this.comboBoxTo.Items.Add(device);
            this.comboBoxTo.SelectedIndex = -1;

            this.checkBoxLaunchIntegra7.Checked = this.launchIntegra7;
            this.checkBoxLaunchIntegra7.Visible = this.Integra7Support;
        }

        /// <summary>
        /// Asks first; only a Yes returns Abort.
        /// </summary>
        private void buttonRemoveAll_Click(object sender, System.EventArgs e)
        {
            // A No answer leaves the dialog open with DialogResult unchanged.
            DialogResult r = MessageBox.Show("Remove every Midi command and bookmark?", "Remove configuration", MessageBoxButtons.YesNo);
            if (r == System.Windows.Forms.DialogResult.Yes)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                this.Close();
            }
        }

        /// <summary>
        /// Both a From and a To device must be chosen before Retry is returned.
        /// </summary>
        private void buttonUpdateDevice_Click(object sender, System.EventArgs e)
        {
            // Index -1 means the list still has no selection, as Load leaves both lists.
            if (this.comboBoxFrom.SelectedIndex < 0 || this.comboBoxTo.SelectedIndex < 0)
            {
                this.labelError.Text = "Select a From device and a To device.";
                return;
            }
            // With DropDownList style, Text is the selected item's string, e.g. "All" or the bare
            // bookmark name.
            this.deviceUpdateBookmark = this.comboBoxBookmark.Text;
            this.deviceUpdateFrom = this.comboBoxFrom.Text;
            this.deviceUpdateTo = this.comboBoxTo.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.Close();
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// This handler runs for Close calls from every button and also for the Escape key
        /// (CancelButton) and the title bar close box, which is why launchIntegra7 is valid
        /// whatever the result.
        /// </summary>
        private void Form3MidiUtils_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.launchIntegra7 = this.checkBoxLaunchIntegra7.Checked;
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
            this.labelConfigFile = new System.Windows.Forms.Label();
            this.groupBoxRemove = new System.Windows.Forms.GroupBox();
            this.buttonRemoveAll = new System.Windows.Forms.Button();
            this.groupBoxRename = new System.Windows.Forms.GroupBox();
            this.labelBookmark = new System.Windows.Forms.Label();
            this.comboBoxBookmark = new System.Windows.Forms.ComboBox();
            this.labelFrom = new System.Windows.Forms.Label();
            this.comboBoxFrom = new System.Windows.Forms.ComboBox();
            this.labelTo = new System.Windows.Forms.Label();
            this.comboBoxTo = new System.Windows.Forms.ComboBox();
            this.buttonUpdateDevice = new System.Windows.Forms.Button();
            this.labelError = new System.Windows.Forms.Label();
            this.checkBoxLaunchIntegra7 = new System.Windows.Forms.CheckBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxRemove.SuspendLayout();
            this.groupBoxRename.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelConfigFile
            // 
            this.labelConfigFile.Location = new System.Drawing.Point(12, 9);
            this.labelConfigFile.Name = "labelConfigFile";
            this.labelConfigFile.Size = new System.Drawing.Size(560, 23);
            this.labelConfigFile.TabIndex = 0;
            this.labelConfigFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxRemove
            // 
            this.groupBoxRemove.Controls.Add(this.buttonRemoveAll);
            this.groupBoxRemove.Location = new System.Drawing.Point(12, 40);
            this.groupBoxRemove.Name = "groupBoxRemove";
            this.groupBoxRemove.Size = new System.Drawing.Size(560, 60);
            this.groupBoxRemove.TabIndex = 1;
            this.groupBoxRemove.TabStop = false;
            this.groupBoxRemove.Text = " Remove the sample configuration ";
            // 
            // buttonRemoveAll
            // 
            this.buttonRemoveAll.Location = new System.Drawing.Point(15, 22);
            this.buttonRemoveAll.Name = "buttonRemoveAll";
            this.buttonRemoveAll.Size = new System.Drawing.Size(280, 25);
            this.buttonRemoveAll.TabIndex = 0;
            this.buttonRemoveAll.Text = "Remove all Midi commands and bookmarks";
            this.buttonRemoveAll.UseVisualStyleBackColor = true;
            this.buttonRemoveAll.Click += new System.EventHandler(this.buttonRemoveAll_Click);
            // 
            // groupBoxRename
            // 
            this.groupBoxRename.Controls.Add(this.labelBookmark);
            this.groupBoxRename.Controls.Add(this.comboBoxBookmark);
            this.groupBoxRename.Controls.Add(this.labelFrom);
            this.groupBoxRename.Controls.Add(this.comboBoxFrom);
            this.groupBoxRename.Controls.Add(this.labelTo);
            this.groupBoxRename.Controls.Add(this.comboBoxTo);
            this.groupBoxRename.Controls.Add(this.buttonUpdateDevice);
            this.groupBoxRename.Controls.Add(this.labelError);
            this.groupBoxRename.Location = new System.Drawing.Point(12, 110);
            this.groupBoxRename.Name = "groupBoxRename";
            this.groupBoxRename.Size = new System.Drawing.Size(560, 160);
            this.groupBoxRename.TabIndex = 2;
            this.groupBoxRename.TabStop = false;
            this.groupBoxRename.Text = " Rename a Midi device ";
            // 
            // labelBookmark
            // 
            this.labelBookmark.Location = new System.Drawing.Point(15, 25);
            this.labelBookmark.Name = "labelBookmark";
            this.labelBookmark.Size = new System.Drawing.Size(90, 21);
            this.labelBookmark.Text = "Bookmark:";
            this.labelBookmark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxBookmark
            // 
            this.comboBoxBookmark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBookmark.Location = new System.Drawing.Point(110, 25);
            this.comboBoxBookmark.Name = "comboBoxBookmark";
            this.comboBoxBookmark.Size = new System.Drawing.Size(300, 21);
            this.comboBoxBookmark.TabIndex = 0;
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(15, 55);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(90, 21);
            this.labelFrom.Text = "From device:";
            this.labelFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxFrom
            // 
            this.comboBoxFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrom.Location = new System.Drawing.Point(110, 55);
            this.comboBoxFrom.Name = "comboBoxFrom";
            this.comboBoxFrom.Size = new System.Drawing.Size(300, 21);
            this.comboBoxFrom.TabIndex = 1;
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(15, 85);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(90, 21);
            this.labelTo.Text = "To device:";
            this.labelTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxTo
            // 
            this.comboBoxTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTo.Location = new System.Drawing.Point(110, 85);
            this.comboBoxTo.Name = "comboBoxTo";
            this.comboBoxTo.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTo.TabIndex = 2;
            // 
            // buttonUpdateDevice
            // 
            this.buttonUpdateDevice.Location = new System.Drawing.Point(420, 84);
            this.buttonUpdateDevice.Name = "buttonUpdateDevice";
            this.buttonUpdateDevice.Size = new System.Drawing.Size(120, 23);
            this.buttonUpdateDevice.TabIndex = 3;
            this.buttonUpdateDevice.Text = "Update device";
            this.buttonUpdateDevice.UseVisualStyleBackColor = true;
            this.buttonUpdateDevice.Click += new System.EventHandler(this.buttonUpdateDevice_Click);
            // 
            // labelError
            // 
            this.labelError.ForeColor = System.Drawing.Color.DarkRed;
            this.labelError.Location = new System.Drawing.Point(15, 120);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(525, 23);
            this.labelError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxLaunchIntegra7
            // 
            this.checkBoxLaunchIntegra7.Location = new System.Drawing.Point(12, 280);
            this.checkBoxLaunchIntegra7.Name = "checkBoxLaunchIntegra7";
            this.checkBoxLaunchIntegra7.Size = new System.Drawing.Size(400, 24);
            this.checkBoxLaunchIntegra7.TabIndex = 3;
            this.checkBoxLaunchIntegra7.Text = "Open the INTEGRA-7 panel at start";
            this.checkBoxLaunchIntegra7.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(497, 315);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // Form3MidiUtils
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(584, 350);
            this.Controls.Add(this.labelConfigFile);
            this.Controls.Add(this.groupBoxRemove);
            this.Controls.Add(this.groupBoxRename);
            this.Controls.Add(this.checkBoxLaunchIntegra7);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3MidiUtils";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Utilities";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3MidiUtils_FormClosing);
            this.Load += new System.EventHandler(this.Form3MidiUtils_Load);
            this.groupBoxRemove.ResumeLayout(false);
            this.groupBoxRename.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
