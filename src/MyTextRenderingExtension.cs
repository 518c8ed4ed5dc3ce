using System;
using System.IO;

using Telerik.Reporting.Processing;
using Telerik.Reporting;
using Telerik.Reporting.Interfaces.Attributes;

namespace MyTextRenderingExtension
{
    [ExtensionName("MYTEST")]
    [ExtensionLocalizedDescription("My Test Rendering Extension")]
    public class MyTextRenderingExtension : IRenderingExtension
    {
        #region IRenderingExtension members

        /// <summary>
        /// Renders the processed report as plain text, one line per processing element naming its
        /// runtime type, indented by nesting depth; the context and device info go unused and the
        /// result is always true.
        /// </summary>
        bool IRenderingExtension.Render(Report report,
          System.Collections.Hashtable renderingContext,
          System.Collections.Hashtable deviceInfo,
          CreateStream createStreamCallback,
          EvaluateHeaderFooterExpressions evalHeaderFooterCallback)
        {
            // The writer is only flushed, never disposed, so the stream from the callback is not
            // closed here.
            var writer = new StreamWriter(createStreamCallback("Test", "txt", null, "text/plain"));
            Write(writer, report, 0);
            writer.Flush();
            return true;
        }

        /// <summary>
        /// Walks depth-first, writing each element before its children, each child one level
        /// deeper; a report's direct child prints as ".TypeName".
        /// </summary>
        static void Write(StreamWriter writer, ProcessingElement element, int level)
        {
            WriteIndent(writer, level);
            writer.WriteLine(element.GetType().Name);
            for (int i = 0; i < element.ChildElements.Count; i++)
            {
                Write(writer, element.ChildElements[i], level + 1);
            }
        }

        /// <summary>
        /// One dot per level, so level 2 gives "..".
        /// </summary>
        static void WriteIndent(StreamWriter writer, int level)
        {
            writer.Write(new string('.', level));
        }

        #endregion

        #region IExtension members

        void Telerik.Reporting.IExtension.Initialize(System.Collections.Hashtable deviceInfo)
        {
        }

        void IDisposable.Dispose()
        {
        }

        #endregion
    }
}
