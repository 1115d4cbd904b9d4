/*
 * Drives the main window inside the test process. The tests cover the start-up contents, paging by
 * buttons, keys and bookmark tabs, the command editor, sending each command type, copy, paste and
 * delete, saving with the closing prompt, the About box and Help. Most tests open the window with
 * Start, act through named controls and check row texts, labels, the status message and the log of
 * device calls. Message boxes are answered before the action that raises them. The Help test
 * instead runs the built exe under mono and clicks it with xdotool, at a button position measured
 * in an earlier in-process run.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MidiControl.Tests.TestApp;

namespace MidiControl.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheSampleCommandsTheDevicesAndTheFirstStartMessage()
        {
            using (TestApp app = new TestApp(firstStart: true))
            {
                app.Run(() =>
                {
                    // The first-start message appears during Start, so its OK answer is set first.
                    // Single then checks that it was the only message shown.
                    Dialogs.AnswerMessage(DialogResult.OK);
                    Form1Main main = Start();
                    Assert.Contains("It appears this is a new install.", Dialogs.Messages.Single());
                    Assert.Equal("Sample program change, bank 87-64", Row(main, 1));
                    // The SysEx sample shows its bytes in hex after "SX:".
                    Assert.Equal("SX: F07E7F0901F7", C<Label>(main, "labelC5").Text);
                    Assert.Equal("5 Midi Commands", C<Label>(main, "labelCount").Text);
                    // Inputs are listed before outputs, each with an In: or Out: prefix, one entry
                    // per device in each direction.
                    Assert.Equal(new[] { "In: INTEGRA-7", "In: Stub Synth", "Out: INTEGRA-7", "Out: Stub Synth" },
                        C<ComboBox>(main, "comboBoxMidiDevices").Items.Cast<string>());
                    // The status line names the config file that was read at start.
                    Assert.StartsWith("Loaded config: ", Message(main));
                    Assert.EndsWith("MidiControl.exe.config", Message(main));
                    main.Close();
                });
            }
        }

        [Fact]
        public void PagingByArrowsPageBoxKeysAndBookmarkTabs()
        {
            using (TestApp app = new TestApp())
            {
                // Slot 41 is row 1 of page 3: (3 − 1) × 20 + 1.
                app.SetConfig("command41", "Stub Synth|0|0|CC|2|1|64|On page three|");
                app.Run(() =>
                {
                    Form1Main main = Start();
                    // The Page Up button raises the page from 1 to 2, where the first button is
                    // numbered 21.
                    C<Button>(main, "buttonPageUp").PerformClick();
                    Assert.Equal(2, Page(main).Value);
                    Assert.Equal("21", C<Button>(main, "buttonM1").Text);
                    C<Button>(main, "buttonPageUp").PerformClick();
                    Assert.Equal("On page three", Row(main, 1));
                    C<Button>(main, "buttonPageDown").PerformClick();
                    Assert.Equal("", Row(main, 1));
                    // The keys run the other way from the buttons. PageDown moves from page 2 to
                    // 3, and PageUp moves back from 3 to 2.
                    Key(main, Keys.PageDown);
                    Assert.Equal("On page three", Row(main, 1));
                    Key(main, Keys.PageUp);
                    Assert.Equal(2, Page(main).Value);
                    // Page 100 starts at slot 99 × 20 + 1 = 1981. Neither the Page Up button nor
                    // the PageDown key moves past page 100.
                    Page(main).Value = 100;
                    Assert.Equal("1981", C<Button>(main, "buttonM1").Text);
                    C<Button>(main, "buttonPageUp").PerformClick();
                    Key(main, Keys.PageDown);
                    Assert.Equal(100, Page(main).Value);

                    // Bookmark tabs jump to their page and set the page caption to their label:
                    // Samples for page 1 and Page two for page 2.
                    C<Button>(main, "buttonBookmark2").PerformClick();
                    Assert.Equal(2, Page(main).Value);
                    Assert.Equal("Page two", C<Label>(main, "labelPage").Text);
                    C<Button>(main, "buttonBookmark1").PerformClick();
                    Assert.Equal("Sample program change, bank 87-64", Row(main, 1));
                    Assert.Equal("Samples", C<Label>(main, "labelPage").Text);
                    main.Close();
                });
            }
        }

        [Fact]
        public void EditorSavesRefusesABlankDescriptionCancelsAndDeletes()
        {
            using (TestApp app = new TestApp())
            {
                app.Run(() =>
                {
                    Form1Main main = Start();
                    string patchRefusal = null, refusal = null;
                    // The editor opens on the empty slot 6 through buttonM6 below. Three Saves
                    // check two refusals and one success.
                    Dialogs.Answer("Form2MidiCmd", f =>
                    {
                        // A program change saved with the patch left at 0 is refused with the
                        // 1-128 message.
                        C<RadioButton>(f, "radioButtonPC").PerformClick();
                        C<ComboBox>(f, "comboBox_midiOutDevice").SelectedItem = "Out: Stub Synth";
                        C<NumericUpDown>(f, "numericUpDown_channel1").Value = 2;
                        C<TextBox>(f, "textBox_description").Text = "Patch left at 0";
                        C<Button>(f, "buttonSave").PerformClick();
                        patchRefusal = C<Label>(f, "labelError").Text;
                        C<TextBox>(f, "textBox_description").Text = "";
                        // The command is switched to CC with controller 10 and value 64 but a
                        // blank description, so it is refused for the description alone.
                        C<RadioButton>(f, "radioButtonCC").PerformClick();
                        C<NumericUpDown>(f, "numericUpDown_data1").Value = 10;
                        C<NumericUpDown>(f, "numericUpDown_data2").Value = 64;
                        C<Button>(f, "buttonSave").PerformClick();
                        refusal = C<Label>(f, "labelError").Text;
                        C<TextBox>(f, "textBox_description").Text = "Pan centre";
                        C<Button>(f, "buttonSave").PerformClick();
                    });
                    C<Button>(main, "buttonM6").PerformClick();
                    Assert.Equal("Must select a patch (1-128) for PC", patchRefusal);
                    Assert.Equal("Description can not be blank.", refusal);
                    Assert.Equal("Pan centre", Row(main, 6));
                    // The row caption shows type, controller, channel and value. The device label
                    // drops the Out: prefix.
                    Assert.Equal("CC: Ctlr 10, Chnl 2, Val 64", C<Label>(main, "labelC6").Text);
                    Assert.Equal("Stub Synth", C<Label>(main, "labelV6").Text);
                    Assert.Equal("6 Midi Commands", C<Label>(main, "labelCount").Text);

                    Dialogs.Answer("Form2MidiCmd", f =>
                    {
                        C<TextBox>(f, "textBox_description").Text = "Changed";
                        // Cancel leaves the saved command unchanged.
                        C<Button>(f, "buttonCancel").PerformClick();
                    });
                    C<Button>(main, "buttonM6").PerformClick();
                    Assert.Equal("Pan centre", Row(main, 6));

                    // Delete on slot 1 empties the row and hides its send button, leaving 5
                    // commands.
                    Dialogs.Answer("Form2MidiCmd", f => C<Button>(f, "buttonDelete").PerformClick());
                    C<Button>(main, "buttonM1").PerformClick();
                    Assert.Equal("", Row(main, 1));
                    Assert.False(C<Button>(main, "buttonS1").Visible);
                    Assert.Equal("5 Midi Commands", C<Label>(main, "labelCount").Text);

                    // The changes are unsaved, so closing asks whether to save, and No discards
                    // them.
                    Dialogs.AnswerMessage(DialogResult.No);
                    main.Close();
                });
            }
        }

        [Fact]
        public void SendPutsEachTypeOnTheDeviceAndReportsIt()
        {
            using (TestApp app = new TestApp())
            {
                // Slot 6 names a device the program reports as not found. Slots 7 to 9 hold
                // lower-case SysEx, a single character, and valid SysEx.
                app.SetConfig("command6", "Gone Synth|0|0|PC|1|5|0|On a missing device|");
                app.SetConfig("command7", "INTEGRA-7|0|0|sysex|0|0|0|Lower case|f07e7f0901f7");
                app.SetConfig("command8", "INTEGRA-7|0|0|sysex|0|0|0|Cut short|F");
                app.SetConfig("command9", "INTEGRA-7|0|0|sysex|0|0|0|GM On again|F07E7F0901F7");
                app.Run(() =>
                {
                    Form1Main main = Start();
                    string[] status = new string[10];
                    // Rows 1 to 9 are each sent once, then row 9 a second time. Each status line
                    // is read right after its click.
                    for (int row = 1; row <= 10; row++)
                    {
                        // The last click is on row 9 again, after the device has been unplugged.
                        if (row == 10)
                            Environment.SetEnvironmentVariable("WINMM_STUB_DEVICES", "");
                        // Math.Min keeps the tenth pass on buttonS9.
                        C<Button>(main, "buttonS" + Math.Min(row, 9)).PerformClick();
                        status[row - 1] = Message(main);
                    }
                    main.Close();
                    Assert.Equal("Midi Command 1, Sample program change, bank ..., Sent Program Change to Device=INTEGRA-7, Channel=1, Byte2=1, Byte3=0, Bank=87-64", status[0]);
                    Assert.Equal("Midi Command 2, Sample bank change to 87-65, Sent Bank Change to Device=INTEGRA-7, Channel=1, Bank=87-65", status[1]);
                    // Bytes in the status text are hex: Byte3=64 is 100, which matches the
                    // description "controller 7 to 100", and Byte2=3C in the next line is note 60.
                    Assert.Equal("Midi Command 3, Sample volume, controller 7 ..., Sent Continuous Control to Device=INTEGRA-7, Channel=1, Byte2=7, Byte3=64", status[2]);
                    Assert.Equal("Midi Command 4, Sample note, middle C, Sent Note On/Off to Device=INTEGRA-7, Channel=1, Byte2=3C, Byte3=64", status[3]);
                    Assert.Equal("Midi Command 5, Sample SysEx, GM System On, System Exclusive sent to Device=INTEGRA-7", status[4]);
                    Assert.Equal("Error2: Midi device Gone Synth not found..", status[5]);
                    // Lower-case hex is refused before anything is sent. The single "F" fails
                    // while sending.
                    Assert.Equal("Midi Command 7, Lower case, System Exclusive not valid, not sent: f07e7f0901f7", status[6]);
                    Assert.StartsWith("Error sending Midi command. ", status[7]);
                    Assert.Equal("Midi Command 9, GM On again, System Exclusive sent to Device=INTEGRA-7", status[8]);
                    // After the device list is emptied, row 9 fails with an invalid handle.
                    Assert.Equal("Error sending Midi command. SysEx not sent, winmm InvalidHandle", status[9]);
                    // The program change sends B0 00 57 for bank MSB 87, B0 20 40 for LSB 64 and
                    // C0 00 for program 1. The bank change sends only the two bank messages, and
                    // the note sends 90, then 80, for on and off. The final sysex line belongs to
                    // the ninth click, and the tenth click logs nothing.
                    Assert.Equal(new[]
                    {
                        "INTEGRA-7: open",
                        "INTEGRA-7: short B0 00 57", "INTEGRA-7: short B0 20 40", "INTEGRA-7: short C0 00",
                        "INTEGRA-7: short B0 00 57", "INTEGRA-7: short B0 20 41",
                        "INTEGRA-7: short B0 07 64",
                        "INTEGRA-7: short 90 3C 64", "INTEGRA-7: short 80 3C 64",
                        "INTEGRA-7: sysex F0 7E 7F 09 01 F7",
                        "INTEGRA-7: close",
                        "INTEGRA-7: open", "INTEGRA-7: close",
                        "INTEGRA-7: open", "INTEGRA-7: sysex F0 7E 7F 09 01 F7",
                    }, StubLog());
                });
            }
        }

        [Fact]
        public void CopyPasteAndDeleteFromTheRightClickMenu()
        {
            using (TestApp app = new TestApp())
            {
                app.Run(() =>
                {
                    Form1Main main = Start();
                    // Slot 3 is copied and pasted onto row 4 of page 2, which is slot (2 − 1) × 20
                    // + 4 = 24.
                    RightClick(C<Button>(main, "buttonM3"));
                    Field<ToolStripMenuItem>(main, "copyToolStripMenuItem").PerformClick();
                    Page(main).Value = 2;
                    RightClick(C<Button>(main, "buttonM4"));
                    Field<ToolStripMenuItem>(main, "pasteToolStripMenuItem").PerformClick();
                    Assert.Equal("Copy Button 3, Paste Button 24", Message(main));
                    Assert.Equal("Sample volume, controller 7 to 100", Row(main, 4));
                    // The paste adds a command, so the count goes from 5 to 6. The delete below
                    // takes it back to 5.
                    Assert.Equal("6 Midi Commands", C<Label>(main, "labelCount").Text);

                    RightClick(C<Button>(main, "buttonM4"));
                    Field<ToolStripMenuItem>(main, "deleteToolStripMenuItem").PerformClick();
                    Assert.Equal("Delete Button 24: Sample volume, controller 7 to 100", Message(main));
                    Assert.Equal("", Row(main, 4));
                    Assert.Equal("5 Midi Commands", C<Label>(main, "labelCount").Text);

                    Dialogs.AnswerMessage(DialogResult.No);
                    main.Close();
                });
            }
        }

        [Fact]
        public void SaveAndTheClosingPromptKeepChangesForTheNextStart()
        {
            using (TestApp app = new TestApp(firstStart: true))
            {
                app.Run(() =>
                {
                    // On a first start, the first-start message is answered OK.
                    Dialogs.AnswerMessage(DialogResult.OK);
                    Form1Main main = Start();
                    RightClick(C<Button>(main, "buttonM1"));
                    Field<ToolStripMenuItem>(main, "copyToolStripMenuItem").PerformClick();
                    RightClick(C<Button>(main, "buttonM7"));
                    Field<ToolStripMenuItem>(main, "pasteToolStripMenuItem").PerformClick();
                    // Save writes the pasted slot 7 and clears FirstStart, as the checks after
                    // this run show.
                    C<Button>(main, "buttonSave").PerformClick();
                    Assert.StartsWith("Configuration saved to ", Message(main));
                    main.Close();
                });
                Assert.Equal("0", app.Config("FirstStart"));
                // Slot 7 holds the same fields as sample slot 1.
                Assert.Equal("INTEGRA-7|87|64|PC|1|1|0|Sample program change, bank 87-64|", app.Config("command7"));

                // Closing with a change asks; No drops it, Yes saves it.
                app.Run(() =>
                {
                    Form1Main main = Start();
                    RightClick(C<Button>(main, "buttonM2"));
                    Field<ToolStripMenuItem>(main, "deleteToolStripMenuItem").PerformClick();
                    // The delete is unsaved, so closing asks "Save changes?", and No leaves
                    // command2 in the config.
                    Dialogs.AnswerMessage(DialogResult.No);
                    main.Close();
                    Assert.Equal("Save changes?", Dialogs.Messages.Single());
                });
                Assert.NotNull(app.Config("command2"));
                app.Run(() =>
                {
                    Form1Main main = Start();
                    RightClick(C<Button>(main, "buttonM2"));
                    Field<ToolStripMenuItem>(main, "deleteToolStripMenuItem").PerformClick();
                    // Yes saves the delete during close, so the next run shows row 2 empty and the
                    // copy on row 7.
                    Dialogs.AnswerMessage(DialogResult.Yes);
                    main.Close();
                });
                app.Run(() =>
                {
                    Form1Main main = Start();
                    Assert.Equal("", Row(main, 2));
                    Assert.Equal("Sample program change, bank 87-64", Row(main, 7));
                    main.Close();
                });
            }
        }

        [Fact]
        public void AboutShowsTheNameAndVersionOfTheTitle()
        {
            using (TestApp app = new TestApp())
            {
                app.Run(() =>
                {
                    Form1Main main = Start();
                    string about = null;
                    Dialogs.Answer("FormAbout", f =>
                    {
                        // The title is expected to be the two label texts joined by a spaced dash.
                        about = C<Label>(f, "labelName").Text + " - " + C<Label>(f, "labelVersion").Text;
                        C<Button>(f, "buttonOK").PerformClick();
                    });
                    C<Button>(main, "buttonAbout").PerformClick();
                    Assert.Equal(main.Text, about);
                    main.Close();
                });
            }
        }

        /// <summary>
        /// Help finds its file beside the exe from the command line, so this runs the program as a
        /// user does, with a notepad.exe on PATH that notes what it was asked to open, and clicks
        /// the Help button where this machine lays it out.
        /// </summary>
        [Fact]
        public void HelpOpensTheHelpTextInNotepad()
        {
            using (TestApp app = new TestApp())
            {
                // A first run inside the test process finds the Help button's centre in the main
                // window's client coordinates. It returns that point as "x y" text through Return,
                // and Split turns it back into two strings.
                string[] offset = app.Run(() =>
                {
                    Form1Main main = Start();
                    Button help = C<Button>(main, "buttonHelp");
                    Point p = main.PointToClient(help.PointToScreen(new Point(help.Width / 2, help.Height / 2)));
                    Return(p.X + " " + p.Y);
                    main.Close();
                }).Split(' ');
                string bin = Path.Combine(app.Dir, "bin");
                string opened = Path.Combine(app.Dir, "opened.txt");
                Directory.CreateDirectory(bin);
                // A shell script named notepad.exe, in a bin folder placed first on PATH, writes
                // the path it is given to opened.txt.
                File.WriteAllText(Path.Combine(bin, "notepad.exe"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
                // The script needs the execute bit before it can be started as a program.
                Process.Start("chmod", "+x " + Path.Combine(bin, "notepad.exe")).WaitForExit();

                // UseShellExecute is off so that the edited PATH in EnvironmentVariables reaches
                // the child process.
                ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(app.Dir, "MidiControl.exe") + "\"") { UseShellExecute = false };
                start.EnvironmentVariables["PATH"] = bin + ":" + Environment.GetEnvironmentVariable("PATH");
                using (Process program = Process.Start(start))
                {
                    try
                    {
                        // With --sync, xdotool waits for a visible window whose title starts with
                        // the program name and version. If several match, the first id is used.
                        string window = Xdotool("search --sync --onlyvisible --name \"^Midi Control - Version\"").Split('\n')[0];
                        // The window shows before it has loaded: click until the program answers.
                        for (int i = 0; i < 20 && !File.Exists(opened); i++)
                        {
                            // The test clicks at the measured offset every 500 ms, up to 20 times
                            // (about 10 seconds), until the script has written opened.txt.
                            Xdotool("mousemove --window " + window + " " + offset[0] + " " + offset[1] + " click 1");
                            Thread.Sleep(500);
                        }
                        // The help file is expected to be passed as its full path beside the exe.
                        Assert.Equal(Path.Combine(app.Dir, "MidiControlHelp.txt"), File.ReadAllText(opened).Trim());
                    }
                    finally
                    {
                        // Kill runs in finally, so the started program is stopped whether the
                        // assertions pass or fail.
                        program.Kill();
                    }
                }
            }
        }

        /// <summary>
        /// Runs xdotool under "timeout 20", so a stuck call ends after 20 seconds. Any non-zero
        /// exit code fails the test.
        /// </summary>
        static string Xdotool(string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo("timeout", "20 xdotool " + args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit, so a full output pipe
                // cannot stall the child process.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, "xdotool " + args + " failed");
                return output.Trim();
            }
        }
    }
}
