using System.Linq;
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
                    Dialogs.AnswerMessage(DialogResult.OK);
                    Form1Main main = Start();
                    Assert.Contains("It appears this is a new install.", Dialogs.Messages.Single());
                    Assert.Equal("Sample program change, bank 87-64", Row(main, 1));
                    Assert.Equal("SX: F07E7F0901F7", C<Label>(main, "labelC5").Text);
                    Assert.Equal("5 Midi Commands", C<Label>(main, "labelCount").Text);
                    Assert.Equal(new[] { "In: INTEGRA-7", "In: Stub Synth", "Out: INTEGRA-7", "Out: Stub Synth" },
                        C<ComboBox>(main, "comboBoxMidiDevices").Items.Cast<string>());
                    Assert.StartsWith("Loaded config: ", Message(main));
                    Assert.EndsWith("MidiControl.exe.config", Message(main));
                    main.Close();
                });
            }
        }
    }
}
