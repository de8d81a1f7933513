/*
 * Tests template persistence, the template editor's undo button and the escaping used in filter
 * scripts. A template saved to a temp file must load back with the same text, CRLF line ends
 * included, and take its name from the file name. The editor dialog is built through its
 * non-public constructor, and its undo button is enabled only while the filter text differs from
 * the template's.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FFFilterGUI.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void SavedTemplateLoadsBackWithItsLineEnds()
        {
            String file = Path.GetTempFileName();
            try
            {
                Template saved = new Template();
                Assert.Contains("\r\n", saved.FilterTemplate);
                saved.SaveAs(file);

                Template loaded = Template.Load(file);
                Assert.Equal(saved.FilterTemplate, loaded.FilterTemplate);
                Assert.Equal(saved.CommandLine, loaded.CommandLine);
                Assert.Equal(Path.GetFileNameWithoutExtension(file), loaded.Name);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EditingTheFilterScriptEnablesUndo()
        {
            Template template = new Template();
            template.FileName = "Default.fffilter";
            // FFFTemplateForm has no public constructor, so reflection creates it with the
            // template as its only argument.
            using (Form dialog = (Form)Activator.CreateInstance(typeof(FFFTemplateForm), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { template }, null))
            {
                dialog.Show();
                Button undo = Private.Get<Button>(dialog, "btnUndoChanges");
                TextBox filter = Private.Get<TextBox>(dialog, "txtFilterTemplate");
                Assert.False(undo.Enabled);

                filter.Text = "null";
                Assert.True(undo.Enabled);

                // Undo restores the template's stored filter text and disables the button again.
                Private.Call(dialog, "btnUndoChanges_Click", undo, EventArgs.Empty);
                Assert.Equal(template.FilterTemplate, filter.Text);
                Assert.False(undo.Enabled);
            }
        }

        [Fact]
        public void FilterEscapeEscapesWindowsPaths()
        {
            // Each colon, backslash, apostrophe and double quote gains a doubled backslash, and a
            // backslash also becomes a doubled pair, so "C:" becomes "C\\:" and "\" becomes
            // "\\\\".
            Assert.Equal(@"C\\:\\\\clips\\\\it\\'s \\""new\\"".avi", TextFilter.FilterEscape(@"C:\clips\it's ""new"".avi"));
            // Non-ASCII letters pass through unchanged.
            Assert.Equal("caf\u00e9.avi", TextFilter.FilterEscape("caf\u00e9.avi"));
        }
    }
}
