/*
 * Starts the main window on a controllers file that holds two DirectInput lines and one XInput
 * line. It then reads settings.xml from the TestEnv ApplicationData folder to see what the program
 * wrote.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace VelsaLin.Tests
{
    public class StartTests
    {
        private const string twoPads = "directinput|Pad A|buttons=12 X=32767 Y=32767\ndirectinput|Stick B|buttons=4\nxinput|Gamepad|LX=0\n";

        [Fact]
        public void FirstStartWritesSettingsAndListsControllers()
        {
            using (TestEnv env = new TestEnv(twoPads))
            using (AppRun app = new AppRun())
            {
                string settings = File.ReadAllText(Path.Combine(env.AppData, "settings.xml"));
                Assert.Equal("Mapping", XMLmanager.GetElementByName(settings, "Mode"));
                Assert.Equal("DirectInput", XMLmanager.GetElementByName(settings, "Interface"));
                // Under the default interface only the DirectInput lines are listed, numbered from
                // zero; the XInput line is left out.
                Assert.Equal(new[] { "0. Pad A", "1. Stick B" }, app.Form.jst_comboBox.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("0.Pad A   1.Stick B", app.Form.model_label.Text);
            }
        }

        [Fact]
        public void LanguageAndInterfaceAreKeptAcrossARestart()
        {
            using (TestEnv env = new TestEnv(twoPads))
            {
                using (AppRun app = new AppRun())
                {
                    app.Click("russianToolStripMenuItem");
                    app.Form.interface_comboBox.SelectedIndex = 1;
                    // In Windows Forms, setting SelectedIndex in code does not raise
                    // SelectionChangeCommitted, so the handler is called directly.
                    app.Form.on_interface_comboBox_SelectionChangeCommitted();
                    Assert.Equal("0. XInput Controller 1", app.Form.jst_comboBox.Text);
                }
                // The file is read after the window has closed, so it holds the choices made in
                // that run.
                string settings = File.ReadAllText(Path.Combine(env.AppData, "settings.xml"));
                Assert.Equal("1", XMLmanager.GetElementByName(settings, "Language"));
                Assert.Equal("XInput", XMLmanager.GetElementByName(settings, "Interface"));

                using (AppRun app = new AppRun())
                {
                    Assert.Equal(1, translations.curLangIndex);
                    // groupBox1 shows translation entry 0, looked up while language index 1 is
                    // current.
                    Assert.Equal(translations.getTextByIndex(0), app.Form.groupBox1.Text);
                    Assert.Equal(1, app.Form.interface_comboBox.SelectedIndex);
                    Assert.Equal("0. XInput Controller 1", app.Form.jst_comboBox.Text);
                }
            }
        }
    }
}
