using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace ui.Tests
{
    public class StartTests
    {
        // The page that App.xaml's StartupUri names must be compiled into ui.exe, or nothing opens.
        [Fact]
        public void StartupUri_page_is_compiled_into_the_program()
        {
            // The test runs from tests/bin/<Configuration>/net10.0/.
            DirectoryInfo testBin = new DirectoryInfo(AppContext.BaseDirectory);
            string configuration = testBin.Parent.Name;
            string src = Path.Combine(testBin.Parent.Parent.Parent.Parent.FullName, "src");

            string startupUri = XDocument.Load(Path.Combine(src, "App.xaml")).Root.Attribute("StartupUri").Value;
            // WPF stores pages lower-cased, compiled to .baml.
            string expected = Path.ChangeExtension(startupUri, ".baml").ToLowerInvariant();

            Assembly program = Assembly.LoadFrom(Path.Combine(src, "bin", configuration, "net48", "ui.exe"));
            using (Stream stream = program.GetManifestResourceStream("ui.g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                Assert.Contains(expected, reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
            }
        }
    }
}
