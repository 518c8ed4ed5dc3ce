/*
 * Builds a report with a nested child and a leaf sibling, then renders it with the extension
 * straight to standard output.
 */
#:project ../src/MyTextRenderingExtension.csproj
using System;
using System.Collections;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

var report = new Report();
var group = new ProcessingElement();
group.ChildElements.Add(new ProcessingElement());
report.ChildElements.Add(group);
report.ChildElements.Add(new ProcessingElement());
using (IRenderingExtension renderer = new MyTextRenderingExtension.MyTextRenderingExtension())
{
    renderer.Initialize(new Hashtable());
    // The stream callback ignores its arguments, and no header or footer callback is given.
    renderer.Render(report, new Hashtable(), new Hashtable(), (_, _, _, _) => Console.OpenStandardOutput(), null);
}
