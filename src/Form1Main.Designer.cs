using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;

namespace MidiControl
{
    partial class Form1Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private int pageCurrent = 1;
        private int itemCount = 0;
        private int buttonCopyFrom = -1;
        private int buttonCopyTo = -1;
        private int buttonCPD = -1;
        private int bookmarkMax = 24;
        private int displayIndex = 0;
        private bool firstCycle = true;
        private bool datachanged = false;
        private bool configEmpty = true;
        private int[] integra7ExpansionFrom = new int[4];
        private int[] integra7ExpansionTo = new int[4];
        private bool firstStart = false;
        private Label label1;
        private Label labelV20;
        private Label labelV19;
        private Label labelV18;
        private Label labelV17;
        private Label labelV16;
        private Label labelV15;
        private Label labelV14;
        private Label labelV13;
        private Label labelV12;
        private Label labelV11;
        private Label labelV10;
        private Label labelV9;
        private Label labelV8;
        private Label labelV7;
        private Label labelV6;
        private Label labelV5;
        private Label labelV4;
        private Label labelV3;
        private Label labelV2;
        private Label labelV1;
        private Button buttonM20;
        private Button buttonM19;
        private Button buttonM18;
        private Button buttonM17;
        private Button buttonM16;
        private Button buttonM15;
        private Button buttonM14;
        private Button buttonM13;
        private Button buttonM12;
        private Button buttonM11;
        private Button buttonM10;
        private Button buttonM9;
        private Button buttonM8;
        private Button buttonM7;
        private Button buttonM6;
        private Button buttonM5;
        private Button buttonM4;
        private Button buttonM2;
        private Button buttonM1;
        private Label labelC20;
        private Label labelD20;
        private Button buttonS20;
        private Label labelC19;
        private Label labelD19;
        private Button buttonS19;
        private Label labelC18;
        private Label labelD18;
        private Button buttonS18;
        private Label labelC17;
        private Label labelD17;
        private Button buttonS17;
        private Label labelC16;
        private Label labelD16;
        private Button buttonS16;
        private Label labelC15;
        private Label labelD15;
        private Button buttonS15;
        private Label labelC14;
        private Label labelD14;
        private Button buttonS14;
        private Label labelC13;
        private Label labelD13;
        private Button buttonS13;
        private Label labelC12;
        private Label labelD12;
        private Button buttonS12;
        private Label labelC11;
        private Label labelD11;
        private Button buttonS11;
        private Label labelC10;
        private Label labelD10;
        private Button buttonS10;
        private Label labelC9;
        private Label labelD9;
        private Button buttonS9;
        private Label labelC8;
        private Label labelD8;
        private Button buttonS8;
        private Label labelC7;
        private Label labelD7;
        private Button buttonS7;
        private Label labelC6;
        private Label labelD6;
        private Button buttonS6;
        private Label labelC5;
        private Label labelD5;
        private Button buttonS5;
        private Label labelC4;
        private Label labelD4;
        private Button buttonS4;
        private Label labelC3;
        private Label labelD3;
        private Button buttonS3;
        private Label labelC2;
        private Label labelD2;
        private Button buttonS2;
        private Label labelC1;
        private Label labelD1;
        private Button buttonS1;
        private Label labelMessage;
        private Label label6;
        private ComboBox comboBoxMidiDevices;
        private Label labelInfo;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem1;
        private ToolStripMenuItem pasteToolStripMenuItem1;
        private ToolStripMenuItem deleteToolStripMenuItem1;
        private ImageList imageList1;
        private ToolTip toolTip1;
        private Panel panel1;
        private Panel panel2;
        private Button buttonBookmark1;
        private Button buttonBookmark2;
        private Button buttonBookmark3;
        private Button buttonBookmark4;
        private Button buttonBookmark5;
        private Button buttonBookmark6;
        private Button buttonBookmark7;
        private Button buttonBookmark8;
        private Button buttonBookmark9;
        private Button buttonBookmark10;
        private Label label2;
        private Label labelCount;
        private NumericUpDown numericUpDownPage;
        private Label labelDevice;
        private Label labelCmd;
        private Label labelDesc;
        private Label labelBank;
        private Label labelM1;
        private Label labelM2;
        private Label labelM3;
        private Label labelM4;
        private Label labelM5;
        private Label labelM6;
        private Label labelM7;
        private Label labelM8;
        private Label labelM9;
        private Label labelM10;
        private Label labelM11;
        private Label labelM12;
        private Label labelM13;
        private Label labelM20;
        private Label labelM14;
        private Label labelM19;
        private Label labelM15;
        private Label labelM18;
        private Label labelM16;
        private Label labelM17;
        private Label labelPage;
        private Button buttonBookmarks;
        private Button buttonIntegra7;
        private Button buttonUtilities;
        private Button buttonSave;
        private Button buttonHelp;
        private Button buttonAbout;
        private Button buttonCoffee;
        private Panel panel3;
        private Button buttonBookmark11;
        private Button buttonBookmark12;
        private Button buttonBookmark24;
        private Button buttonBookmark23;
        private Button buttonBookmark22;
        private Button buttonBookmark21;
        private Button buttonBookmark20;
        private Button buttonBookmark19;
        private Button buttonBookmark18;
        private Button buttonBookmark17;
        private Button buttonBookmark16;
        private Button buttonBookmark15;
        private Button buttonBookmark14;
        private Button buttonBookmark13;
        private Button buttonM3;
        private Label label3;
        private Button buttonPageUp;
        private Button buttonPageDown;
        bool Integra7Support = false;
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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1Main));
            this.label1 = new System.Windows.Forms.Label();
            this.labelV20 = new System.Windows.Forms.Label();
            this.labelV19 = new System.Windows.Forms.Label();
            this.labelV18 = new System.Windows.Forms.Label();
            this.labelV17 = new System.Windows.Forms.Label();
            this.labelV16 = new System.Windows.Forms.Label();
            this.labelV15 = new System.Windows.Forms.Label();
            this.labelV14 = new System.Windows.Forms.Label();
            this.labelV13 = new System.Windows.Forms.Label();
            this.labelV12 = new System.Windows.Forms.Label();
            this.labelV11 = new System.Windows.Forms.Label();
            this.labelV10 = new System.Windows.Forms.Label();
            this.labelV9 = new System.Windows.Forms.Label();
            this.labelV8 = new System.Windows.Forms.Label();
            this.labelV7 = new System.Windows.Forms.Label();
            this.labelV6 = new System.Windows.Forms.Label();
            this.labelV5 = new System.Windows.Forms.Label();
            this.labelV4 = new System.Windows.Forms.Label();
            this.labelV3 = new System.Windows.Forms.Label();
            this.labelV2 = new System.Windows.Forms.Label();
            this.labelV1 = new System.Windows.Forms.Label();
            this.buttonM20 = new System.Windows.Forms.Button();
            this.buttonM19 = new System.Windows.Forms.Button();
            this.buttonM18 = new System.Windows.Forms.Button();
            this.buttonM17 = new System.Windows.Forms.Button();
            this.buttonM16 = new System.Windows.Forms.Button();
            this.buttonM15 = new System.Windows.Forms.Button();
            this.buttonM14 = new System.Windows.Forms.Button();
            this.buttonM13 = new System.Windows.Forms.Button();
            this.buttonM12 = new System.Windows.Forms.Button();
            this.buttonM11 = new System.Windows.Forms.Button();
            this.buttonM10 = new System.Windows.Forms.Button();
            this.buttonM9 = new System.Windows.Forms.Button();
            this.buttonM8 = new System.Windows.Forms.Button();
            this.buttonM7 = new System.Windows.Forms.Button();
            this.buttonM6 = new System.Windows.Forms.Button();
            this.buttonM5 = new System.Windows.Forms.Button();
            this.buttonM4 = new System.Windows.Forms.Button();
            this.buttonM3 = new System.Windows.Forms.Button();
            this.buttonM2 = new System.Windows.Forms.Button();
            this.buttonM1 = new System.Windows.Forms.Button();
            this.labelC20 = new System.Windows.Forms.Label();
            this.labelD20 = new System.Windows.Forms.Label();
            this.buttonS20 = new System.Windows.Forms.Button();
            this.labelC19 = new System.Windows.Forms.Label();
            this.labelD19 = new System.Windows.Forms.Label();
            this.buttonS19 = new System.Windows.Forms.Button();
            this.labelC18 = new System.Windows.Forms.Label();
            this.labelD18 = new System.Windows.Forms.Label();
            this.buttonS18 = new System.Windows.Forms.Button();
            this.labelC17 = new System.Windows.Forms.Label();
            this.labelD17 = new System.Windows.Forms.Label();
            this.buttonS17 = new System.Windows.Forms.Button();
            this.labelC16 = new System.Windows.Forms.Label();
            this.labelD16 = new System.Windows.Forms.Label();
            this.buttonS16 = new System.Windows.Forms.Button();
            this.labelC15 = new System.Windows.Forms.Label();
            this.labelD15 = new System.Windows.Forms.Label();
            this.buttonS15 = new System.Windows.Forms.Button();
            this.labelC14 = new System.Windows.Forms.Label();
            this.labelD14 = new System.Windows.Forms.Label();
            this.buttonS14 = new System.Windows.Forms.Button();
            this.labelC13 = new System.Windows.Forms.Label();
            this.labelD13 = new System.Windows.Forms.Label();
            this.buttonS13 = new System.Windows.Forms.Button();
            this.labelC12 = new System.Windows.Forms.Label();
            this.labelD12 = new System.Windows.Forms.Label();
            this.buttonS12 = new System.Windows.Forms.Button();
            this.labelC11 = new System.Windows.Forms.Label();
            this.labelD11 = new System.Windows.Forms.Label();
            this.buttonS11 = new System.Windows.Forms.Button();
            this.labelC10 = new System.Windows.Forms.Label();
            this.labelD10 = new System.Windows.Forms.Label();
            this.buttonS10 = new System.Windows.Forms.Button();
            this.labelC9 = new System.Windows.Forms.Label();
            this.labelD9 = new System.Windows.Forms.Label();
            this.buttonS9 = new System.Windows.Forms.Button();
            this.labelC8 = new System.Windows.Forms.Label();
            this.labelD8 = new System.Windows.Forms.Label();
            this.buttonS8 = new System.Windows.Forms.Button();
            this.labelC7 = new System.Windows.Forms.Label();
            this.labelD7 = new System.Windows.Forms.Label();
            this.buttonS7 = new System.Windows.Forms.Button();
            this.labelC6 = new System.Windows.Forms.Label();
            this.labelD6 = new System.Windows.Forms.Label();
            this.buttonS6 = new System.Windows.Forms.Button();
            this.labelC5 = new System.Windows.Forms.Label();
            this.labelD5 = new System.Windows.Forms.Label();
            this.buttonS5 = new System.Windows.Forms.Button();
            this.labelC4 = new System.Windows.Forms.Label();
            this.labelD4 = new System.Windows.Forms.Label();
            this.buttonS4 = new System.Windows.Forms.Button();
            this.labelC3 = new System.Windows.Forms.Label();
            this.labelD3 = new System.Windows.Forms.Label();
            this.buttonS3 = new System.Windows.Forms.Button();
            this.labelC2 = new System.Windows.Forms.Label();
            this.labelD2 = new System.Windows.Forms.Label();
            this.buttonS2 = new System.Windows.Forms.Button();
            this.labelC1 = new System.Windows.Forms.Label();
            this.labelD1 = new System.Windows.Forms.Label();
            this.buttonS1 = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxMidiDevices = new System.Windows.Forms.ComboBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.labelPage = new System.Windows.Forms.Label();
            this.labelBank = new System.Windows.Forms.Label();
            this.labelM1 = new System.Windows.Forms.Label();
            this.labelM2 = new System.Windows.Forms.Label();
            this.labelM3 = new System.Windows.Forms.Label();
            this.labelM4 = new System.Windows.Forms.Label();
            this.labelM5 = new System.Windows.Forms.Label();
            this.labelM6 = new System.Windows.Forms.Label();
            this.labelM7 = new System.Windows.Forms.Label();
            this.labelM8 = new System.Windows.Forms.Label();
            this.labelM9 = new System.Windows.Forms.Label();
            this.labelM10 = new System.Windows.Forms.Label();
            this.labelM11 = new System.Windows.Forms.Label();
            this.labelM12 = new System.Windows.Forms.Label();
            this.labelM13 = new System.Windows.Forms.Label();
            this.labelM20 = new System.Windows.Forms.Label();
            this.labelM14 = new System.Windows.Forms.Label();
            this.labelM19 = new System.Windows.Forms.Label();
            this.labelM15 = new System.Windows.Forms.Label();
            this.labelM18 = new System.Windows.Forms.Label();
            this.labelM16 = new System.Windows.Forms.Label();
            this.labelM17 = new System.Windows.Forms.Label();
            this.labelDevice = new System.Windows.Forms.Label();
            this.labelCmd = new System.Windows.Forms.Label();
            this.labelDesc = new System.Windows.Forms.Label();
            this.buttonBookmark1 = new System.Windows.Forms.Button();
            this.buttonBookmark2 = new System.Windows.Forms.Button();
            this.buttonBookmark3 = new System.Windows.Forms.Button();
            this.buttonBookmark4 = new System.Windows.Forms.Button();
            this.buttonBookmark5 = new System.Windows.Forms.Button();
            this.buttonBookmark6 = new System.Windows.Forms.Button();
            this.buttonBookmark7 = new System.Windows.Forms.Button();
            this.buttonBookmark8 = new System.Windows.Forms.Button();
            this.buttonBookmark9 = new System.Windows.Forms.Button();
            this.buttonBookmark10 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            this.numericUpDownPage = new System.Windows.Forms.NumericUpDown();
            this.buttonBookmarks = new System.Windows.Forms.Button();
            this.buttonIntegra7 = new System.Windows.Forms.Button();
            this.buttonUtilities = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonCoffee = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonPageDown = new System.Windows.Forms.Button();
            this.buttonPageUp = new System.Windows.Forms.Button();
            this.buttonBookmark24 = new System.Windows.Forms.Button();
            this.buttonBookmark23 = new System.Windows.Forms.Button();
            this.buttonBookmark22 = new System.Windows.Forms.Button();
            this.buttonBookmark21 = new System.Windows.Forms.Button();
            this.buttonBookmark20 = new System.Windows.Forms.Button();
            this.buttonBookmark19 = new System.Windows.Forms.Button();
            this.buttonBookmark18 = new System.Windows.Forms.Button();
            this.buttonBookmark17 = new System.Windows.Forms.Button();
            this.buttonBookmark16 = new System.Windows.Forms.Button();
            this.buttonBookmark15 = new System.Windows.Forms.Button();
            this.buttonBookmark14 = new System.Windows.Forms.Button();
            this.buttonBookmark13 = new System.Windows.Forms.Button();
            this.buttonBookmark12 = new System.Windows.Forms.Button();
            this.buttonBookmark11 = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPage)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(36, 640);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(720, 13);
            this.label1.TabIndex = 120;
            this.label1.Text = "Left Click numbered button to edit the midi command.    Right Click numbered button" +
    " to copy, paste, or delete command.  Page Up/Down keys to scroll.";
            // 
            // labelV20
            // 
            this.labelV20.Location = new System.Drawing.Point(536, 606);
            this.labelV20.Name = "labelV20";
            this.labelV20.Size = new System.Drawing.Size(174, 23);
            this.labelV20.TabIndex = 118;
            this.labelV20.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV19
            // 
            this.labelV19.Location = new System.Drawing.Point(536, 576);
            this.labelV19.Name = "labelV19";
            this.labelV19.Size = new System.Drawing.Size(174, 23);
            this.labelV19.TabIndex = 112;
            this.labelV19.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV18
            // 
            this.labelV18.Location = new System.Drawing.Point(536, 546);
            this.labelV18.Name = "labelV18";
            this.labelV18.Size = new System.Drawing.Size(174, 23);
            this.labelV18.TabIndex = 106;
            this.labelV18.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV17
            // 
            this.labelV17.Location = new System.Drawing.Point(536, 516);
            this.labelV17.Name = "labelV17";
            this.labelV17.Size = new System.Drawing.Size(174, 23);
            this.labelV17.TabIndex = 100;
            this.labelV17.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV16
            // 
            this.labelV16.Location = new System.Drawing.Point(536, 486);
            this.labelV16.Name = "labelV16";
            this.labelV16.Size = new System.Drawing.Size(174, 23);
            this.labelV16.TabIndex = 94;
            this.labelV16.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV15
            // 
            this.labelV15.Location = new System.Drawing.Point(536, 456);
            this.labelV15.Name = "labelV15";
            this.labelV15.Size = new System.Drawing.Size(174, 23);
            this.labelV15.TabIndex = 88;
            this.labelV15.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV14
            // 
            this.labelV14.Location = new System.Drawing.Point(536, 426);
            this.labelV14.Name = "labelV14";
            this.labelV14.Size = new System.Drawing.Size(174, 23);
            this.labelV14.TabIndex = 82;
            this.labelV14.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV13
            // 
            this.labelV13.Location = new System.Drawing.Point(536, 396);
            this.labelV13.Name = "labelV13";
            this.labelV13.Size = new System.Drawing.Size(174, 23);
            this.labelV13.TabIndex = 76;
            this.labelV13.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV12
            // 
            this.labelV12.Location = new System.Drawing.Point(536, 366);
            this.labelV12.Name = "labelV12";
            this.labelV12.Size = new System.Drawing.Size(174, 23);
            this.labelV12.TabIndex = 70;
            this.labelV12.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV11
            // 
            this.labelV11.Location = new System.Drawing.Point(536, 336);
            this.labelV11.Name = "labelV11";
            this.labelV11.Size = new System.Drawing.Size(174, 23);
            this.labelV11.TabIndex = 64;
            this.labelV11.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV10
            // 
            this.labelV10.Location = new System.Drawing.Point(536, 306);
            this.labelV10.Name = "labelV10";
            this.labelV10.Size = new System.Drawing.Size(174, 23);
            this.labelV10.TabIndex = 58;
            this.labelV10.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV9
            // 
            this.labelV9.Location = new System.Drawing.Point(536, 276);
            this.labelV9.Name = "labelV9";
            this.labelV9.Size = new System.Drawing.Size(174, 23);
            this.labelV9.TabIndex = 52;
            this.labelV9.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV8
            // 
            this.labelV8.Location = new System.Drawing.Point(536, 246);
            this.labelV8.Name = "labelV8";
            this.labelV8.Size = new System.Drawing.Size(174, 23);
            this.labelV8.TabIndex = 46;
            this.labelV8.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV7
            // 
            this.labelV7.Location = new System.Drawing.Point(536, 216);
            this.labelV7.Name = "labelV7";
            this.labelV7.Size = new System.Drawing.Size(174, 23);
            this.labelV7.TabIndex = 40;
            this.labelV7.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV6
            // 
            this.labelV6.Location = new System.Drawing.Point(536, 186);
            this.labelV6.Name = "labelV6";
            this.labelV6.Size = new System.Drawing.Size(174, 23);
            this.labelV6.TabIndex = 34;
            this.labelV6.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV5
            // 
            this.labelV5.Location = new System.Drawing.Point(536, 156);
            this.labelV5.Name = "labelV5";
            this.labelV5.Size = new System.Drawing.Size(174, 23);
            this.labelV5.TabIndex = 28;
            this.labelV5.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV4
            // 
            this.labelV4.Location = new System.Drawing.Point(536, 126);
            this.labelV4.Name = "labelV4";
            this.labelV4.Size = new System.Drawing.Size(174, 23);
            this.labelV4.TabIndex = 22;
            this.labelV4.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV3
            // 
            this.labelV3.Location = new System.Drawing.Point(536, 96);
            this.labelV3.Name = "labelV3";
            this.labelV3.Size = new System.Drawing.Size(174, 23);
            this.labelV3.TabIndex = 16;
            this.labelV3.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV2
            // 
            this.labelV2.Location = new System.Drawing.Point(536, 66);
            this.labelV2.Name = "labelV2";
            this.labelV2.Size = new System.Drawing.Size(174, 23);
            this.labelV2.TabIndex = 10;
            this.labelV2.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelV1
            // 
            this.labelV1.Location = new System.Drawing.Point(536, 36);
            this.labelV1.Name = "labelV1";
            this.labelV1.Size = new System.Drawing.Size(174, 23);
            this.labelV1.TabIndex = 4;
            this.labelV1.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelV1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonM20
            // 
            this.buttonM20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM20.Location = new System.Drawing.Point(27, 608);
            this.buttonM20.Name = "buttonM20";
            this.buttonM20.Size = new System.Drawing.Size(46, 20);
            this.buttonM20.TabIndex = 114;
            this.buttonM20.Text = "20.";
            this.buttonM20.UseVisualStyleBackColor = true;
            this.buttonM20.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM19
            // 
            this.buttonM19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM19.Location = new System.Drawing.Point(27, 578);
            this.buttonM19.Name = "buttonM19";
            this.buttonM19.Size = new System.Drawing.Size(46, 20);
            this.buttonM19.TabIndex = 108;
            this.buttonM19.Text = "19.";
            this.buttonM19.UseVisualStyleBackColor = true;
            this.buttonM19.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM18
            // 
            this.buttonM18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM18.Location = new System.Drawing.Point(27, 548);
            this.buttonM18.Name = "buttonM18";
            this.buttonM18.Size = new System.Drawing.Size(46, 20);
            this.buttonM18.TabIndex = 102;
            this.buttonM18.Text = "18.";
            this.buttonM18.UseVisualStyleBackColor = true;
            this.buttonM18.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM17
            // 
            this.buttonM17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM17.Location = new System.Drawing.Point(27, 518);
            this.buttonM17.Name = "buttonM17";
            this.buttonM17.Size = new System.Drawing.Size(46, 20);
            this.buttonM17.TabIndex = 96;
            this.buttonM17.Text = "17.";
            this.buttonM17.UseVisualStyleBackColor = true;
            this.buttonM17.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM16
            // 
            this.buttonM16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM16.Location = new System.Drawing.Point(27, 488);
            this.buttonM16.Name = "buttonM16";
            this.buttonM16.Size = new System.Drawing.Size(46, 20);
            this.buttonM16.TabIndex = 90;
            this.buttonM16.Text = "16.";
            this.buttonM16.UseVisualStyleBackColor = true;
            this.buttonM16.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM15
            // 
            this.buttonM15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM15.Location = new System.Drawing.Point(27, 458);
            this.buttonM15.Name = "buttonM15";
            this.buttonM15.Size = new System.Drawing.Size(46, 20);
            this.buttonM15.TabIndex = 84;
            this.buttonM15.Text = "15.";
            this.buttonM15.UseVisualStyleBackColor = true;
            this.buttonM15.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM14
            // 
            this.buttonM14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM14.Location = new System.Drawing.Point(27, 428);
            this.buttonM14.Name = "buttonM14";
            this.buttonM14.Size = new System.Drawing.Size(46, 20);
            this.buttonM14.TabIndex = 78;
            this.buttonM14.Text = "14.";
            this.buttonM14.UseVisualStyleBackColor = true;
            this.buttonM14.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM13
            // 
            this.buttonM13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM13.Location = new System.Drawing.Point(27, 398);
            this.buttonM13.Name = "buttonM13";
            this.buttonM13.Size = new System.Drawing.Size(46, 20);
            this.buttonM13.TabIndex = 72;
            this.buttonM13.Text = "13.";
            this.buttonM13.UseVisualStyleBackColor = true;
            this.buttonM13.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM12
            // 
            this.buttonM12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM12.Location = new System.Drawing.Point(27, 368);
            this.buttonM12.Name = "buttonM12";
            this.buttonM12.Size = new System.Drawing.Size(46, 20);
            this.buttonM12.TabIndex = 66;
            this.buttonM12.Text = "12.";
            this.buttonM12.UseVisualStyleBackColor = true;
            this.buttonM12.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM11
            // 
            this.buttonM11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM11.Location = new System.Drawing.Point(27, 338);
            this.buttonM11.Name = "buttonM11";
            this.buttonM11.Size = new System.Drawing.Size(46, 20);
            this.buttonM11.TabIndex = 60;
            this.buttonM11.Text = "11.";
            this.buttonM11.UseVisualStyleBackColor = true;
            this.buttonM11.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM10
            // 
            this.buttonM10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM10.Location = new System.Drawing.Point(27, 308);
            this.buttonM10.Name = "buttonM10";
            this.buttonM10.Size = new System.Drawing.Size(46, 20);
            this.buttonM10.TabIndex = 54;
            this.buttonM10.Text = "10.";
            this.buttonM10.UseVisualStyleBackColor = true;
            this.buttonM10.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM9
            // 
            this.buttonM9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM9.Location = new System.Drawing.Point(27, 278);
            this.buttonM9.Name = "buttonM9";
            this.buttonM9.Size = new System.Drawing.Size(46, 20);
            this.buttonM9.TabIndex = 48;
            this.buttonM9.Text = "9.";
            this.buttonM9.UseVisualStyleBackColor = true;
            this.buttonM9.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM8
            // 
            this.buttonM8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM8.Location = new System.Drawing.Point(27, 248);
            this.buttonM8.Name = "buttonM8";
            this.buttonM8.Size = new System.Drawing.Size(46, 20);
            this.buttonM8.TabIndex = 42;
            this.buttonM8.Text = "8.";
            this.buttonM8.UseVisualStyleBackColor = true;
            this.buttonM8.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM7
            // 
            this.buttonM7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM7.Location = new System.Drawing.Point(27, 218);
            this.buttonM7.Name = "buttonM7";
            this.buttonM7.Size = new System.Drawing.Size(46, 20);
            this.buttonM7.TabIndex = 36;
            this.buttonM7.Text = "7.";
            this.buttonM7.UseVisualStyleBackColor = true;
            this.buttonM7.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM6
            // 
            this.buttonM6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM6.Location = new System.Drawing.Point(27, 188);
            this.buttonM6.Name = "buttonM6";
            this.buttonM6.Size = new System.Drawing.Size(46, 20);
            this.buttonM6.TabIndex = 30;
            this.buttonM6.Text = "6.";
            this.buttonM6.UseVisualStyleBackColor = true;
            this.buttonM6.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM5
            // 
            this.buttonM5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM5.Location = new System.Drawing.Point(27, 158);
            this.buttonM5.Name = "buttonM5";
            this.buttonM5.Size = new System.Drawing.Size(46, 20);
            this.buttonM5.TabIndex = 24;
            this.buttonM5.Text = "5.";
            this.buttonM5.UseVisualStyleBackColor = true;
            this.buttonM5.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM4
            // 
            this.buttonM4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM4.Location = new System.Drawing.Point(27, 128);
            this.buttonM4.Name = "buttonM4";
            this.buttonM4.Size = new System.Drawing.Size(46, 20);
            this.buttonM4.TabIndex = 18;
            this.buttonM4.Text = "4.";
            this.buttonM4.UseVisualStyleBackColor = true;
            this.buttonM4.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM3
            // 
            this.buttonM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM3.Location = new System.Drawing.Point(27, 98);
            this.buttonM3.Name = "buttonM3";
            this.buttonM3.Size = new System.Drawing.Size(46, 20);
            this.buttonM3.TabIndex = 12;
            this.buttonM3.Text = "3.";
            this.buttonM3.UseVisualStyleBackColor = true;
            this.buttonM3.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM2
            // 
            this.buttonM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM2.Location = new System.Drawing.Point(27, 68);
            this.buttonM2.Name = "buttonM2";
            this.buttonM2.Size = new System.Drawing.Size(46, 20);
            this.buttonM2.TabIndex = 6;
            this.buttonM2.Text = "2.";
            this.buttonM2.UseVisualStyleBackColor = true;
            this.buttonM2.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // buttonM1
            // 
            this.buttonM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonM1.Location = new System.Drawing.Point(27, 38);
            this.buttonM1.Name = "buttonM1";
            this.buttonM1.Size = new System.Drawing.Size(46, 20);
            this.buttonM1.TabIndex = 0;
            this.buttonM1.Text = "1.";
            this.buttonM1.UseVisualStyleBackColor = true;
            this.buttonM1.Click += new System.EventHandler(this.buttonMaint_Click);
            // 
            // labelC20
            // 
            this.labelC20.Location = new System.Drawing.Point(386, 606);
            this.labelC20.Name = "labelC20";
            this.labelC20.Size = new System.Drawing.Size(144, 23);
            this.labelC20.TabIndex = 117;
            this.labelC20.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD20
            // 
            this.labelD20.Location = new System.Drawing.Point(100, 606);
            this.labelD20.Name = "labelD20";
            this.labelD20.Size = new System.Drawing.Size(232, 23);
            this.labelD20.TabIndex = 115;
            this.labelD20.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS20
            // 
            this.buttonS20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS20.Location = new System.Drawing.Point(716, 607);
            this.buttonS20.Name = "buttonS20";
            this.buttonS20.Size = new System.Drawing.Size(66, 20);
            this.buttonS20.TabIndex = 119;
            this.buttonS20.Text = "SEND";
            this.buttonS20.UseVisualStyleBackColor = true;
            this.buttonS20.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC19
            // 
            this.labelC19.Location = new System.Drawing.Point(386, 576);
            this.labelC19.Name = "labelC19";
            this.labelC19.Size = new System.Drawing.Size(144, 23);
            this.labelC19.TabIndex = 111;
            this.labelC19.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD19
            // 
            this.labelD19.Location = new System.Drawing.Point(100, 576);
            this.labelD19.Name = "labelD19";
            this.labelD19.Size = new System.Drawing.Size(232, 23);
            this.labelD19.TabIndex = 109;
            this.labelD19.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS19
            // 
            this.buttonS19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS19.Location = new System.Drawing.Point(716, 577);
            this.buttonS19.Name = "buttonS19";
            this.buttonS19.Size = new System.Drawing.Size(66, 20);
            this.buttonS19.TabIndex = 113;
            this.buttonS19.Text = "SEND";
            this.buttonS19.UseVisualStyleBackColor = true;
            this.buttonS19.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC18
            // 
            this.labelC18.Location = new System.Drawing.Point(386, 546);
            this.labelC18.Name = "labelC18";
            this.labelC18.Size = new System.Drawing.Size(144, 23);
            this.labelC18.TabIndex = 105;
            this.labelC18.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD18
            // 
            this.labelD18.Location = new System.Drawing.Point(100, 546);
            this.labelD18.Name = "labelD18";
            this.labelD18.Size = new System.Drawing.Size(230, 23);
            this.labelD18.TabIndex = 103;
            this.labelD18.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS18
            // 
            this.buttonS18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS18.Location = new System.Drawing.Point(716, 547);
            this.buttonS18.Name = "buttonS18";
            this.buttonS18.Size = new System.Drawing.Size(66, 20);
            this.buttonS18.TabIndex = 107;
            this.buttonS18.Text = "SEND";
            this.buttonS18.UseVisualStyleBackColor = true;
            this.buttonS18.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC17
            // 
            this.labelC17.Location = new System.Drawing.Point(386, 516);
            this.labelC17.Name = "labelC17";
            this.labelC17.Size = new System.Drawing.Size(144, 23);
            this.labelC17.TabIndex = 99;
            this.labelC17.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD17
            // 
            this.labelD17.Location = new System.Drawing.Point(100, 516);
            this.labelD17.Name = "labelD17";
            this.labelD17.Size = new System.Drawing.Size(230, 23);
            this.labelD17.TabIndex = 97;
            this.labelD17.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS17
            // 
            this.buttonS17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS17.Location = new System.Drawing.Point(716, 517);
            this.buttonS17.Name = "buttonS17";
            this.buttonS17.Size = new System.Drawing.Size(66, 20);
            this.buttonS17.TabIndex = 101;
            this.buttonS17.Text = "SEND";
            this.buttonS17.UseVisualStyleBackColor = true;
            this.buttonS17.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC16
            // 
            this.labelC16.Location = new System.Drawing.Point(386, 486);
            this.labelC16.Name = "labelC16";
            this.labelC16.Size = new System.Drawing.Size(144, 23);
            this.labelC16.TabIndex = 93;
            this.labelC16.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD16
            // 
            this.labelD16.Location = new System.Drawing.Point(100, 486);
            this.labelD16.Name = "labelD16";
            this.labelD16.Size = new System.Drawing.Size(230, 23);
            this.labelD16.TabIndex = 91;
            this.labelD16.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS16
            // 
            this.buttonS16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS16.Location = new System.Drawing.Point(716, 487);
            this.buttonS16.Name = "buttonS16";
            this.buttonS16.Size = new System.Drawing.Size(66, 20);
            this.buttonS16.TabIndex = 95;
            this.buttonS16.Text = "SEND";
            this.buttonS16.UseVisualStyleBackColor = true;
            this.buttonS16.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC15
            // 
            this.labelC15.Location = new System.Drawing.Point(386, 456);
            this.labelC15.Name = "labelC15";
            this.labelC15.Size = new System.Drawing.Size(144, 23);
            this.labelC15.TabIndex = 87;
            this.labelC15.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD15
            // 
            this.labelD15.Location = new System.Drawing.Point(100, 456);
            this.labelD15.Name = "labelD15";
            this.labelD15.Size = new System.Drawing.Size(230, 23);
            this.labelD15.TabIndex = 85;
            this.labelD15.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS15
            // 
            this.buttonS15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS15.Location = new System.Drawing.Point(716, 457);
            this.buttonS15.Name = "buttonS15";
            this.buttonS15.Size = new System.Drawing.Size(66, 20);
            this.buttonS15.TabIndex = 89;
            this.buttonS15.Text = "SEND";
            this.buttonS15.UseVisualStyleBackColor = true;
            this.buttonS15.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC14
            // 
            this.labelC14.Location = new System.Drawing.Point(386, 426);
            this.labelC14.Name = "labelC14";
            this.labelC14.Size = new System.Drawing.Size(144, 23);
            this.labelC14.TabIndex = 81;
            this.labelC14.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD14
            // 
            this.labelD14.Location = new System.Drawing.Point(100, 426);
            this.labelD14.Name = "labelD14";
            this.labelD14.Size = new System.Drawing.Size(230, 23);
            this.labelD14.TabIndex = 79;
            this.labelD14.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS14
            // 
            this.buttonS14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS14.Location = new System.Drawing.Point(716, 427);
            this.buttonS14.Name = "buttonS14";
            this.buttonS14.Size = new System.Drawing.Size(66, 20);
            this.buttonS14.TabIndex = 83;
            this.buttonS14.Text = "SEND";
            this.buttonS14.UseVisualStyleBackColor = true;
            this.buttonS14.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC13
            // 
            this.labelC13.Location = new System.Drawing.Point(386, 396);
            this.labelC13.Name = "labelC13";
            this.labelC13.Size = new System.Drawing.Size(144, 23);
            this.labelC13.TabIndex = 75;
            this.labelC13.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD13
            // 
            this.labelD13.Location = new System.Drawing.Point(100, 396);
            this.labelD13.Name = "labelD13";
            this.labelD13.Size = new System.Drawing.Size(230, 23);
            this.labelD13.TabIndex = 73;
            this.labelD13.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS13
            // 
            this.buttonS13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS13.Location = new System.Drawing.Point(716, 397);
            this.buttonS13.Name = "buttonS13";
            this.buttonS13.Size = new System.Drawing.Size(66, 20);
            this.buttonS13.TabIndex = 77;
            this.buttonS13.Text = "SEND";
            this.buttonS13.UseVisualStyleBackColor = true;
            this.buttonS13.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC12
            // 
            this.labelC12.Location = new System.Drawing.Point(386, 366);
            this.labelC12.Name = "labelC12";
            this.labelC12.Size = new System.Drawing.Size(144, 23);
            this.labelC12.TabIndex = 69;
            this.labelC12.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD12
            // 
            this.labelD12.Location = new System.Drawing.Point(100, 366);
            this.labelD12.Name = "labelD12";
            this.labelD12.Size = new System.Drawing.Size(230, 23);
            this.labelD12.TabIndex = 67;
            this.labelD12.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS12
            // 
            this.buttonS12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS12.Location = new System.Drawing.Point(716, 367);
            this.buttonS12.Name = "buttonS12";
            this.buttonS12.Size = new System.Drawing.Size(66, 20);
            this.buttonS12.TabIndex = 71;
            this.buttonS12.Text = "SEND";
            this.buttonS12.UseVisualStyleBackColor = true;
            this.buttonS12.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC11
            // 
            this.labelC11.Location = new System.Drawing.Point(386, 336);
            this.labelC11.Name = "labelC11";
            this.labelC11.Size = new System.Drawing.Size(144, 23);
            this.labelC11.TabIndex = 63;
            this.labelC11.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD11
            // 
            this.labelD11.Location = new System.Drawing.Point(100, 336);
            this.labelD11.Name = "labelD11";
            this.labelD11.Size = new System.Drawing.Size(230, 23);
            this.labelD11.TabIndex = 61;
            this.labelD11.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS11
            // 
            this.buttonS11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS11.Location = new System.Drawing.Point(716, 337);
            this.buttonS11.Name = "buttonS11";
            this.buttonS11.Size = new System.Drawing.Size(66, 20);
            this.buttonS11.TabIndex = 65;
            this.buttonS11.Text = "SEND";
            this.buttonS11.UseVisualStyleBackColor = true;
            this.buttonS11.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC10
            // 
            this.labelC10.Location = new System.Drawing.Point(386, 306);
            this.labelC10.Name = "labelC10";
            this.labelC10.Size = new System.Drawing.Size(144, 23);
            this.labelC10.TabIndex = 57;
            this.labelC10.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD10
            // 
            this.labelD10.Location = new System.Drawing.Point(100, 306);
            this.labelD10.Name = "labelD10";
            this.labelD10.Size = new System.Drawing.Size(230, 23);
            this.labelD10.TabIndex = 55;
            this.labelD10.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS10
            // 
            this.buttonS10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS10.Location = new System.Drawing.Point(716, 307);
            this.buttonS10.Name = "buttonS10";
            this.buttonS10.Size = new System.Drawing.Size(66, 20);
            this.buttonS10.TabIndex = 59;
            this.buttonS10.Text = "SEND";
            this.buttonS10.UseVisualStyleBackColor = true;
            this.buttonS10.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC9
            // 
            this.labelC9.Location = new System.Drawing.Point(386, 276);
            this.labelC9.Name = "labelC9";
            this.labelC9.Size = new System.Drawing.Size(144, 23);
            this.labelC9.TabIndex = 51;
            this.labelC9.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD9
            // 
            this.labelD9.Location = new System.Drawing.Point(100, 276);
            this.labelD9.Name = "labelD9";
            this.labelD9.Size = new System.Drawing.Size(230, 23);
            this.labelD9.TabIndex = 49;
            this.labelD9.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS9
            // 
            this.buttonS9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS9.Location = new System.Drawing.Point(716, 277);
            this.buttonS9.Name = "buttonS9";
            this.buttonS9.Size = new System.Drawing.Size(66, 20);
            this.buttonS9.TabIndex = 53;
            this.buttonS9.Text = "SEND";
            this.buttonS9.UseVisualStyleBackColor = true;
            this.buttonS9.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC8
            // 
            this.labelC8.Location = new System.Drawing.Point(386, 246);
            this.labelC8.Name = "labelC8";
            this.labelC8.Size = new System.Drawing.Size(144, 23);
            this.labelC8.TabIndex = 45;
            this.labelC8.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD8
            // 
            this.labelD8.Location = new System.Drawing.Point(100, 246);
            this.labelD8.Name = "labelD8";
            this.labelD8.Size = new System.Drawing.Size(230, 23);
            this.labelD8.TabIndex = 43;
            this.labelD8.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS8
            // 
            this.buttonS8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS8.Location = new System.Drawing.Point(716, 247);
            this.buttonS8.Name = "buttonS8";
            this.buttonS8.Size = new System.Drawing.Size(66, 20);
            this.buttonS8.TabIndex = 47;
            this.buttonS8.Text = "SEND";
            this.buttonS8.UseVisualStyleBackColor = true;
            this.buttonS8.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC7
            // 
            this.labelC7.Location = new System.Drawing.Point(386, 216);
            this.labelC7.Name = "labelC7";
            this.labelC7.Size = new System.Drawing.Size(144, 23);
            this.labelC7.TabIndex = 39;
            this.labelC7.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD7
            // 
            this.labelD7.Location = new System.Drawing.Point(100, 216);
            this.labelD7.Name = "labelD7";
            this.labelD7.Size = new System.Drawing.Size(230, 23);
            this.labelD7.TabIndex = 37;
            this.labelD7.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS7
            // 
            this.buttonS7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS7.Location = new System.Drawing.Point(716, 217);
            this.buttonS7.Name = "buttonS7";
            this.buttonS7.Size = new System.Drawing.Size(66, 20);
            this.buttonS7.TabIndex = 41;
            this.buttonS7.Text = "SEND";
            this.buttonS7.UseVisualStyleBackColor = true;
            this.buttonS7.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC6
            // 
            this.labelC6.Location = new System.Drawing.Point(386, 186);
            this.labelC6.Name = "labelC6";
            this.labelC6.Size = new System.Drawing.Size(144, 23);
            this.labelC6.TabIndex = 33;
            this.labelC6.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD6
            // 
            this.labelD6.Location = new System.Drawing.Point(100, 186);
            this.labelD6.Name = "labelD6";
            this.labelD6.Size = new System.Drawing.Size(230, 23);
            this.labelD6.TabIndex = 31;
            this.labelD6.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS6
            // 
            this.buttonS6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS6.Location = new System.Drawing.Point(716, 187);
            this.buttonS6.Name = "buttonS6";
            this.buttonS6.Size = new System.Drawing.Size(66, 20);
            this.buttonS6.TabIndex = 35;
            this.buttonS6.Text = "SEND";
            this.buttonS6.UseVisualStyleBackColor = true;
            this.buttonS6.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC5
            // 
            this.labelC5.Location = new System.Drawing.Point(386, 156);
            this.labelC5.Name = "labelC5";
            this.labelC5.Size = new System.Drawing.Size(144, 23);
            this.labelC5.TabIndex = 27;
            this.labelC5.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD5
            // 
            this.labelD5.Location = new System.Drawing.Point(100, 156);
            this.labelD5.Name = "labelD5";
            this.labelD5.Size = new System.Drawing.Size(230, 23);
            this.labelD5.TabIndex = 25;
            this.labelD5.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS5
            // 
            this.buttonS5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS5.Location = new System.Drawing.Point(716, 157);
            this.buttonS5.Name = "buttonS5";
            this.buttonS5.Size = new System.Drawing.Size(66, 20);
            this.buttonS5.TabIndex = 29;
            this.buttonS5.Text = "SEND";
            this.buttonS5.UseVisualStyleBackColor = true;
            this.buttonS5.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC4
            // 
            this.labelC4.Location = new System.Drawing.Point(386, 126);
            this.labelC4.Name = "labelC4";
            this.labelC4.Size = new System.Drawing.Size(144, 23);
            this.labelC4.TabIndex = 21;
            this.labelC4.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD4
            // 
            this.labelD4.Location = new System.Drawing.Point(100, 126);
            this.labelD4.Name = "labelD4";
            this.labelD4.Size = new System.Drawing.Size(230, 23);
            this.labelD4.TabIndex = 19;
            this.labelD4.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS4
            // 
            this.buttonS4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS4.Location = new System.Drawing.Point(716, 127);
            this.buttonS4.Name = "buttonS4";
            this.buttonS4.Size = new System.Drawing.Size(66, 20);
            this.buttonS4.TabIndex = 23;
            this.buttonS4.Text = "SEND";
            this.buttonS4.UseVisualStyleBackColor = true;
            this.buttonS4.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC3
            // 
            this.labelC3.Location = new System.Drawing.Point(386, 96);
            this.labelC3.Name = "labelC3";
            this.labelC3.Size = new System.Drawing.Size(144, 23);
            this.labelC3.TabIndex = 15;
            this.labelC3.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD3
            // 
            this.labelD3.Location = new System.Drawing.Point(100, 96);
            this.labelD3.Name = "labelD3";
            this.labelD3.Size = new System.Drawing.Size(230, 23);
            this.labelD3.TabIndex = 13;
            this.labelD3.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS3
            // 
            this.buttonS3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS3.Location = new System.Drawing.Point(716, 97);
            this.buttonS3.Name = "buttonS3";
            this.buttonS3.Size = new System.Drawing.Size(66, 20);
            this.buttonS3.TabIndex = 17;
            this.buttonS3.Text = "SEND";
            this.buttonS3.UseVisualStyleBackColor = true;
            this.buttonS3.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC2
            // 
            this.labelC2.Location = new System.Drawing.Point(386, 66);
            this.labelC2.Name = "labelC2";
            this.labelC2.Size = new System.Drawing.Size(144, 23);
            this.labelC2.TabIndex = 9;
            this.labelC2.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD2
            // 
            this.labelD2.Location = new System.Drawing.Point(100, 66);
            this.labelD2.Name = "labelD2";
            this.labelD2.Size = new System.Drawing.Size(230, 23);
            this.labelD2.TabIndex = 7;
            this.labelD2.Text = "xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx";
            this.labelD2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS2
            // 
            this.buttonS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS2.Location = new System.Drawing.Point(716, 67);
            this.buttonS2.Name = "buttonS2";
            this.buttonS2.Size = new System.Drawing.Size(66, 20);
            this.buttonS2.TabIndex = 11;
            this.buttonS2.Text = "SEND";
            this.buttonS2.UseVisualStyleBackColor = true;
            this.buttonS2.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelC1
            // 
            this.labelC1.Location = new System.Drawing.Point(386, 36);
            this.labelC1.Name = "labelC1";
            this.labelC1.Size = new System.Drawing.Size(144, 23);
            this.labelC1.TabIndex = 3;
            this.labelC1.Text = "xxxxxxxxxxxxxxxxxxxxxx";
            this.labelC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelD1
            // 
            this.labelD1.Location = new System.Drawing.Point(100, 36);
            this.labelD1.Name = "labelD1";
            this.labelD1.Size = new System.Drawing.Size(230, 23);
            this.labelD1.TabIndex = 1;
            this.labelD1.Text = "123456789 123456789 123456789 12345678 ";
            this.labelD1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonS1
            // 
            this.buttonS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonS1.Location = new System.Drawing.Point(716, 37);
            this.buttonS1.Name = "buttonS1";
            this.buttonS1.Size = new System.Drawing.Size(66, 20);
            this.buttonS1.TabIndex = 5;
            this.buttonS1.Text = "SEND";
            this.buttonS1.UseVisualStyleBackColor = true;
            this.buttonS1.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.Maroon;
            this.labelMessage.Location = new System.Drawing.Point(20, 48);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(86, 13);
            this.labelMessage.TabIndex = 13;
            this.labelMessage.Text = "(status message)";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 23);
            this.label6.TabIndex = 1;
            this.label6.Text = "List of MIDI devices:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxMidiDevices
            // 
            this.comboBoxMidiDevices.BackColor = System.Drawing.Color.White;
            this.comboBoxMidiDevices.FormattingEnabled = true;
            this.comboBoxMidiDevices.Location = new System.Drawing.Point(125, 18);
            this.comboBoxMidiDevices.Name = "comboBoxMidiDevices";
            this.comboBoxMidiDevices.Size = new System.Drawing.Size(371, 21);
            this.comboBoxMidiDevices.TabIndex = 0;
            // 
            // labelInfo
            // 
            this.labelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelInfo.Location = new System.Drawing.Point(605, 16);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(177, 23);
            this.labelInfo.TabIndex = 4;
            this.labelInfo.Text = "Request bug fixes or enhancements";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInfo.Click += new System.EventHandler(this.labelInfo_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator1,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(108, 76);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(104, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.pasteToolStripMenuItem1.Text = "Paste";
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.comboBoxMidiDevices);
            this.panel1.Controls.Add(this.labelInfo);
            this.panel1.Location = new System.Drawing.Point(23, 804);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(809, 55);
            this.panel1.TabIndex = 43;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.labelPage);
            this.panel2.Controls.Add(this.labelBank);
            this.panel2.Controls.Add(this.labelM1);
            this.panel2.Controls.Add(this.labelM2);
            this.panel2.Controls.Add(this.labelM3);
            this.panel2.Controls.Add(this.labelM4);
            this.panel2.Controls.Add(this.labelM5);
            this.panel2.Controls.Add(this.labelM6);
            this.panel2.Controls.Add(this.labelM7);
            this.panel2.Controls.Add(this.labelM8);
            this.panel2.Controls.Add(this.labelM9);
            this.panel2.Controls.Add(this.labelM10);
            this.panel2.Controls.Add(this.labelM11);
            this.panel2.Controls.Add(this.labelM12);
            this.panel2.Controls.Add(this.labelM13);
            this.panel2.Controls.Add(this.labelM20);
            this.panel2.Controls.Add(this.labelM14);
            this.panel2.Controls.Add(this.labelM19);
            this.panel2.Controls.Add(this.labelM15);
            this.panel2.Controls.Add(this.labelM18);
            this.panel2.Controls.Add(this.labelM16);
            this.panel2.Controls.Add(this.labelM17);
            this.panel2.Controls.Add(this.labelDevice);
            this.panel2.Controls.Add(this.labelCmd);
            this.panel2.Controls.Add(this.labelDesc);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.buttonM1);
            this.panel2.Controls.Add(this.labelV20);
            this.panel2.Controls.Add(this.buttonS1);
            this.panel2.Controls.Add(this.labelV19);
            this.panel2.Controls.Add(this.labelD1);
            this.panel2.Controls.Add(this.labelV18);
            this.panel2.Controls.Add(this.labelC1);
            this.panel2.Controls.Add(this.labelV17);
            this.panel2.Controls.Add(this.buttonS2);
            this.panel2.Controls.Add(this.labelV16);
            this.panel2.Controls.Add(this.labelD2);
            this.panel2.Controls.Add(this.labelV15);
            this.panel2.Controls.Add(this.labelC2);
            this.panel2.Controls.Add(this.labelV14);
            this.panel2.Controls.Add(this.buttonS3);
            this.panel2.Controls.Add(this.labelV13);
            this.panel2.Controls.Add(this.labelD3);
            this.panel2.Controls.Add(this.labelV12);
            this.panel2.Controls.Add(this.labelC3);
            this.panel2.Controls.Add(this.labelV11);
            this.panel2.Controls.Add(this.buttonS4);
            this.panel2.Controls.Add(this.labelV10);
            this.panel2.Controls.Add(this.labelD4);
            this.panel2.Controls.Add(this.labelV9);
            this.panel2.Controls.Add(this.labelC4);
            this.panel2.Controls.Add(this.labelV8);
            this.panel2.Controls.Add(this.buttonS5);
            this.panel2.Controls.Add(this.labelV7);
            this.panel2.Controls.Add(this.labelD5);
            this.panel2.Controls.Add(this.labelV6);
            this.panel2.Controls.Add(this.labelC5);
            this.panel2.Controls.Add(this.labelV5);
            this.panel2.Controls.Add(this.buttonS6);
            this.panel2.Controls.Add(this.labelV4);
            this.panel2.Controls.Add(this.labelD6);
            this.panel2.Controls.Add(this.labelV3);
            this.panel2.Controls.Add(this.labelC6);
            this.panel2.Controls.Add(this.labelV2);
            this.panel2.Controls.Add(this.buttonS7);
            this.panel2.Controls.Add(this.labelV1);
            this.panel2.Controls.Add(this.labelD7);
            this.panel2.Controls.Add(this.buttonM20);
            this.panel2.Controls.Add(this.labelC7);
            this.panel2.Controls.Add(this.buttonM19);
            this.panel2.Controls.Add(this.buttonS8);
            this.panel2.Controls.Add(this.buttonM18);
            this.panel2.Controls.Add(this.labelD8);
            this.panel2.Controls.Add(this.buttonM17);
            this.panel2.Controls.Add(this.labelC8);
            this.panel2.Controls.Add(this.buttonM16);
            this.panel2.Controls.Add(this.buttonS9);
            this.panel2.Controls.Add(this.buttonM15);
            this.panel2.Controls.Add(this.labelD9);
            this.panel2.Controls.Add(this.buttonM14);
            this.panel2.Controls.Add(this.labelC9);
            this.panel2.Controls.Add(this.buttonM13);
            this.panel2.Controls.Add(this.buttonS10);
            this.panel2.Controls.Add(this.buttonM12);
            this.panel2.Controls.Add(this.labelD10);
            this.panel2.Controls.Add(this.buttonM11);
            this.panel2.Controls.Add(this.labelC10);
            this.panel2.Controls.Add(this.buttonM10);
            this.panel2.Controls.Add(this.buttonS11);
            this.panel2.Controls.Add(this.buttonM9);
            this.panel2.Controls.Add(this.labelD11);
            this.panel2.Controls.Add(this.buttonM8);
            this.panel2.Controls.Add(this.labelC11);
            this.panel2.Controls.Add(this.buttonM7);
            this.panel2.Controls.Add(this.buttonS12);
            this.panel2.Controls.Add(this.buttonM6);
            this.panel2.Controls.Add(this.labelD12);
            this.panel2.Controls.Add(this.buttonM5);
            this.panel2.Controls.Add(this.labelC12);
            this.panel2.Controls.Add(this.buttonM4);
            this.panel2.Controls.Add(this.buttonS13);
            this.panel2.Controls.Add(this.buttonM3);
            this.panel2.Controls.Add(this.labelD13);
            this.panel2.Controls.Add(this.buttonM2);
            this.panel2.Controls.Add(this.labelC13);
            this.panel2.Controls.Add(this.buttonS14);
            this.panel2.Controls.Add(this.labelC20);
            this.panel2.Controls.Add(this.labelD14);
            this.panel2.Controls.Add(this.labelD20);
            this.panel2.Controls.Add(this.labelC14);
            this.panel2.Controls.Add(this.buttonS20);
            this.panel2.Controls.Add(this.buttonS15);
            this.panel2.Controls.Add(this.labelC19);
            this.panel2.Controls.Add(this.labelD15);
            this.panel2.Controls.Add(this.labelD19);
            this.panel2.Controls.Add(this.labelC15);
            this.panel2.Controls.Add(this.buttonS19);
            this.panel2.Controls.Add(this.buttonS16);
            this.panel2.Controls.Add(this.labelC18);
            this.panel2.Controls.Add(this.labelD16);
            this.panel2.Controls.Add(this.labelD18);
            this.panel2.Controls.Add(this.labelC16);
            this.panel2.Controls.Add(this.buttonS18);
            this.panel2.Controls.Add(this.buttonS17);
            this.panel2.Controls.Add(this.labelC17);
            this.panel2.Controls.Add(this.labelD17);
            this.panel2.Location = new System.Drawing.Point(23, 121);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(809, 661);
            this.panel2.TabIndex = 44;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(680, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 23);
            this.label3.TabIndex = 146;
            this.label3.Text = "Send Midi Command";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPage
            // 
            this.labelPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPage.Location = new System.Drawing.Point(24, 6);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(79, 23);
            this.labelPage.TabIndex = 145;
            this.labelPage.Text = "Page";
            this.labelPage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBank
            // 
            this.labelBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBank.Location = new System.Drawing.Point(336, 6);
            this.labelBank.Name = "labelBank";
            this.labelBank.Size = new System.Drawing.Size(44, 23);
            this.labelBank.TabIndex = 144;
            this.labelBank.Text = "Bank";
            this.labelBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM1
            // 
            this.labelM1.Location = new System.Drawing.Point(336, 36);
            this.labelM1.Name = "labelM1";
            this.labelM1.Size = new System.Drawing.Size(44, 23);
            this.labelM1.TabIndex = 2;
            this.labelM1.Text = "xxx-xxx";
            this.labelM1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM2
            // 
            this.labelM2.Location = new System.Drawing.Point(336, 66);
            this.labelM2.Name = "labelM2";
            this.labelM2.Size = new System.Drawing.Size(44, 23);
            this.labelM2.TabIndex = 8;
            this.labelM2.Text = "xxx-xxx";
            this.labelM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM3
            // 
            this.labelM3.Location = new System.Drawing.Point(336, 96);
            this.labelM3.Name = "labelM3";
            this.labelM3.Size = new System.Drawing.Size(44, 23);
            this.labelM3.TabIndex = 14;
            this.labelM3.Text = "xxx-xxx";
            this.labelM3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM4
            // 
            this.labelM4.Location = new System.Drawing.Point(336, 126);
            this.labelM4.Name = "labelM4";
            this.labelM4.Size = new System.Drawing.Size(44, 23);
            this.labelM4.TabIndex = 20;
            this.labelM4.Text = "xxx-xxx";
            this.labelM4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM5
            // 
            this.labelM5.Location = new System.Drawing.Point(336, 156);
            this.labelM5.Name = "labelM5";
            this.labelM5.Size = new System.Drawing.Size(44, 23);
            this.labelM5.TabIndex = 26;
            this.labelM5.Text = "xxx-xxx";
            this.labelM5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM6
            // 
            this.labelM6.Location = new System.Drawing.Point(336, 186);
            this.labelM6.Name = "labelM6";
            this.labelM6.Size = new System.Drawing.Size(44, 23);
            this.labelM6.TabIndex = 32;
            this.labelM6.Text = "xxx-xxx";
            this.labelM6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM7
            // 
            this.labelM7.Location = new System.Drawing.Point(336, 216);
            this.labelM7.Name = "labelM7";
            this.labelM7.Size = new System.Drawing.Size(44, 23);
            this.labelM7.TabIndex = 38;
            this.labelM7.Text = "xxx-xxx";
            this.labelM7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM8
            // 
            this.labelM8.Location = new System.Drawing.Point(336, 246);
            this.labelM8.Name = "labelM8";
            this.labelM8.Size = new System.Drawing.Size(44, 23);
            this.labelM8.TabIndex = 44;
            this.labelM8.Text = "xxx-xxx";
            this.labelM8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM9
            // 
            this.labelM9.Location = new System.Drawing.Point(336, 276);
            this.labelM9.Name = "labelM9";
            this.labelM9.Size = new System.Drawing.Size(44, 23);
            this.labelM9.TabIndex = 50;
            this.labelM9.Text = "xxx-xxx";
            this.labelM9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM10
            // 
            this.labelM10.Location = new System.Drawing.Point(336, 306);
            this.labelM10.Name = "labelM10";
            this.labelM10.Size = new System.Drawing.Size(44, 23);
            this.labelM10.TabIndex = 56;
            this.labelM10.Text = "xxx-xxx";
            this.labelM10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM11
            // 
            this.labelM11.Location = new System.Drawing.Point(336, 336);
            this.labelM11.Name = "labelM11";
            this.labelM11.Size = new System.Drawing.Size(44, 23);
            this.labelM11.TabIndex = 62;
            this.labelM11.Text = "xxx-xxx";
            this.labelM11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM12
            // 
            this.labelM12.Location = new System.Drawing.Point(336, 366);
            this.labelM12.Name = "labelM12";
            this.labelM12.Size = new System.Drawing.Size(44, 23);
            this.labelM12.TabIndex = 68;
            this.labelM12.Text = "xxx-xxx";
            this.labelM12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM13
            // 
            this.labelM13.Location = new System.Drawing.Point(336, 396);
            this.labelM13.Name = "labelM13";
            this.labelM13.Size = new System.Drawing.Size(44, 23);
            this.labelM13.TabIndex = 74;
            this.labelM13.Text = "xxx-xxx";
            this.labelM13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM20
            // 
            this.labelM20.Location = new System.Drawing.Point(336, 606);
            this.labelM20.Name = "labelM20";
            this.labelM20.Size = new System.Drawing.Size(44, 23);
            this.labelM20.TabIndex = 116;
            this.labelM20.Text = "xxx-xxx";
            this.labelM20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM14
            // 
            this.labelM14.Location = new System.Drawing.Point(336, 426);
            this.labelM14.Name = "labelM14";
            this.labelM14.Size = new System.Drawing.Size(44, 23);
            this.labelM14.TabIndex = 80;
            this.labelM14.Text = "xxx-xxx";
            this.labelM14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM19
            // 
            this.labelM19.Location = new System.Drawing.Point(336, 576);
            this.labelM19.Name = "labelM19";
            this.labelM19.Size = new System.Drawing.Size(44, 23);
            this.labelM19.TabIndex = 110;
            this.labelM19.Text = "xxx-xxx";
            this.labelM19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM15
            // 
            this.labelM15.Location = new System.Drawing.Point(336, 456);
            this.labelM15.Name = "labelM15";
            this.labelM15.Size = new System.Drawing.Size(44, 23);
            this.labelM15.TabIndex = 86;
            this.labelM15.Text = "xxx-xxx";
            this.labelM15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM18
            // 
            this.labelM18.Location = new System.Drawing.Point(336, 546);
            this.labelM18.Name = "labelM18";
            this.labelM18.Size = new System.Drawing.Size(44, 23);
            this.labelM18.TabIndex = 104;
            this.labelM18.Text = "xxx-xxx";
            this.labelM18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM16
            // 
            this.labelM16.Location = new System.Drawing.Point(336, 486);
            this.labelM16.Name = "labelM16";
            this.labelM16.Size = new System.Drawing.Size(44, 23);
            this.labelM16.TabIndex = 92;
            this.labelM16.Text = "xxx-xxx";
            this.labelM16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelM17
            // 
            this.labelM17.Location = new System.Drawing.Point(336, 516);
            this.labelM17.Name = "labelM17";
            this.labelM17.Size = new System.Drawing.Size(44, 23);
            this.labelM17.TabIndex = 98;
            this.labelM17.Text = "xxx-xxx";
            this.labelM17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDevice
            // 
            this.labelDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDevice.Location = new System.Drawing.Point(536, 6);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(110, 23);
            this.labelDevice.TabIndex = 123;
            this.labelDevice.Text = "Midi Out Device";
            this.labelDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCmd
            // 
            this.labelCmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmd.Location = new System.Drawing.Point(386, 6);
            this.labelCmd.Name = "labelCmd";
            this.labelCmd.Size = new System.Drawing.Size(110, 23);
            this.labelCmd.TabIndex = 122;
            this.labelCmd.Text = "Midi Command";
            this.labelCmd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDesc
            // 
            this.labelDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDesc.Location = new System.Drawing.Point(100, 6);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(175, 23);
            this.labelDesc.TabIndex = 121;
            this.labelDesc.Text = "Midi Command Description";
            this.labelDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBookmark1
            // 
            this.buttonBookmark1.Location = new System.Drawing.Point(24, 93);
            this.buttonBookmark1.Name = "buttonBookmark1";
            this.buttonBookmark1.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark1.TabIndex = 0;
            this.buttonBookmark1.Text = "bm1";
            this.buttonBookmark1.UseVisualStyleBackColor = true;
            this.buttonBookmark1.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark2
            // 
            this.buttonBookmark2.Location = new System.Drawing.Point(92, 93);
            this.buttonBookmark2.Name = "buttonBookmark2";
            this.buttonBookmark2.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark2.TabIndex = 1;
            this.buttonBookmark2.Text = "bm2";
            this.buttonBookmark2.UseVisualStyleBackColor = true;
            this.buttonBookmark2.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark3
            // 
            this.buttonBookmark3.Location = new System.Drawing.Point(160, 93);
            this.buttonBookmark3.Name = "buttonBookmark3";
            this.buttonBookmark3.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark3.TabIndex = 2;
            this.buttonBookmark3.Text = "bm3";
            this.buttonBookmark3.UseVisualStyleBackColor = true;
            this.buttonBookmark3.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark4
            // 
            this.buttonBookmark4.Location = new System.Drawing.Point(228, 93);
            this.buttonBookmark4.Name = "buttonBookmark4";
            this.buttonBookmark4.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark4.TabIndex = 3;
            this.buttonBookmark4.Text = "bm4";
            this.buttonBookmark4.UseVisualStyleBackColor = true;
            this.buttonBookmark4.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark5
            // 
            this.buttonBookmark5.Location = new System.Drawing.Point(296, 93);
            this.buttonBookmark5.Name = "buttonBookmark5";
            this.buttonBookmark5.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark5.TabIndex = 4;
            this.buttonBookmark5.Text = "bm5";
            this.buttonBookmark5.UseVisualStyleBackColor = true;
            this.buttonBookmark5.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark6
            // 
            this.buttonBookmark6.Location = new System.Drawing.Point(364, 93);
            this.buttonBookmark6.Name = "buttonBookmark6";
            this.buttonBookmark6.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark6.TabIndex = 5;
            this.buttonBookmark6.Text = "bm6";
            this.buttonBookmark6.UseVisualStyleBackColor = true;
            this.buttonBookmark6.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark7
            // 
            this.buttonBookmark7.Location = new System.Drawing.Point(432, 93);
            this.buttonBookmark7.Name = "buttonBookmark7";
            this.buttonBookmark7.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark7.TabIndex = 6;
            this.buttonBookmark7.Text = "bm7";
            this.buttonBookmark7.UseVisualStyleBackColor = true;
            this.buttonBookmark7.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark8
            // 
            this.buttonBookmark8.Location = new System.Drawing.Point(500, 93);
            this.buttonBookmark8.Name = "buttonBookmark8";
            this.buttonBookmark8.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark8.TabIndex = 7;
            this.buttonBookmark8.Text = "bm8";
            this.buttonBookmark8.UseVisualStyleBackColor = true;
            this.buttonBookmark8.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark9
            // 
            this.buttonBookmark9.Location = new System.Drawing.Point(568, 93);
            this.buttonBookmark9.Name = "buttonBookmark9";
            this.buttonBookmark9.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark9.TabIndex = 8;
            this.buttonBookmark9.Text = "bm9";
            this.buttonBookmark9.UseVisualStyleBackColor = true;
            this.buttonBookmark9.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark10
            // 
            this.buttonBookmark10.Location = new System.Drawing.Point(636, 93);
            this.buttonBookmark10.Name = "buttonBookmark10";
            this.buttonBookmark10.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark10.TabIndex = 9;
            this.buttonBookmark10.Text = "bm10";
            this.buttonBookmark10.UseVisualStyleBackColor = true;
            this.buttonBookmark10.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(742, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 127;
            this.label2.Text = "Page:";
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(534, 9);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(84, 13);
            this.labelCount.TabIndex = 128;
            this.labelCount.Text = "Midi Commands ";
            this.toolTip1.SetToolTip(this.labelCount, "Count of all Midi Commands: ");
            // 
            // numericUpDownPage
            // 
            this.numericUpDownPage.Location = new System.Drawing.Point(783, 7);
            this.numericUpDownPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPage.Name = "numericUpDownPage";
            this.numericUpDownPage.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownPage.TabIndex = 11;
            this.numericUpDownPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPage.ValueChanged += new System.EventHandler(this.numericUpDownPage_ValueChanged);
            // 
            // buttonBookmarks
            // 
            this.buttonBookmarks.Image = ((System.Drawing.Image)(resources.GetObject("buttonBookmarks.Image")));
            this.buttonBookmarks.Location = new System.Drawing.Point(4, 4);
            this.buttonBookmarks.Name = "buttonBookmarks";
            this.buttonBookmarks.Size = new System.Drawing.Size(24, 24);
            this.buttonBookmarks.TabIndex = 132;
            this.toolTip1.SetToolTip(this.buttonBookmarks, "Manage bookmarks.");
            this.buttonBookmarks.UseVisualStyleBackColor = true;
            this.buttonBookmarks.Click += new System.EventHandler(this.ButtonBookmarks_Click);
            // 
            // buttonIntegra7
            // 
            this.buttonIntegra7.Image = ((System.Drawing.Image)(resources.GetObject("buttonIntegra7.Image")));
            this.buttonIntegra7.Location = new System.Drawing.Point(154, 4);
            this.buttonIntegra7.Name = "buttonIntegra7";
            this.buttonIntegra7.Size = new System.Drawing.Size(24, 24);
            this.buttonIntegra7.TabIndex = 133;
            this.toolTip1.SetToolTip(this.buttonIntegra7, "Roland Integra-7 Control Panel");
            this.buttonIntegra7.UseVisualStyleBackColor = true;
            this.buttonIntegra7.Click += new System.EventHandler(this.ButtonIntegra7_Click);
            // 
            // buttonUtilities
            // 
            this.buttonUtilities.Image = ((System.Drawing.Image)(resources.GetObject("buttonUtilities.Image")));
            this.buttonUtilities.Location = new System.Drawing.Point(34, 4);
            this.buttonUtilities.Name = "buttonUtilities";
            this.buttonUtilities.Size = new System.Drawing.Size(24, 24);
            this.buttonUtilities.TabIndex = 135;
            this.toolTip1.SetToolTip(this.buttonUtilities, "Utilities");
            this.buttonUtilities.UseVisualStyleBackColor = true;
            this.buttonUtilities.Click += new System.EventHandler(this.buttonUtilities_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.Location = new System.Drawing.Point(64, 4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(24, 24);
            this.buttonSave.TabIndex = 136;
            this.toolTip1.SetToolTip(this.buttonSave, "Save Current Configuration");
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.Location = new System.Drawing.Point(94, 4);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(24, 24);
            this.buttonHelp.TabIndex = 137;
            this.toolTip1.SetToolTip(this.buttonHelp, "Help Text");
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Image = ((System.Drawing.Image)(resources.GetObject("buttonAbout.Image")));
            this.buttonAbout.Location = new System.Drawing.Point(184, 4);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(24, 24);
            this.buttonAbout.TabIndex = 138;
            this.toolTip1.SetToolTip(this.buttonAbout, "About MidiControl");
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonCoffee
            // 
            this.buttonCoffee.Image = ((System.Drawing.Image)(resources.GetObject("buttonCoffee.Image")));
            this.buttonCoffee.Location = new System.Drawing.Point(214, 4);
            this.buttonCoffee.Name = "buttonCoffee";
            this.buttonCoffee.Size = new System.Drawing.Size(24, 24);
            this.buttonCoffee.TabIndex = 139;
            this.toolTip1.SetToolTip(this.buttonCoffee, "Buy Me A Coffee");
            this.buttonCoffee.UseVisualStyleBackColor = true;
            this.buttonCoffee.Click += new System.EventHandler(this.buttonCoffee_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel3.Controls.Add(this.buttonPageDown);
            this.panel3.Controls.Add(this.buttonBookmarks);
            this.panel3.Controls.Add(this.buttonPageUp);
            this.panel3.Controls.Add(this.buttonCoffee);
            this.panel3.Controls.Add(this.buttonIntegra7);
            this.panel3.Controls.Add(this.buttonAbout);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.numericUpDownPage);
            this.panel3.Controls.Add(this.labelCount);
            this.panel3.Controls.Add(this.buttonHelp);
            this.panel3.Controls.Add(this.buttonUtilities);
            this.panel3.Controls.Add(this.buttonSave);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(844, 31);
            this.panel3.TabIndex = 140;
            // 
            // buttonPageDown
            // 
            this.buttonPageDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonPageDown.Image")));
            this.buttonPageDown.Location = new System.Drawing.Point(694, 4);
            this.buttonPageDown.Name = "buttonPageDown";
            this.buttonPageDown.Size = new System.Drawing.Size(28, 24);
            this.buttonPageDown.TabIndex = 156;
            this.toolTip1.SetToolTip(this.buttonPageDown, "Page Down");
            this.buttonPageDown.UseVisualStyleBackColor = true;
            this.buttonPageDown.Click += new System.EventHandler(this.buttonPageDown_Click);
            // 
            // buttonPageUp
            // 
            this.buttonPageUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonPageUp.Image")));
            this.buttonPageUp.Location = new System.Drawing.Point(660, 4);
            this.buttonPageUp.Name = "buttonPageUp";
            this.buttonPageUp.Size = new System.Drawing.Size(28, 24);
            this.buttonPageUp.TabIndex = 155;
            this.toolTip1.SetToolTip(this.buttonPageUp, "Page Up");
            this.buttonPageUp.UseVisualStyleBackColor = true;
            this.buttonPageUp.Click += new System.EventHandler(this.buttonPageUp_Click);
            // 
            // buttonBookmark24
            // 
            this.buttonBookmark24.Location = new System.Drawing.Point(772, 65);
            this.buttonBookmark24.Name = "buttonBookmark24";
            this.buttonBookmark24.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark24.TabIndex = 154;
            this.buttonBookmark24.Text = "24";
            this.buttonBookmark24.UseVisualStyleBackColor = true;
            this.buttonBookmark24.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark23
            // 
            this.buttonBookmark23.Location = new System.Drawing.Point(704, 65);
            this.buttonBookmark23.Name = "buttonBookmark23";
            this.buttonBookmark23.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark23.TabIndex = 153;
            this.buttonBookmark23.Text = "bm23";
            this.buttonBookmark23.UseVisualStyleBackColor = true;
            this.buttonBookmark23.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark22
            // 
            this.buttonBookmark22.Location = new System.Drawing.Point(636, 65);
            this.buttonBookmark22.Name = "buttonBookmark22";
            this.buttonBookmark22.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark22.TabIndex = 152;
            this.buttonBookmark22.Text = "bm22";
            this.buttonBookmark22.UseVisualStyleBackColor = true;
            this.buttonBookmark22.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark21
            // 
            this.buttonBookmark21.Location = new System.Drawing.Point(568, 65);
            this.buttonBookmark21.Name = "buttonBookmark21";
            this.buttonBookmark21.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark21.TabIndex = 151;
            this.buttonBookmark21.Text = "bm21";
            this.buttonBookmark21.UseVisualStyleBackColor = true;
            this.buttonBookmark21.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark20
            // 
            this.buttonBookmark20.Location = new System.Drawing.Point(500, 65);
            this.buttonBookmark20.Name = "buttonBookmark20";
            this.buttonBookmark20.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark20.TabIndex = 150;
            this.buttonBookmark20.Text = "bm20";
            this.buttonBookmark20.UseVisualStyleBackColor = true;
            this.buttonBookmark20.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark19
            // 
            this.buttonBookmark19.Location = new System.Drawing.Point(432, 65);
            this.buttonBookmark19.Name = "buttonBookmark19";
            this.buttonBookmark19.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark19.TabIndex = 149;
            this.buttonBookmark19.Text = "bm19";
            this.buttonBookmark19.UseVisualStyleBackColor = true;
            this.buttonBookmark19.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark18
            // 
            this.buttonBookmark18.Location = new System.Drawing.Point(364, 65);
            this.buttonBookmark18.Name = "buttonBookmark18";
            this.buttonBookmark18.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark18.TabIndex = 148;
            this.buttonBookmark18.Text = "bm18";
            this.buttonBookmark18.UseVisualStyleBackColor = true;
            this.buttonBookmark18.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark17
            // 
            this.buttonBookmark17.Location = new System.Drawing.Point(296, 65);
            this.buttonBookmark17.Name = "buttonBookmark17";
            this.buttonBookmark17.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark17.TabIndex = 147;
            this.buttonBookmark17.Text = "bm17";
            this.buttonBookmark17.UseVisualStyleBackColor = true;
            this.buttonBookmark17.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark16
            // 
            this.buttonBookmark16.Location = new System.Drawing.Point(228, 65);
            this.buttonBookmark16.Name = "buttonBookmark16";
            this.buttonBookmark16.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark16.TabIndex = 146;
            this.buttonBookmark16.Text = "bm16";
            this.buttonBookmark16.UseVisualStyleBackColor = true;
            this.buttonBookmark16.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark15
            // 
            this.buttonBookmark15.Location = new System.Drawing.Point(160, 65);
            this.buttonBookmark15.Name = "buttonBookmark15";
            this.buttonBookmark15.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark15.TabIndex = 145;
            this.buttonBookmark15.Text = "bm15";
            this.buttonBookmark15.UseVisualStyleBackColor = true;
            this.buttonBookmark15.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark14
            // 
            this.buttonBookmark14.Location = new System.Drawing.Point(92, 65);
            this.buttonBookmark14.Name = "buttonBookmark14";
            this.buttonBookmark14.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark14.TabIndex = 144;
            this.buttonBookmark14.Text = "bm14";
            this.buttonBookmark14.UseVisualStyleBackColor = true;
            this.buttonBookmark14.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark13
            // 
            this.buttonBookmark13.Location = new System.Drawing.Point(24, 65);
            this.buttonBookmark13.Name = "buttonBookmark13";
            this.buttonBookmark13.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark13.TabIndex = 143;
            this.buttonBookmark13.Text = "bm13";
            this.buttonBookmark13.UseVisualStyleBackColor = true;
            this.buttonBookmark13.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark12
            // 
            this.buttonBookmark12.Location = new System.Drawing.Point(772, 93);
            this.buttonBookmark12.Name = "buttonBookmark12";
            this.buttonBookmark12.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark12.TabIndex = 142;
            this.buttonBookmark12.Text = "bm12";
            this.buttonBookmark12.UseVisualStyleBackColor = true;
            this.buttonBookmark12.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // buttonBookmark11
            // 
            this.buttonBookmark11.Location = new System.Drawing.Point(704, 93);
            this.buttonBookmark11.Name = "buttonBookmark11";
            this.buttonBookmark11.Size = new System.Drawing.Size(60, 22);
            this.buttonBookmark11.TabIndex = 141;
            this.buttonBookmark11.Text = "bm11";
            this.buttonBookmark11.UseVisualStyleBackColor = true;
            this.buttonBookmark11.Click += new System.EventHandler(this.buttonBookmark_Click);
            // 
            // Form1Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 881);
            this.Controls.Add(this.buttonBookmark24);
            this.Controls.Add(this.buttonBookmark23);
            this.Controls.Add(this.buttonBookmark22);
            this.Controls.Add(this.buttonBookmark21);
            this.Controls.Add(this.buttonBookmark20);
            this.Controls.Add(this.buttonBookmark19);
            this.Controls.Add(this.buttonBookmark18);
            this.Controls.Add(this.buttonBookmark17);
            this.Controls.Add(this.buttonBookmark16);
            this.Controls.Add(this.buttonBookmark15);
            this.Controls.Add(this.buttonBookmark14);
            this.Controls.Add(this.buttonBookmark13);
            this.Controls.Add(this.buttonBookmark12);
            this.Controls.Add(this.buttonBookmark11);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.buttonBookmark10);
            this.Controls.Add(this.buttonBookmark9);
            this.Controls.Add(this.buttonBookmark8);
            this.Controls.Add(this.buttonBookmark7);
            this.Controls.Add(this.buttonBookmark6);
            this.Controls.Add(this.buttonBookmark5);
            this.Controls.Add(this.buttonBookmark4);
            this.Controls.Add(this.buttonBookmark3);
            this.Controls.Add(this.buttonBookmark2);
            this.Controls.Add(this.buttonBookmark1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelMessage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(860, 920);
            this.MinimumSize = new System.Drawing.Size(860, 920);
            this.Name = "Form1Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Midi Control - Version 1.7 - April 2026";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1Main_FormClosing);
            this.Load += new System.EventHandler(this.Form1Main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1Main_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPage)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
