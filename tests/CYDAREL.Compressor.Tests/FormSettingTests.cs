/*
 * Drives FormSetting through its named controls, using the real Setting.xml and Log.txt in the
 * base directory that Utils and LogHelper write. The constructor and Dispose both delete those
 * files, so each test starts with nothing saved and leaves nothing behind. Test parallelization is
 * disabled for the assembly because every test shares these two files. Saving and logging are
 * checked by reading the files back or by opening a second dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using CYDAREL.Compressor.Business;
using CYDAREL.Compressor.Entity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CYDAREL.Compressor.Tests
{
    public class FormSettingTests : IDisposable
    {
        /// <summary>
        /// These match the paths Utils and LogHelper build, so a test can seed, read or block the
        /// same files.
        /// </summary>
        private static readonly string SettingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.xml");
        private static readonly string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");

        public FormSettingTests()
        {
            // Clears leftovers from a test that was interrupted; File.Delete does nothing when the
            // file is missing.
            Dispose();
        }

        public void Dispose()
        {
            File.Delete(SettingPath);
            File.Delete(LogPath);
        }

        /// <summary>
        /// tabtype is set before Show because the tests expect the page chosen from it to be
        /// selected once the form is shown.
        /// </summary>
        private static FormSetting Open(int tabtype = 1)
        {
            FormSetting form = new FormSetting { tabtype = tabtype };
            form.Show();
            return form;
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Find also searches nested containers such as tab pages; [0] throws when no control
            // has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Main_OpensThePageGivenAndSaveEndsTheProgram()
        {
            // Main blocks inside Application.Run, so the checks run from an Idle handler once the
            // loop starts; the handler unsubscribes first so it runs only once.
            int selected = -1;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                Application.Idle -= idle;
                Form form = Application.OpenForms[0];
                selected = Get<TabControl>(form, "tabControl1").SelectedIndex;
                // Saving closes the form, which ends Application.Run and lets Invoke return.
                Get<Button>(form, "bt_Save").PerformClick();
            };
            Application.Idle += idle;

            // Runs the real Main with argument "2".
            typeof(FormSetting).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "2" } });

            // Argument 2 gives tab index 1, matching the tabtype 2 case of the theory below.
            Assert.Equal(1, selected);
            Assert.True(File.Exists(SettingPath));
        }

        /// <summary>
        /// Cases: tabtype 1 selects tab 2, 2 selects tab 1, and both 3 and the unlisted value 4
        /// select tab 0.
        /// </summary>
        [Theory]
        [InlineData(1, 2)]
        [InlineData(2, 1)]
        [InlineData(3, 0)]
        [InlineData(4, 0)]
        public void Load_SelectsThePageAndFillsTheEncodingLists(int tabtype, int index)
        {
            // Each encoding list holds a keep-the-file's-own-encoding entry first, then every
            // installed encoding's display name in GetEncodings order.
            string[] expected = new[] { "保持原文件编码" }.Concat(Encoding.GetEncodings().Select(ei => ei.DisplayName)).ToArray();
            using (FormSetting form = Open(tabtype))
            {
                Assert.Equal(index, Get<TabControl>(form, "tabControl1").SelectedIndex);
                foreach (string name in new[] { "cbb_CssEncodeName", "cbb_JsEncodeName", "cbb_HtmlEncodeName" })
                {
                    Assert.Equal(expected, Get<ComboBox>(form, name).Items.Cast<string>());
                }
            }
        }

        /// <summary>
        /// Each pair is an option checkbox and the input it controls.
        /// </summary>
        [Theory]
        [InlineData("chb_CssColumnWidth", "num_CssColumnWidth")]
        [InlineData("chb_CssVesion", "txt_CssVesion")]
        [InlineData("chb_CssIsAutoSave", "txt_CssAutoSaveEndStr")]
        [InlineData("chb_JsLineBreakPosition", "num_JsLineBreakPosition")]
        [InlineData("chb_JsVesion", "txt_JsVesion")]
        [InlineData("chb_JsAutoSave", "txt_JsAutoSaveEndStr")]
        public void CheckingAnOption_EnablesItsInputAndUncheckingDisablesIt(string box, string input)
        {
            using (FormSetting form = Open())
            {
                CheckBox check = Get<CheckBox>(form, box);
                // Checking and then unchecking tests both directions on the same form.
                check.Checked = true;
                Assert.True(Get<Control>(form, input).Enabled);
                check.Checked = false;
                Assert.False(Get<Control>(form, input).Enabled);
            }
        }

        [Fact]
        public void NothingSaved_ShowsTheDefaults()
        {
            using (FormSetting form = Open())
            {
                // With no Setting.xml, both compression lists start at index 1, StockYuiCompressor
                // and YuiStockCompression in enum order.
                Assert.Equal(1, Get<ComboBox>(form, "cbb_CssCompressionType").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(form, "cbb_JsCompressionType").SelectedIndex);
                // Encoding and culture default to the machine's values, so the tests compare
                // against the runtime rather than fixed text.
                Assert.Equal(Encoding.Default.EncodingName, Get<TextBox>(form, "txt_Encoding").Text);
                Assert.Equal(CultureInfo.CurrentCulture.DisplayName, Get<TextBox>(form, "txt_CultureInfo").Text);
                Assert.False(Get<CheckBox>(form, "chb_CssColumnWidth").Checked);
            }
        }

        [Fact]
        public void Save_StoresEveryPageAndANewDialogShowsItAgain()
        {
            string[] checks = { "chb_CssColumnWidth", "chb_CssRemoveComments", "chb_CssVesion", "chb_CssIsAutoSave",
                "chb_JsLineBreakPosition", "chb_JsIsObfuscateJavascript", "chb_JsPreserveAllSemicolons", "chb_JsDisableOptimizations",
                "chb_JsIsEvalIgnored", "chb_JsIsVerboseLogging", "chb_JsVesion", "chb_JsAutoSave",
                "chb_Html_RemoveEmptySpace", "chb_Html_Css", "chb_Html_CssComment" };
            string[] inputs = { "txt_CssVesion", "txt_CssAutoSaveEndStr", "txt_JsVesion", "txt_JsAutoSaveEndStr" };
            string[] encodings = { "cbb_CssEncodeName", "cbb_JsEncodeName", "cbb_HtmlEncodeName" };
            string[] encodingTexts = new string[encodings.Length];

            FormSetting form = Open();
            foreach (string name in checks)
            {
                // Every option checkbox on all three pages is switched on, the opposite of its
                // unsaved default.
                Get<CheckBox>(form, name).Checked = true;
            }
            foreach (string name in inputs.Concat(new[] { "txt_Encoding", "txt_CultureInfo" }))
            {
                // Each text box gets its own name as its text, so a value that comes back in the
                // wrong field fails its own assertion.
                Get<TextBox>(form, name).Text = name;
            }
            for (int i = 0; i < encodings.Length; i++)
            {
                ComboBox combo = Get<ComboBox>(form, encodings[i]);
                // Index i + 1 skips the keep-encoding entry and gives each list a different
                // encoding; the text is kept because the names depend on the machine.
                combo.SelectedIndex = i + 1;
                encodingTexts[i] = combo.Text;
            }
            Get<NumericUpDown>(form, "num_CssColumnWidth").Value = 120;
            Get<NumericUpDown>(form, "num_JsLineBreakPosition").Value = 200;
            // 3 and 0 both differ from the default index 1, so the reload proves they were stored.
            Get<ComboBox>(form, "cbb_CssCompressionType").SelectedIndex = 3;
            Get<ComboBox>(form, "cbb_JsCompressionType").SelectedIndex = 0;
            Get<Button>(form, "bt_Save").PerformClick();
            // A successful save reports OK through DialogResult.
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // A fresh dialog has only Setting.xml to go on, so every match below proves a round
            // trip through the file.
            using (FormSetting again = Open())
            {
                foreach (string name in checks)
                {
                    Assert.True(Get<CheckBox>(again, name).Checked, name);
                }
                foreach (string name in inputs)
                {
                    Assert.Equal(name, Get<TextBox>(again, name).Text);
                    // Inputs must also come back enabled, since their checkboxes were saved
                    // checked.
                    Assert.True(Get<TextBox>(again, name).Enabled, name);
                }
                Assert.Equal("txt_Encoding", Get<TextBox>(again, "txt_Encoding").Text);
                Assert.Equal("txt_CultureInfo", Get<TextBox>(again, "txt_CultureInfo").Text);
                for (int i = 0; i < encodings.Length; i++)
                {
                    Assert.Equal(encodingTexts[i], Get<ComboBox>(again, encodings[i]).Text);
                }
                Assert.Equal(120, Get<NumericUpDown>(again, "num_CssColumnWidth").Value);
                Assert.True(Get<NumericUpDown>(again, "num_CssColumnWidth").Enabled);
                Assert.Equal(200, Get<NumericUpDown>(again, "num_JsLineBreakPosition").Value);
                Assert.True(Get<NumericUpDown>(again, "num_JsLineBreakPosition").Enabled);
                Assert.Equal(3, Get<ComboBox>(again, "cbb_CssCompressionType").SelectedIndex);
                Assert.Equal(0, Get<ComboBox>(again, "cbb_JsCompressionType").SelectedIndex);
            }
        }

        [Fact]
        public void OutOfRangeSavedWidth_IsLoggedAndTheDialogStillOpens()
        {
            // A width of -1 is saved; the form's init fails on it, logs the error and still shows
            // the dialog.
            Utils.SaveSetting(new SettingInfo { CssColumnWidth = -1 });
            using (FormSetting form = Open())
            {
                Assert.True(form.Visible);
                Assert.Contains("Wind.Compressor.FormSetting.initSetting error", File.ReadAllText(LogPath));
            }
        }

        [Fact]
        public void SaveThatFails_IsLoggedAndTheDialogStaysOpen()
        {
            // A directory at the settings path makes File.Create throw, forcing the save's error
            // path.
            Directory.CreateDirectory(SettingPath);
            try
            {
                using (FormSetting form = Open())
                {
                    Get<Button>(form, "bt_Save").PerformClick();
                    // A failed save neither returns OK nor closes the dialog, and the error is
                    // logged.
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                    Assert.False(form.IsDisposed);
                    Assert.Contains("Wind.Compressor.FormSetting.bt_Save_Click error", File.ReadAllText(LogPath));
                }
            }
            finally
            {
                // Dispose only deletes files, so the blocking directory is removed here.
                Directory.Delete(SettingPath);
            }
        }
    }
}
