/*
 * Drives the program's dialogs end to end from the main window. Each test first registers an
 * answer for a dialog by form name, a lambda that sets controls and clicks buttons. It then clicks
 * the main-window button that opens that dialog and checks the main window and the saved config
 * afterwards. Values captured inside a lambda are asserted only after the opening click returns,
 * because the lambda runs during that click. Tests that restart the program call app.Run again on
 * the same TestApp, and the second run sees what the first one saved.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MidiControl.Tests.TestApp;

namespace MidiControl.Tests
{
    public class DialogTests
    {
        [Fact]
        public void BookmarksAreAddedRenamedMovedAndRemoved()
        {
            using (TestApp app = new TestApp())
            {
                // Slots run twenty to a page, so command 45 is row 5 of page 3: (3 − 1) × 20 + 5 =
                // 45. The stored fields are
                // device|msb|lsb|type|channel|parm1|parm2|description|sysex.
                app.SetConfig("command45", "Stub Synth|0|0|PC|3|10|0|Strings on page three|");
                app.Run(() =>
                {
                    Form1Main main = Start();
                    // Bookmark slot 3 gets the label Strings and page 3, and slot 2 gets the label
                    // Two and page 4. OK keeps both edits.
                    Dialogs.Answer("Form5Bookmark", f =>
                    {
                        C<TextBox>(f, "textBoxButtonLabel3").Text = "Strings";
                        C<NumericUpDown>(f, "numericUpDown3").Value = 3;
                        C<TextBox>(f, "textBoxButtonLabel2").Text = "Two";
                        C<NumericUpDown>(f, "numericUpDown2").Value = 4;
                        C<Button>(f, "buttonOK").PerformClick();
                    });
                    // The answer above runs inside this click, so the checks below already see the
                    // edited bookmarks.
                    C<Button>(main, "buttonBookmarks").PerformClick();
                    Button strings = C<Button>(main, "buttonBookmark3");
                    Assert.True(strings.Visible);
                    Assert.Equal("Strings", strings.Text);
                    // A bookmark tab jumps to its page and shows its label as the page caption, so
                    // row 5 now shows the command seeded in slot 45.
                    strings.PerformClick();
                    Assert.Equal(3, Page(main).Value);
                    Assert.Equal("Strings", C<Label>(main, "labelPage").Text);
                    Assert.Equal("Strings on page three", Row(main, 5));
                    Assert.Equal("Two", C<Button>(main, "buttonBookmark2").Text);
                    C<Button>(main, "buttonBookmark2").PerformClick();
                    Assert.Equal(4, Page(main).Value);

                    // Bookmark 1 is deleted and then the dialog is cancelled, so the Samples check
                    // below expects bookmark 1 to be unchanged.
                    Dialogs.Answer("Form5Bookmark", f =>
                    {
                        C<Button>(f, "buttonDelete1").PerformClick();
                        C<Button>(f, "buttonCancel").PerformClick();
                    });
                    C<Button>(main, "buttonBookmarks").PerformClick();
                    Assert.Equal("Samples", C<Button>(main, "buttonBookmark1").Text);

                    // Returning to page 3 first makes the checks after the delete look at the page
                    // that bookmark 3 pointed to.
                    strings.PerformClick();
                    Dialogs.Answer("Form5Bookmark", f =>
                    {
                        C<Button>(f, "buttonDelete3").PerformClick();
                        // With this box checked, deleting the bookmark also removes the commands
                        // on its page. Slot 45 goes and the five samples on page 1 stay, so the
                        // count falls from 6 to 5.
                        C<CheckBox>(f, "checkBoxDeleteMidiCmds").Checked = true;
                        C<Button>(f, "buttonOK").PerformClick();
                    });
                    C<Button>(main, "buttonBookmarks").PerformClick();
                    Assert.False(C<Button>(main, "buttonBookmark3").Visible);
                    Assert.Equal(3, Page(main).Value);
                    Assert.Equal("", Row(main, 5));
                    Assert.Equal("5 Midi Commands", C<Label>(main, "labelCount").Text);
                    Page(main).Value = 1;
                    Assert.Equal("Sample program change, bank 87-64", Row(main, 1));

                    // Saving before close lets the second run start from the edited bookmarks,
                    // without command 45.
                    C<Button>(main, "buttonSave").PerformClick();
                    main.Close();
                });
                // A fresh start on the same folder must read bookmark 2 back and keep bookmark 3
                // hidden.
                app.Run(() =>
                {
                    Form1Main main = Start();
                    Assert.Equal("Two", C<Button>(main, "buttonBookmark2").Text);
                    Assert.False(C<Button>(main, "buttonBookmark3").Visible);
                    main.Close();
                });
                // Bookmarks are stored as label|page. The deleted command leaves no config entry
                // at all.
                Assert.Equal("Two|4", app.Config("bookmark2"));
                Assert.Null(app.Config("command45"));
            }
        }

        [Fact]
        public void UtilitiesRemovesEverythingOnlyWhenConfirmed()
        {
            using (TestApp app = new TestApp())
            {
                app.Run(() =>
                {
                    Form1Main main = Start();
                    Dialogs.Answer("Form3MidiUtils", f =>
                    {
                        // Remove All is followed by Close. The confirmation below is answered No,
                        // so nothing is removed and the count stays at the 5 samples.
                        C<Button>(f, "buttonRemoveAll").PerformClick();
                        C<Button>(f, "buttonClose").PerformClick();
                    });
                    // The answer to the confirmation box is set before the click that leads to it.
                    Dialogs.AnswerMessage(DialogResult.No);
                    C<Button>(main, "buttonUtilities").PerformClick();
                    Assert.Equal("5 Midi Commands", C<Label>(main, "labelCount").Text);

                    // This time only Remove All is clicked. With the confirmation answered Yes,
                    // the checks expect no commands, an empty row 1 and a hidden bookmark 1, so
                    // bookmarks are cleared as well.
                    Dialogs.Answer("Form3MidiUtils", f => C<Button>(f, "buttonRemoveAll").PerformClick());
                    Dialogs.AnswerMessage(DialogResult.Yes);
                    C<Button>(main, "buttonUtilities").PerformClick();
                    Assert.Equal("0 Midi Commands", C<Label>(main, "labelCount").Text);
                    Assert.Equal("", Row(main, 1));
                    Assert.False(C<Button>(main, "buttonBookmark1").Visible);
                    // The removal is unsaved, so closing asks whether to save, and No leaves the
                    // stored config as it was.
                    Dialogs.AnswerMessage(DialogResult.No);
                    main.Close();
                });
            }
        }

        [Fact]
        public void UtilitiesRenamesADeviceForAllOrForOneBookmarksPages()
        {
            using (TestApp app = new TestApp())
            {
                // Slot 21 is row 1 of page 2 and slot 41 is row 1 of page 3. Bookmarks 3 and 4
                // point at pages 3 and 0.
                app.SetConfig("command21", "INTEGRA-7|0|0|PC|1|2|0|Page two tone|");
                app.SetConfig("command41", "INTEGRA-7|0|0|PC|1|3|0|Page three tone|");
                app.SetConfig("bookmark3", "Three|3");
                app.SetConfig("bookmark4", "Zero|0");
                app.Run(() =>
                {
                    Form1Main main = Start();
                    string refusal = null;
                    // Only a From device is picked, so the update is refused. The error label is
                    // read before Close.
                    Dialogs.Answer("Form3MidiUtils", f =>
                    {
                        C<ComboBox>(f, "comboBoxFrom").SelectedItem = "Out: INTEGRA-7";
                        C<Button>(f, "buttonUpdateDevice").PerformClick();
                        refusal = C<Label>(f, "labelError").Text;
                        C<Button>(f, "buttonClose").PerformClick();
                    });
                    C<Button>(main, "buttonUtilities").PerformClick();
                    Assert.Equal("Select a From device and a To device.", refusal);

                    Dialogs.Answer("Form3MidiUtils", f =>
                    {
                        // The rename is limited to bookmark Page two, which reaches only page 2
                        // because bookmark 3 starts at page 3. Only slot 21 changes, giving 1
                        // update, and the label checks on pages 1 to 3 confirm this.
                        C<ComboBox>(f, "comboBoxBookmark").SelectedItem = "Page two";
                        C<ComboBox>(f, "comboBoxFrom").SelectedItem = "Out: INTEGRA-7";
                        C<ComboBox>(f, "comboBoxTo").SelectedItem = "Stub Synth";
                        C<Button>(f, "buttonUpdateDevice").PerformClick();
                    });
                    C<Button>(main, "buttonUtilities").PerformClick();
                    Assert.Equal("1 Device updates, from Out: INTEGRA-7 to Stub Synth", Message(main));
                    Assert.Equal("INTEGRA-7", C<Label>(main, "labelV1").Text);
                    Page(main).Value = 2;
                    Assert.Equal("Stub Synth", C<Label>(main, "labelV1").Text);
                    Page(main).Value = 3;
                    Assert.Equal("INTEGRA-7", C<Label>(main, "labelV1").Text);

                    Dialogs.Answer("Form3MidiUtils", f =>
                    {
                        // With no bookmark chosen the rename covers every page. Slot 21 already
                        // names Stub Synth, so the 5 samples plus slot 41 give 6 updates.
                        C<ComboBox>(f, "comboBoxFrom").SelectedItem = "Out: INTEGRA-7";
                        C<ComboBox>(f, "comboBoxTo").SelectedItem = "Stub Synth";
                        C<Button>(f, "buttonUpdateDevice").PerformClick();
                    });
                    C<Button>(main, "buttonUtilities").PerformClick();
                    Assert.Equal("6 Device updates, from Out: INTEGRA-7 to Stub Synth", Message(main));
                    Assert.Equal("Stub Synth", C<Label>(main, "labelV1").Text);

                    // A bookmark left at page 0 stands for page 1, and is the last: all pages.
                    Dialogs.Answer("Form3MidiUtils", f =>
                    {
                        // Renaming back from Stub Synth now reaches all 7 commands: the 5 samples,
                        // slot 21 and slot 41.
                        C<ComboBox>(f, "comboBoxBookmark").SelectedItem = "Zero";
                        C<ComboBox>(f, "comboBoxFrom").SelectedItem = "Out: Stub Synth";
                        C<ComboBox>(f, "comboBoxTo").SelectedItem = "INTEGRA-7";
                        C<Button>(f, "buttonUpdateDevice").PerformClick();
                    });
                    C<Button>(main, "buttonUtilities").PerformClick();
                    Assert.Equal("7 Device updates, from Out: Stub Synth to INTEGRA-7", Message(main));
                    // The renames are unsaved, so No answers the save prompt at close.
                    Dialogs.AnswerMessage(DialogResult.No);
                    main.Close();
                });
            }
        }

        [Fact]
        public void IntegraPanelPreviewsAToneAndAddsItAsACommand()
        {
            using (TestApp app = new TestApp())
            {
                // With this file in the program's folder, the main window shows the panel button,
                // as the first check expects.
                File.WriteAllText(Path.Combine(app.Dir, "INTEGRA-7_Installed.txt"), "");
                app.Run(() =>
                {
                    Form1Main main = Start();
                    Assert.True(C<Button>(main, "buttonIntegra7").Visible);
                    string device = null, preview = null, refusal = null, added = null;
                    Dialogs.Answer("Form6Integra7", f =>
                    {
                        device = C<ComboBox>(f, "comboBoxDevice").Text;
                        C<NumericUpDown>(f, "numericUpDownChannel").Value = 3;
                        C<NumericUpDown>(f, "numericUpDownMSB").Value = 89;
                        C<NumericUpDown>(f, "numericUpDownLSB").Value = 64;
                        C<NumericUpDown>(f, "numericUpDownProgram").Value = 12;
                        // The preview sends channel 3, bank 89/64 and program 12 as B2 00 59, B2
                        // 20 40 and C2 0B. Status nibble 2 stands for channel 3, 0x59 is 89 and
                        // 0x40 is 64, and the program goes out one below the number shown.
                        C<Button>(f, "buttonPreview").PerformClick();
                        preview = C<Label>(f, "labelMessage").Text;
                        // Add with a blank description is refused, and the message label keeps the
                        // refusal for the check below.
                        C<Button>(f, "buttonAdd").PerformClick();
                        refusal = C<Label>(f, "labelMessage").Text;
                        C<TextBox>(f, "textBoxDescription").Text = "SN Strings";
                        // With a description, this Add lands on row 6 of page 1, beside the five
                        // samples, as the check after the click shows.
                        C<Button>(f, "buttonAdd").PerformClick();
                        // Choosing bookmark Page two sends the next Add to that page. It becomes
                        // command 21, row 1 of page 2.
                        C<ComboBox>(f, "comboBoxBookmark").SelectedItem = "Page two";
                        C<Button>(f, "buttonAdd").PerformClick();
                        added = C<Label>(f, "labelMessage").Text;
                        // Expansion range 1 is set to 5–9. The checks expect it to be stored as
                        // integra7Expansion1 = 5|9 and shown again at the next start.
                        C<NumericUpDown>(f, "numericUpDownExpansionFrom1").Value = 5;
                        C<NumericUpDown>(f, "numericUpDownExpansionTo1").Value = 9;
                        C<Button>(f, "buttonClose").PerformClick();
                    });
                    C<Button>(main, "buttonIntegra7").PerformClick();
                    Assert.Equal("INTEGRA-7", device);
                    Assert.StartsWith("Midi Command 1, , Sent Program Change to Device=INTEGRA-7, Channel=3, Byte2=C", preview);
                    // The device is opened before the three short messages. The preview sends bank
                    // select MSB, then bank select LSB, then the program change.
                    Assert.Equal(new[] { "INTEGRA-7: open", "INTEGRA-7: short B2 00 59", "INTEGRA-7: short B2 20 40", "INTEGRA-7: short C2 0B" }, StubLog());
                    Assert.Equal("Description can not be blank.", refusal);
                    Assert.Equal("Added Midi Command 21: SN Strings", added);
                    Assert.Equal("SN Strings", Row(main, 6));
                    Page(main).Value = 2;
                    Assert.Equal("SN Strings", Row(main, 1));
                    C<Button>(main, "buttonSave").PerformClick();
                    main.Close();
                });
                // Channel and program are stored as entered, 3 and 12, and the bank as 89 and 64.
                Assert.Equal("INTEGRA-7|89|64|PC|3|12|0|SN Strings|", app.Config("command21"));
                Assert.Equal("5|9", app.Config("integra7Expansion1"));
                app.Run(() =>
                {
                    Form1Main main = Start();
                    decimal from = 0, to = 0;
                    Dialogs.Answer("Form6Integra7", f =>
                    {
                        from = C<NumericUpDown>(f, "numericUpDownExpansionFrom1").Value;
                        to = C<NumericUpDown>(f, "numericUpDownExpansionTo1").Value;
                        C<Button>(f, "buttonClose").PerformClick();
                    });
                    C<Button>(main, "buttonIntegra7").PerformClick();
                    Assert.Equal(5, from);
                    Assert.Equal(9, to);
                    Assert.Equal("SN Strings", Row(main, 6));
                    main.Close();
                });
            }
        }

        [Fact]
        public void UtilitiesCheckBoxOpensTheIntegraPanelAtTheNextStart()
        {
            using (TestApp app = new TestApp())
            {
                File.WriteAllText(Path.Combine(app.Dir, "INTEGRA-7_Installed.txt"), "");
                app.Run(() =>
                {
                    Form1Main main = Start();
                    Dialogs.Answer("Form3MidiUtils", f =>
                    {
                        // The check box value is written by the buttonSave click below and read
                        // back as launchIntegra7 = 1.
                        C<CheckBox>(f, "checkBoxLaunchIntegra7").Checked = true;
                        C<Button>(f, "buttonClose").PerformClick();
                    });
                    C<Button>(main, "buttonUtilities").PerformClick();
                    C<Button>(main, "buttonSave").PerformClick();
                    main.Close();
                });
                Assert.Equal("1", app.Config("launchIntegra7"));
                app.Run(() =>
                {
                    // The answer is set before Start because the panel is expected to open during
                    // start-up. Closing the panel lets Start return.
                    Dialogs.Answer("Form6Integra7", f => C<Button>(f, "buttonClose").PerformClick());
                    Start().Close();
                });
            }
        }
    }
}
