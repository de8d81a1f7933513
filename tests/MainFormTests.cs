/*
 * Tests for the main window that build a real form and reach its private controls and handlers
 * through the Private helper, so they run the same code that clicks would. The constructor deletes
 * every template and the settings file from the shared storage folder before showing the form, so
 * each test sees a first start. Files are listed through the form's own insert method, one per
 * call, and the assertions then check the list box, the checkboxes and the DotLiquid environment
 * the form builds for encoding. Because the storage folder is shared, tests in this assembly run
 * one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FFFilterGUI.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own form, which
        /// Dispose releases afterwards.
        /// </summary>
        private readonly FFFMainForm form;
        private readonly ListBox files;

        public MainFormTests()
        {
            // Each test starts as a first run: no settings file and no templates.
            foreach (String file in Directory.GetFiles(Settings.getStoragePath(), "*.fffilter"))
                File.Delete(file);
            // File.Delete does not throw when the file is absent, so a clean folder is fine.
            File.Delete(Path.Combine(Settings.getStoragePath(), "settings.xml"));

            form = new FFFMainForm();
            form.Show();
            files = Private.Get<ListBox>(form, "filesListBox");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private void List(params String[] names)
        {
            // One file at a time: several files raise the summary box.
            foreach (String name in names)
                Private.Call(form, "insertFiles", new object[] { new String[] { name } });
        }

        [Fact]
        public void StartGeneratesAndSelectsDefaultTemplate()
        {
            // The constructor removed every template, so this file must have been written when the
            // form started.
            Assert.True(File.Exists(Path.Combine(Settings.getStoragePath(), "Default.fffilter")));
            Assert.Equal("Default", Private.Get<ComboBox>(form, "templateComboBox").SelectedItem);

            // Without a Default template, the one there is gets selected.
            File.Move(Path.Combine(Settings.getStoragePath(), "Default.fffilter"), Path.Combine(Settings.getStoragePath(), "Other.fffilter"));
            // A second form reads the folder again; with only Other.fffilter present, that
            // template is the one selected.
            using (FFFMainForm other = new FFFMainForm())
            {
                other.Show();
                Assert.Equal("Other", Private.Get<ComboBox>(other, "templateComboBox").SelectedItem);
            }
        }

        [Fact]
        public void ListedDuplicateLocksAllowDuplicatesUntilRemoved()
        {
            CheckBox allow = Private.Get<CheckBox>(form, "allowDuplicatesCheckBox");
            // Duplicates must be allowed before listing, or the second "a.avi" would not be added.
            allow.Checked = true;
            List("a.avi", "b.avi", "a.avi");
            Assert.Equal(3, files.Items.Count);
            // While the list holds a duplicate, the checkbox cannot be cleared.
            Assert.False(allow.Enabled);

            // Index 2 is the second "a.avi", so removing it leaves no duplicate and the checkbox
            // is enabled again.
            files.SetSelected(2, true);
            Private.Call(form, "removeButton_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "a.avi", "b.avi" }, files.Items.Cast<String>());
            Assert.True(allow.Enabled);
        }

        [Fact]
        public void MoveUpAndDownMoveTheSelectedDuplicate()
        {
            Private.Get<CheckBox>(form, "allowDuplicatesCheckBox").Checked = true;
            List("a", "b", "a");
            files.SetSelected(2, true);
            // The selected item moves, not the first matching name: [a, b, a] with index 2
            // selected gives [a, a, b].
            Private.Call(form, "moveUpButton_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "a", "a", "b" }, files.Items.Cast<String>());

            // Clearing Items directly leaves the duplicates checkbox checked, so the second
            // listing may repeat "x".
            files.Items.Clear();
            List("x", "y", "x", "z");
            files.SetSelected(2, true);
            // [x, y, x, z] with index 2 moved down gives [x, y, z, x].
            Private.Call(form, "moveDownButton_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "x", "y", "z", "x" }, files.Items.Cast<String>());
        }

        [Fact]
        public void EncodeRendersTheListingIntoTheFilterScript()
        {
            List(@"C:\clips\a.avi", @"C:\clips\b.avi");

            DotLiquid.Hash environment = form.PrepareEnvironmentForTemplate();
            // Registering TextFilter makes its filters available to the templates rendered below.
            DotLiquid.Template.RegisterFilter(typeof(TextFilter));
            Template selected = (Template)Private.Call(form, "TemplateByName", "Default");
            // Carriage returns are stripped because the template text uses CRLF line ends.
            String script = DotLiquid.Template.Parse(selected.FilterTemplate.Replace("\r", "")).Render(environment);

            // Inputs are numbered from 1 in list order, and each gets its own [vN] [aN] pads; two
            // files give concat=n=2.
            Assert.Contains("movie=" + TextFilter.FilterEscape(@"C:\clips\a.avi") + ":s=dv+da [v1] [a1] ;", script);
            Assert.Contains("movie=" + TextFilter.FilterEscape(@"C:\clips\b.avi") + ":s=dv+da [v2] [a2] ;", script);
            Assert.Contains("[v1] [a1] [v2] [a2] concat=n=2:v=1:a=1 [v] [a]", script);

            // The output name is added only after the filter script is rendered, and the command
            // line puts it in quotes.
            environment.Add("output", "my clips.mp4");
            Assert.EndsWith(" \"my clips.mp4\"", DotLiquid.Template.Parse(selected.CommandLine).Render(environment));
        }

        [Fact]
        public void IntertitleIsListedOnceAndEncodedAsTheToolsOutput()
        {
            String folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            String output = Path.Combine(folder, "tmp_intertitle.avi");
            // An empty tmp_intertitle.avi in the intertitle folder is the file the environment
            // should give in place of the stub.
            File.WriteAllText(output, "");
            try
            {
                Settings settings = Private.Get<Settings>(form, "settings");
                settings.IntertitlePath = folder;
                List("a.avi");
                Private.Call(form, "insertIntertitleButton_Click", null, EventArgs.Empty);
                // Clicking twice still lists the stub once, and it goes above "a.avi".
                Private.Call(form, "insertIntertitleButton_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { settings.IntertitleStub, "a.avi" }, files.Items.Cast<String>());

                // In the inputs, the stub is replaced by the intertitle file's full path, while
                // ordinary entries stay as listed.
                Assert.Equal(new[] { output, "a.avi" }, (List<String>)form.PrepareEnvironmentForTemplate()["inputs"]);

                // The stub names no file, so a double-click on it opens nothing.
                files.SetSelected(0, true);
                // This call only has to return without throwing.
                Private.Call(form, "filesListBox_DoubleClick", null, EventArgs.Empty);
            }
            finally
            {
                // The folder is deleted recursively even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void BinariesPathIsKeptWhenTheWindowCloses()
        {
            Private.Get<TextBox>(form, "ffBinariesPathTextBox").Text = @"C:\ffmpeg\bin";
            form.Close();
            // Settings.Load reads from disk, so this passes only if closing the window saved the
            // text box value.
            Assert.Equal(@"C:\ffmpeg\bin", Settings.Load().FFmpegBinariesPath);
        }
    }
}
