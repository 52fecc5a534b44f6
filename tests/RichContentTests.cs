using System.Collections;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Tests
{
    public class RichContentTests
    {
        [Fact]
        public void TheWindowsCompiledLayoutIsInTheProgramsResources()
        {
            // WPF can't open the window here: check that the layout its InitializeComponent loads is built in.
            Assembly program = Assembly.LoadFile(Programs.Exe("RichContent"));
            using (ResourceReader resources = new ResourceReader(program.GetManifestResourceStream("RichContent.g.resources")))
            {
                IDictionaryEnumerator entry = resources.GetEnumerator();
                bool found = false;
                while (entry.MoveNext()) found |= (string)entry.Key == "window1.baml";
                Assert.True(found, "no window1.baml in RichContent.g.resources");
            }
        }
    }
}
