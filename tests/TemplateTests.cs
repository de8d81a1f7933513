using System;
using System.IO;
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
        public void FilterEscapeEscapesWindowsPaths()
        {
            Assert.Equal(@"C\\:\\\\clips\\\\it\\'s \\""new\\"".avi", TextFilter.FilterEscape(@"C:\clips\it's ""new"".avi"));
        }
    }
}
