namespace MidiControl
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that edits the bookmarks. Each of the 24 rows holds a bookmark's name
    /// (textBoxButtonLabelN), its page (numericUpDownN) and a Delete button (buttonDeleteN). The
    /// caller fills the rows by name before showing it and reads them back after OK; a row with a
    /// blank name is no bookmark.
    /// </summary>
    public class Form5Bookmark : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelPage;
        private System.Windows.Forms.CheckBox checkBoxDeleteMidiCmds;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        const int rowCount = 24;

        /// <summary>
        /// How many rows are offered, at most 24. The caller sets it before the rows are filled.
        /// </summary>
        public int bookmarkMax = rowCount;
        /// <summary>
        /// Set on OK from the check box: the commands on the pages of removed bookmarks are to be
        /// cleared too.
        /// </summary>
        public bool deleteMidiCmds;

        public Form5Bookmark()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only rows 1..bookmarkMax are shown.
        /// </summary>
        private void Form5Bookmark_Load(object sender, System.EventArgs e)
        {
            for (int i = 1; i <= rowCount; i++)
            {
                bool offered = i <= this.bookmarkMax;
                this.Controls["labelRow" + i].Visible = offered;
                this.Controls["textBoxButtonLabel" + i].Visible = offered;
                this.Controls["numericUpDown" + i].Visible = offered;
                this.Controls["buttonDelete" + i].Visible = offered;
            }
        }

        /// <summary>
        /// Empties the row: a blank name and page 0.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            string row = ((System.Windows.Forms.Button)sender).Name.Replace("buttonDelete", "");
            this.Controls["textBoxButtonLabel" + row].Text = "";
            ((System.Windows.Forms.NumericUpDown)this.Controls["numericUpDown" + row]).Value = 0;
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            this.deleteMidiCmds = this.checkBoxDeleteMidiCmds.Checked;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.labelPage = new System.Windows.Forms.Label();
            this.checkBoxDeleteMidiCmds = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rows 1..24: 1..12 in the left column, 13..24 in the right
            // 
            for (int i = 1; i <= rowCount; i++)
            {
                int x = i <= 12 ? 12 : 432;
                int y = 40 + ((i - 1) % 12) * 28;
                System.Windows.Forms.Label labelRow = new System.Windows.Forms.Label();
                labelRow.Location = new System.Drawing.Point(x, y + 3);
                labelRow.Name = "labelRow" + i;
                labelRow.Size = new System.Drawing.Size(25, 20);
                labelRow.Text = i.ToString();
                System.Windows.Forms.TextBox textBoxButtonLabel = new System.Windows.Forms.TextBox();
                textBoxButtonLabel.Location = new System.Drawing.Point(x + 30, y);
                textBoxButtonLabel.Name = "textBoxButtonLabel" + i;
                textBoxButtonLabel.Size = new System.Drawing.Size(220, 20);
                System.Windows.Forms.NumericUpDown numericUpDown = new System.Windows.Forms.NumericUpDown();
                numericUpDown.Location = new System.Drawing.Point(x + 255, y);
                numericUpDown.Name = "numericUpDown" + i;
                numericUpDown.Size = new System.Drawing.Size(60, 20);
                System.Windows.Forms.Button buttonDelete = new System.Windows.Forms.Button();
                buttonDelete.Location = new System.Drawing.Point(x + 320, y - 1);
                buttonDelete.Name = "buttonDelete" + i;
                buttonDelete.Size = new System.Drawing.Size(70, 22);
                buttonDelete.Text = "Delete";
                buttonDelete.UseVisualStyleBackColor = true;
                buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
                this.Controls.Add(labelRow);
                this.Controls.Add(textBoxButtonLabel);
                this.Controls.Add(numericUpDown);
                this.Controls.Add(buttonDelete);
            }
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(42, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(220, 20);
            this.labelName.Text = "Bookmark name (blank: no bookmark)";
            // 
            // labelPage
            // 
            this.labelPage.Location = new System.Drawing.Point(267, 15);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(60, 20);
            this.labelPage.Text = "Page";
            // 
            // checkBoxDeleteMidiCmds
            // 
            this.checkBoxDeleteMidiCmds.Location = new System.Drawing.Point(12, 385);
            this.checkBoxDeleteMidiCmds.Name = "checkBoxDeleteMidiCmds";
            this.checkBoxDeleteMidiCmds.Size = new System.Drawing.Size(500, 24);
            this.checkBoxDeleteMidiCmds.Text = "Delete the commands on removed bookmarks' pages";
            this.checkBoxDeleteMidiCmds.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(660, 415);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(745, 415);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Form5Bookmark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(840, 450);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelPage);
            this.Controls.Add(this.checkBoxDeleteMidiCmds);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form5Bookmark";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bookmarks";
            this.Load += new System.EventHandler(this.Form5Bookmark_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
