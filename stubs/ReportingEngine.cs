// Stand-in for the reporting engine, which no registry serves: only what the extension uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Telerik.Reporting
{
    public interface IExtension : IDisposable
    {
        void Initialize(Hashtable deviceInfo);
    }

    public interface IRenderingExtension : IExtension
    {
        bool Render(Processing.Report report, Hashtable renderingContext, Hashtable deviceInfo,
            CreateStream createStreamCallback, EvaluateHeaderFooterExpressions evalHeaderFooterCallback);
    }

    public delegate Stream CreateStream(string name, string extension, Encoding encoding, string mimeType);

    public delegate void EvaluateHeaderFooterExpressions();
}

namespace Telerik.Reporting.Processing
{
    public class ProcessingElement
    {
        public List<ProcessingElement> ChildElements { get; } = new List<ProcessingElement>();
    }

    public class Report : ProcessingElement
    {
    }
}

namespace Telerik.Reporting.Interfaces.Attributes
{
    public class ExtensionNameAttribute : Attribute
    {
        /// <summary>
        /// This stub drops the name, while the library's attribute keeps it.
        /// </summary>
        public ExtensionNameAttribute(string name)
        {
        }
    }

    public class ExtensionLocalizedDescriptionAttribute : Attribute
    {
        public ExtensionLocalizedDescriptionAttribute(string description)
        {
        }
    }
}
