/*
 * Renders a report whose first child holds one nested element and whose second is a leaf, then
 * checks the returned flag, the stream name and type asked for, and the UTF-8 text written.
 */
using System.Collections;
using System.IO;
using System.Text;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Xunit;

namespace MyTextRenderingExtension.Tests
{
    public class MyTextRenderingExtensionTests
    {
        [Fact]
        public void RenderWritesOneLinePerElementDepthFirst()
        {
            var report = new Report();
            var group = new ProcessingElement();
            group.ChildElements.Add(new ProcessingElement());
            report.ChildElements.Add(group);
            report.ChildElements.Add(new ProcessingElement());
            var stream = new MemoryStream();
            string asked = null;
            IRenderingExtension renderer = new MyTextRenderingExtension();
            // Render runs here without a prior Initialize call.
            bool rendered = renderer.Render(report, new Hashtable(), new Hashtable(), (name, extension, _, mimeType) =>
            {
                asked = name + "." + extension + " " + mimeType;
                return stream;
            }, null);
            Assert.True(rendered);
            Assert.Equal("Test.txt text/plain", asked);
            // Each line is the type name after one dot per depth: Report at depth zero, the group
            // and its child at one and two, then the leaf at one.
            Assert.Equal("Report\n.ProcessingElement\n..ProcessingElement\n.ProcessingElement\n", Encoding.UTF8.GetString(stream.ToArray()));
        }
    }
}
