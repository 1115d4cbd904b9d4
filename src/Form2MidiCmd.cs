/*
 * Dialog for editing one MIDI command held in public fields. A caller fills the type, channel,
 * parm1, parm2, msb, lsb, description, sysex and device fields and the midiOutDevices list, then
 * shows the form. On load the fields are copied into the controls. The command type picks one of
 * five radio buttons, and its setRadio helper enables only the inputs that type uses and relabels
 * the data fields. Save checks the inputs, copies them back into the fields and closes with OK.
 * Delete closes with No and Cancel with Cancel, and neither copies the controls back.
 */
namespace MidiControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Controls are not bound to the public fields below, so a value changed in a control reaches
    /// its field only when Save copies it.
    /// </summary>
    public class Form2MidiCmd : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBox_sysex;
        private System.Windows.Forms.Label labelSyseEx;
        private System.Windows.Forms.TextBox textBox_description;
        private System.Windows.Forms.RadioButton radioButtonNT;
        private System.Windows.Forms.RadioButton radioButtonCC;
        private System.Windows.Forms.RadioButton radioButtonPC;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelparm1;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelChannel;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Label labelParm2;
        private System.Windows.Forms.RadioButton radioButtonSX;
        private System.Windows.Forms.NumericUpDown numericUpDown_data2;
        private System.Windows.Forms.NumericUpDown numericUpDown_data1;
        private System.Windows.Forms.NumericUpDown numericUpDown_channel1;
        public System.Windows.Forms.ComboBox comboBox_midiOutDevice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown numericUpDownMSB;
        private System.Windows.Forms.Label labelBankMSB;
        private System.Windows.Forms.Label labelBankMessage;
        private System.Windows.Forms.NumericUpDown numericUpDownLSB;
        private System.Windows.Forms.Label labelBankLSB;
        private System.Windows.Forms.RadioButton radioButtonBK;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Special purpose editor to add/modify/delete midi commands.
        /// </summary>
        public Form2MidiCmd()
        {
            // InitializeComponent has to run first because every statement below uses controls it
            // creates.
            this.InitializeComponent();
            this.labelError.Text = "";
            this.radioButtonBK.Checked = false;
            this.radioButtonPC.Checked = false;
            this.radioButtonCC.Checked = false;
            this.radioButtonNT.Checked = false;
            this.radioButtonSX.Checked = false;
            // Until a type is chosen, the channel, data and sysex inputs stay disabled; Load
            // clears the radios again before applying the stored type.
            this.textBox_description.Enabled = true;
            this.textBox_sysex.Enabled = false;
            this.numericUpDownMSB.Value = 0;
            this.numericUpDownLSB.Value = 0;
            this.numericUpDown_channel1.Enabled = false;
            this.numericUpDown_data1.Enabled = false;
            this.numericUpDown_data2.Enabled = false;
            this.comboBox_midiOutDevice.Text = "";
            this.labelparm1.Text = "data1:";
            this.labelParm2.Text = "data2:";
            this.labelError.Text = "Select a Midi command type to begin";
            this.mid = null;
            this.mod = null;
        }

        /// <summary>
        /// Zero-based position of the command; Load shows it plus one in the group box title, so
        /// index 0 appears as Build Midi Command 1.
        /// </summary>
        public int index;
        /// <summary>
        /// Holds the device name without the "Out: " prefix that the combo box items carry.
        /// </summary>
        public string device;

        /// <summary>
        /// Bank numbers go into controls whose range is 0 to 127. The label on the form says
        /// MSB:LSB = 0:0 means no bank command.
        /// </summary>
        public int msb;
        public int lsb;

        /// <summary>
        /// Expected as "PC", "BK", "CC", "NT" or "sysex"; Load compares case-sensitively, and Save
        /// writes back only these strings.
        /// </summary>
        public string type;
        public int channel;
        /// <summary>
        /// The caller may pass -1 in parm1 or parm2 for no value; Load turns it into 0 in the field
        /// itself.
        /// </summary>
        public int parm1;
        public int parm2;
        public string description;
        public string sysex;

        public List<string> midiInDevices;
        public List<string> midiOutDevices;
        public MidiInDevice mid;
        public MidiOutDevice mod;

        /// <summary>
        /// The type and midiOutDevices fields must be set before the dialog is shown, because both
        /// are dereferenced here. Every value put into a NumericUpDown must also fall within that
        /// control's range, or the assignment throws. The ranges are channel 0 to 16, data1 0 to
        /// 128 (a patch counts from 1), and data2, MSB and LSB 0 to 127.
        /// </summary>
        private void Form2MidiCmd_Load(object sender, System.EventArgs e)
        {
            this.buttonCancel.Focus();

            this.groupBox1.Text = "Build Midi Command " + (this.index + 1);

            // Because all five radios are cleared first, a type that matches none of the checks
            // below leaves every radio unchecked and the inputs as the constructor disabled them.
            this.radioButtonPC.Checked = false;
            this.radioButtonBK.Checked = false;
            this.radioButtonCC.Checked = false;
            this.radioButtonNT.Checked = false;
            this.radioButtonSX.Checked = false;

            // setRadioBK zeroes the channel and data controls, but the assignments below then
            // overwrite them with the stored channel, parm1 and parm2, so a reopened bank command
            // shows its stored numbers in disabled controls.
            if (this.type.Equals("PC")) { this.radioButtonPC.Checked = true; this.setRadioPC(); }
            if (this.type.Equals("BK")) { this.radioButtonBK.Checked = true; this.setRadioBK(); }
            if (this.type.Equals("CC")) { this.radioButtonCC.Checked = true; this.setRadioCC(); }
            if (this.type.Equals("NT")) { this.radioButtonNT.Checked = true; this.setRadioNT(); }
            if (this.type.Equals("sysex")) { this.radioButtonSX.Checked = true; this.setRadioSX(); }

            this.textBox_description.Text = this.description;
            this.numericUpDownMSB.Value = this.msb;
            this.numericUpDownLSB.Value = this.lsb;
            this.textBox_sysex.Text = this.sysex;
            // A -1 would fall below the controls' minimum of 0 and throw, so it becomes 0. The
            // field changes too, so even after a later Cancel parm1 reads 0.
            if (this.parm1 == -1) this.parm1 = 0;
            if (this.parm2 == -1) this.parm2 = 0;
            this.numericUpDown_channel1.Value = this.channel;
            this.numericUpDown_data1.Value = this.parm1;
            this.numericUpDown_data2.Value = this.parm2;


            // The stored name goes in without a prefix, while the list items below get "Out: ";
            // Save strips that prefix, so either form saves as the bare name.
            this.comboBox_midiOutDevice.Text = this.device;

            this.comboBox_midiOutDevice.Items.Clear();
            for (int i = 0; i < midiOutDevices.Count; i++)
            {
                // This local mod hides the mod field, which stays null; only each result's
                // deviceName is kept.
                MidiOutDevice mod = Utilities.GetMidiOutDevice(this.midiOutDevices[i]);
                this.comboBox_midiOutDevice.Items.Add("Out: " + mod.deviceName);
            }
        }

        private void radioButtonPC_Click(object sender, System.EventArgs e)
        {
            this.setRadioPC();
        }

        /// <summary>
        /// PC uses the channel and data1 only. data2 is disabled but keeps its value, and Save
        /// still stores that value as parm2.
        /// </summary>
        private void setRadioPC()
        {
            this.textBox_description.Enabled = true;
            this.textBox_sysex.Enabled = false;
            this.numericUpDown_channel1.Enabled = true;
            this.numericUpDown_data1.Enabled = true;
            this.numericUpDown_data2.Enabled = false;
            // Setting every radio explicitly keeps them consistent when this runs from Load as
            // well as from a click.
            this.radioButtonPC.Checked = true;
            this.radioButtonBK.Checked = false;
            this.radioButtonCC.Checked = false;
            this.radioButtonNT.Checked = false;
            this.radioButtonSX.Checked = false;
            this.comboBox_midiOutDevice.Enabled = true;
            this.labelparm1.Text = "Patch:";
            this.labelParm2.Text = "(n/a):";
        }

        /// <summary>
        /// BK sends nothing through channel or data, so those controls are disabled and zeroed. The
        /// bank numbers come from the MSB and LSB controls, which stay enabled for every type.
        /// </summary>
        private void setRadioBK()
        {
            this.textBox_description.Enabled = true;
            this.textBox_sysex.Enabled = false;
            this.numericUpDown_channel1.Enabled = false;
            this.numericUpDown_data1.Enabled = false;
            this.numericUpDown_data2.Enabled = false;
            this.radioButtonBK.Checked = true;
            this.radioButtonPC.Checked = false;
            this.radioButtonCC.Checked = false;
            this.radioButtonNT.Checked = false;
            this.radioButtonSX.Checked = false;
            this.comboBox_midiOutDevice.Enabled = true;
            this.labelparm1.Text = "Bank:";
            this.labelParm2.Text = "(n/a):";
            this.numericUpDown_channel1.Value = 0;
            this.numericUpDown_data1.Value = 0;
            this.numericUpDown_data2.Value = 0;
        }

        private void radioButtonBK_Click(object sender, System.EventArgs e)
        {
            this.setRadioBK();
        }

        private void radioButtonCC_Click(object sender, System.EventArgs e)
        {
            this.setRadioCC();
        }

        private void setRadioCC()
        {
            this.textBox_description.Enabled = true;
            this.textBox_sysex.Enabled = false;
            this.numericUpDown_channel1.Enabled = true;
            this.numericUpDown_data1.Enabled = true;
            this.numericUpDown_data2.Enabled = true;
            this.radioButtonBK.Checked = false;
            this.radioButtonPC.Checked = false;
            this.radioButtonCC.Checked = true;
            this.radioButtonNT.Checked = false;
            this.radioButtonSX.Checked = false;
            this.comboBox_midiOutDevice.Enabled = true;
            this.labelparm1.Text = "Controller:";
            this.labelParm2.Text = "Value:";
        }

        private void radioButtonNT_Click(object sender, System.EventArgs e)
        {
            this.setRadioNT();
        }

        private void setRadioNT()
        {
            this.textBox_description.Enabled = true;
            this.textBox_sysex.Enabled = false;
            this.numericUpDown_channel1.Enabled = true;
            this.numericUpDown_data1.Enabled = true;
            this.numericUpDown_data2.Enabled = true;
            this.radioButtonBK.Checked = false;
            this.radioButtonPC.Checked = false;
            this.radioButtonCC.Checked = false;
            this.radioButtonNT.Checked = true;
            this.radioButtonSX.Checked = false;
            this.comboBox_midiOutDevice.Enabled = true;
            this.labelparm1.Text = "Note:";
            this.labelParm2.Text = "Velocity:";
        }

        private void radioButtonSX_Click(object sender, System.EventArgs e)
        {
            this.setRadioSX();
        }

        /// <summary>
        /// SysEx takes its content only from the sysex box; the disabled channel and data controls
        /// keep their values and are saved along with it.
        /// </summary>
        private void setRadioSX()
        {
            this.textBox_description.Enabled = true;
            this.textBox_sysex.Enabled = true;
            this.numericUpDown_channel1.Enabled = false;
            this.numericUpDown_data1.Enabled = false;
            this.numericUpDown_data2.Enabled = false;
            this.radioButtonBK.Checked = false;
            this.radioButtonPC.Checked = false;
            this.radioButtonCC.Checked = false;
            this.radioButtonNT.Checked = false;
            this.radioButtonSX.Checked = true;
            this.comboBox_midiOutDevice.Enabled = true;
            this.labelparm1.Text = "(n/a):";
            this.labelParm2.Text = "(n/a):";
        }

        /// <summary>
        /// DialogResult is set before Close so the caller's ShowDialog returns Cancel. Close then
        /// raises FormClosing, which calls closeMidi a second time.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeMidi();
            this.Close();
        }

        /// <summary>
        /// Save handler. Every failed check overwrites labelError, so only the last failing message
        /// is shown. The checks run in order: sysex, channel, data1, type, description, then device.
        /// An empty label afterwards is the only signal that all checks passed.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            // Clearing first matters because the final test treats an empty label as success;
            // otherwise a message left from an earlier failed save would block this one.
            this.labelError.Text = "";

            // The fields are updated before any check, so after a failed save, description, sysex
            // and device already hold the trimmed inputs while the dialog stays open.
            this.description = this.textBox_description.Text.Trim();
            this.sysex = this.textBox_sysex.Text.Trim();

            // For example, the item "Out: Synth A" becomes "Synth A". Replace removes every
            // occurrence of either prefix, not just a leading one.
            this.device = this.comboBox_midiOutDevice.Text.Replace("In: ", "").Replace("Out: ", "").Trim();

            // Only emptiness is checked; the sysex text is not parsed here.
            if (this.radioButtonSX.Checked)if (this.sysex.Length == 0) this.labelError.Text = "Must provide Sys Ex command";

            // Channel 0 is the control's floor and stands for no channel chosen. BK and SysEx skip
            // this check, since their channel control is disabled.
            if (this.radioButtonPC.Checked || this.radioButtonCC.Checked || this.radioButtonNT.Checked)
                if (this.numericUpDown_channel1.Value <= 0) this.labelError.Text = "Must select a channel (1-16) for PC, CC, NT";

            // A patch counts from 1, while a controller or note is a data byte, 0 to 127.
            if (this.radioButtonPC.Checked)
                if (this.numericUpDown_data1.Value <= 0) this.labelError.Text = "Must select a patch (1-128) for PC";
            // data1 allows up to 128 for patches. 128 therefore passes for PC but fails here for
            // CC or NT, while 127 passes for all three.
            if (this.radioButtonCC.Checked || this.radioButtonNT.Checked)
                if (this.numericUpDown_data1.Value > 127) this.labelError.Text = "Must select a controller or note (0-127) for CC, NT";

            // BK counts as a valid choice here even though the message names only four types.
            if (!this.radioButtonPC.Checked && !this.radioButtonCC.Checked && !this.radioButtonNT.Checked
                && !this.radioButtonSX.Checked && !this.radioButtonBK.Checked)
                this.labelError.Text = "Must select PC, CC, NT, or SX radio button";

            if (this.description.Length == 0) this.labelError.Text = "Description can not be blank.";

            if (this.device.Length == 0) this.labelError.Text = "Please select a midi device.";

            if (this.labelError.Text.Equals(""))
            {
                // Only one radio is checked at a time, so exactly one of these assignments
                // applies.
                if (this.radioButtonNT.Checked) this.type = "NT";
                if (this.radioButtonPC.Checked) this.type = "PC";
                if (this.radioButtonBK.Checked) this.type = "BK";
                if (this.radioButtonCC.Checked) this.type = "CC";
                if (this.radioButtonSX.Checked) this.type = "sysex";

                // The controls have no decimal places, so each cast gives the shown integer; if a
                // conversion throws, the field falls back to 0.
                try
                {
                    this.channel = (int)this.numericUpDown_channel1.Value;
                }
                catch (Exception)
                {
                    this.channel = 0;
                }
                try
                {
                    this.parm1 = (int)this.numericUpDown_data1.Value;
                }
                catch (Exception)
                {
                    this.parm1 = 0;
                }
                try
                {
                    this.parm2 = (int)this.numericUpDown_data2.Value;
                }
                catch (Exception)
                {
                    this.parm2 = 0;
                }
                // MSB and LSB are stored for every type, and 0:0 means no bank command, as the
                // form's label says.
                try
                {
                    this.msb = (int)this.numericUpDownMSB.Value;
                }
                catch (Exception)
                {
                    this.msb = 0;
                }
                try
                {
                    this.lsb = (int)this.numericUpDownLSB.Value;
                }
                catch (Exception)
                {
                    this.lsb = 0;
                }

                // OK tells the caller to read back type, channel, parm1, parm2, msb, lsb,
                // description, sysex and device.
                this.closeMidi();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// No marks the command for deletion; unlike Save, this copies nothing from the controls
        /// into the fields.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            this.closeMidi();
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// FormClosing fires on every close, including those the buttons start, so closeMidi runs
        /// here as well as in each button handler.
        /// </summary>
        private void Form2MidiCmd_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.closeMidi();
        }

        private void closeMidi()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // Dispose runs.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonBK = new System.Windows.Forms.RadioButton();
            this.numericUpDownLSB = new System.Windows.Forms.NumericUpDown();
            this.labelBankLSB = new System.Windows.Forms.Label();
            this.labelBankMessage = new System.Windows.Forms.Label();
            this.numericUpDownMSB = new System.Windows.Forms.NumericUpDown();
            this.labelBankMSB = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelDesc = new System.Windows.Forms.Label();
            this.comboBox_midiOutDevice = new System.Windows.Forms.ComboBox();
            this.labelChannel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelparm1 = new System.Windows.Forms.Label();
            this.numericUpDown_data2 = new System.Windows.Forms.NumericUpDown();
            this.textBox_description = new System.Windows.Forms.TextBox();
            this.numericUpDown_data1 = new System.Windows.Forms.NumericUpDown();
            this.labelSyseEx = new System.Windows.Forms.Label();
            this.numericUpDown_channel1 = new System.Windows.Forms.NumericUpDown();
            this.textBox_sysex = new System.Windows.Forms.TextBox();
            this.radioButtonSX = new System.Windows.Forms.RadioButton();
            this.radioButtonCC = new System.Windows.Forms.RadioButton();
            this.labelParm2 = new System.Windows.Forms.Label();
            this.radioButtonPC = new System.Windows.Forms.RadioButton();
            this.radioButtonNT = new System.Windows.Forms.RadioButton();
            this.labelError = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_data2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_data1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_channel1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.labelError);
            this.groupBox1.Controls.Add(this.buttonDelete);
            this.groupBox1.Controls.Add(this.buttonCancel);
            this.groupBox1.Controls.Add(this.buttonSave);
            this.groupBox1.Location = new System.Drawing.Point(14, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(670, 355);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Build Midi Command ";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.radioButtonBK);
            this.panel2.Controls.Add(this.numericUpDownLSB);
            this.panel2.Controls.Add(this.labelBankLSB);
            this.panel2.Controls.Add(this.labelBankMessage);
            this.panel2.Controls.Add(this.numericUpDownMSB);
            this.panel2.Controls.Add(this.labelBankMSB);
            this.panel2.Controls.Add(this.labelType);
            this.panel2.Controls.Add(this.labelDesc);
            this.panel2.Controls.Add(this.comboBox_midiOutDevice);
            this.panel2.Controls.Add(this.labelChannel);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelparm1);
            this.panel2.Controls.Add(this.numericUpDown_data2);
            this.panel2.Controls.Add(this.textBox_description);
            this.panel2.Controls.Add(this.numericUpDown_data1);
            this.panel2.Controls.Add(this.labelSyseEx);
            this.panel2.Controls.Add(this.numericUpDown_channel1);
            this.panel2.Controls.Add(this.textBox_sysex);
            this.panel2.Controls.Add(this.radioButtonSX);
            this.panel2.Controls.Add(this.radioButtonCC);
            this.panel2.Controls.Add(this.labelParm2);
            this.panel2.Controls.Add(this.radioButtonPC);
            this.panel2.Controls.Add(this.radioButtonNT);
            this.panel2.Location = new System.Drawing.Point(23, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(618, 237);
            this.panel2.TabIndex = 38;
            // 
            // radioButtonBK
            // 
            this.radioButtonBK.AutoSize = true;
            this.radioButtonBK.Location = new System.Drawing.Point(108, 14);
            this.radioButtonBK.Name = "radioButtonBK";
            this.radioButtonBK.Size = new System.Drawing.Size(90, 17);
            this.radioButtonBK.TabIndex = 38;
            this.radioButtonBK.TabStop = true;
            this.radioButtonBK.Text = "Bank Change";
            this.radioButtonBK.UseVisualStyleBackColor = true;
            this.radioButtonBK.Click += new System.EventHandler(this.radioButtonBK_Click);
            // 
            // numericUpDownLSB
            // 
            this.numericUpDownLSB.Location = new System.Drawing.Point(221, 116);
            this.numericUpDownLSB.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDownLSB.Name = "numericUpDownLSB";
            this.numericUpDownLSB.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownLSB.TabIndex = 8;
            // 
            // labelBankLSB
            // 
            this.labelBankLSB.Location = new System.Drawing.Point(184, 116);
            this.labelBankLSB.Name = "labelBankLSB";
            this.labelBankLSB.Size = new System.Drawing.Size(40, 23);
            this.labelBankLSB.TabIndex = 7;
            this.labelBankLSB.Text = "LSB:";
            this.labelBankLSB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBankMessage
            // 
            this.labelBankMessage.Location = new System.Drawing.Point(325, 116);
            this.labelBankMessage.Name = "labelBankMessage";
            this.labelBankMessage.Size = new System.Drawing.Size(195, 23);
            this.labelBankMessage.TabIndex = 9;
            this.labelBankMessage.Text = "MSB:LSB = 0:0 is no bank command";
            this.labelBankMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownMSB
            // 
            this.numericUpDownMSB.Location = new System.Drawing.Point(107, 116);
            this.numericUpDownMSB.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDownMSB.Name = "numericUpDownMSB";
            this.numericUpDownMSB.Size = new System.Drawing.Size(59, 20);
            this.numericUpDownMSB.TabIndex = 6;
            // 
            // labelBankMSB
            // 
            this.labelBankMSB.Location = new System.Drawing.Point(14, 116);
            this.labelBankMSB.Name = "labelBankMSB";
            this.labelBankMSB.Size = new System.Drawing.Size(71, 23);
            this.labelBankMSB.TabIndex = 37;
            this.labelBankMSB.Text = "Bank MSB:";
            this.labelBankMSB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(12, 11);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(82, 23);
            this.labelType.TabIndex = 18;
            this.labelType.Text = "Midi Cmd Type:";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDesc
            // 
            this.labelDesc.Location = new System.Drawing.Point(12, 44);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(67, 23);
            this.labelDesc.TabIndex = 9;
            this.labelDesc.Text = "Description:";
            this.labelDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_midiOutDevice
            // 
            this.comboBox_midiOutDevice.FormattingEnabled = true;
            this.comboBox_midiOutDevice.Location = new System.Drawing.Point(107, 188);
            this.comboBox_midiOutDevice.MaxLength = 80;
            this.comboBox_midiOutDevice.Name = "comboBox_midiOutDevice";
            this.comboBox_midiOutDevice.Size = new System.Drawing.Size(400, 21);
            this.comboBox_midiOutDevice.TabIndex = 15;
            // 
            // labelChannel
            // 
            this.labelChannel.Location = new System.Drawing.Point(14, 152);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(71, 23);
            this.labelChannel.TabIndex = 11;
            this.labelChannel.Text = "Channel:";
            this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 23);
            this.label1.TabIndex = 36;
            this.label1.Text = "Midi Out Device:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelparm1
            // 
            this.labelparm1.Location = new System.Drawing.Point(207, 152);
            this.labelparm1.Name = "labelparm1";
            this.labelparm1.Size = new System.Drawing.Size(54, 23);
            this.labelparm1.TabIndex = 11;
            this.labelparm1.Text = "parm1:";
            this.labelparm1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_data2
            // 
            this.numericUpDown_data2.Location = new System.Drawing.Point(448, 152);
            this.numericUpDown_data2.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDown_data2.Name = "numericUpDown_data2";
            this.numericUpDown_data2.Size = new System.Drawing.Size(59, 20);
            this.numericUpDown_data2.TabIndex = 14;
            // 
            // textBox_description
            // 
            this.textBox_description.Location = new System.Drawing.Point(107, 44);
            this.textBox_description.MaxLength = 80;
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.Size = new System.Drawing.Size(501, 20);
            this.textBox_description.TabIndex = 4;
            // 
            // numericUpDown_data1
            // 
            this.numericUpDown_data1.Location = new System.Drawing.Point(267, 152);
            this.numericUpDown_data1.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDown_data1.Name = "numericUpDown_data1";
            this.numericUpDown_data1.Size = new System.Drawing.Size(59, 20);
            this.numericUpDown_data1.TabIndex = 12;
            // 
            // labelSyseEx
            // 
            this.labelSyseEx.Location = new System.Drawing.Point(13, 80);
            this.labelSyseEx.Name = "labelSyseEx";
            this.labelSyseEx.Size = new System.Drawing.Size(67, 23);
            this.labelSyseEx.TabIndex = 23;
            this.labelSyseEx.Text = "SysEx Cmd:";
            this.labelSyseEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_channel1
            // 
            this.numericUpDown_channel1.Location = new System.Drawing.Point(107, 152);
            this.numericUpDown_channel1.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown_channel1.Name = "numericUpDown_channel1";
            this.numericUpDown_channel1.Size = new System.Drawing.Size(59, 20);
            this.numericUpDown_channel1.TabIndex = 10;
            // 
            // textBox_sysex
            // 
            this.textBox_sysex.Location = new System.Drawing.Point(107, 80);
            this.textBox_sysex.MaxLength = 512;
            this.textBox_sysex.Name = "textBox_sysex";
            this.textBox_sysex.Size = new System.Drawing.Size(501, 20);
            this.textBox_sysex.TabIndex = 5;
            // 
            // radioButtonSX
            // 
            this.radioButtonSX.AutoSize = true;
            this.radioButtonSX.Location = new System.Drawing.Point(554, 14);
            this.radioButtonSX.Name = "radioButtonSX";
            this.radioButtonSX.Size = new System.Drawing.Size(54, 17);
            this.radioButtonSX.TabIndex = 3;
            this.radioButtonSX.TabStop = true;
            this.radioButtonSX.Text = "SysEx";
            this.radioButtonSX.UseVisualStyleBackColor = true;
            this.radioButtonSX.Click += new System.EventHandler(this.radioButtonSX_Click);
            // 
            // radioButtonCC
            // 
            this.radioButtonCC.AutoSize = true;
            this.radioButtonCC.Location = new System.Drawing.Point(330, 14);
            this.radioButtonCC.Name = "radioButtonCC";
            this.radioButtonCC.Size = new System.Drawing.Size(114, 17);
            this.radioButtonCC.TabIndex = 1;
            this.radioButtonCC.TabStop = true;
            this.radioButtonCC.Text = "Continuous Control";
            this.radioButtonCC.UseVisualStyleBackColor = true;
            this.radioButtonCC.Click += new System.EventHandler(this.radioButtonCC_Click);
            // 
            // labelParm2
            // 
            this.labelParm2.Location = new System.Drawing.Point(390, 152);
            this.labelParm2.Name = "labelParm2";
            this.labelParm2.Size = new System.Drawing.Size(52, 23);
            this.labelParm2.TabIndex = 13;
            this.labelParm2.Text = "parm2";
            this.labelParm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonPC
            // 
            this.radioButtonPC.AutoSize = true;
            this.radioButtonPC.Location = new System.Drawing.Point(214, 14);
            this.radioButtonPC.Name = "radioButtonPC";
            this.radioButtonPC.Size = new System.Drawing.Size(104, 17);
            this.radioButtonPC.TabIndex = 0;
            this.radioButtonPC.TabStop = true;
            this.radioButtonPC.Text = "Program Change";
            this.radioButtonPC.UseVisualStyleBackColor = true;
            this.radioButtonPC.Click += new System.EventHandler(this.radioButtonPC_Click);
            // 
            // radioButtonNT
            // 
            this.radioButtonNT.AutoSize = true;
            this.radioButtonNT.Location = new System.Drawing.Point(456, 14);
            this.radioButtonNT.Name = "radioButtonNT";
            this.radioButtonNT.Size = new System.Drawing.Size(84, 17);
            this.radioButtonNT.TabIndex = 2;
            this.radioButtonNT.TabStop = true;
            this.radioButtonNT.Text = "Note On/Off";
            this.radioButtonNT.UseVisualStyleBackColor = true;
            this.radioButtonNT.Click += new System.EventHandler(this.radioButtonNT_Click);
            // 
            // labelError
            // 
            this.labelError.ForeColor = System.Drawing.Color.DarkRed;
            this.labelError.Location = new System.Drawing.Point(20, 24);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(621, 23);
            this.labelError.TabIndex = 0;
            this.labelError.Text = "Error Message";
            this.labelError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Location = new System.Drawing.Point(255, 318);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(95, 22);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "DELETE";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(132, 318);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(95, 22);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(373, 318);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(95, 22);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "SAVE";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // Form2MidiCmd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 391);
            this.Controls.Add(this.groupBox1);
            this.MaximumSize = new System.Drawing.Size(720, 430);
            this.MinimumSize = new System.Drawing.Size(720, 430);
            this.Name = "Form2MidiCmd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Build Midi Command";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2MidiCmd_FormClosing);
            this.Load += new System.EventHandler(this.Form2MidiCmd_Load);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_data2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_data1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_channel1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
