// Stand-in for the commercial report engine that lets this project's code run.
// Written from this project's callers. It makes no layout of its own: a report is its title, the
// variables the code sets and the rows of the data the code registers. Render takes a copy of
// these (RenderedReport), which the viewer shows, Print draws and ExportDocument writes.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Stimulsoft.Report.Components;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report
{
    public class StiReport : Component
    {
        private readonly object sync = new object();
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();
        private readonly List<KeyValuePair<string, DataSet>> data = new List<KeyValuePair<string, DataSet>>();
        private readonly StiPagesCollection pages = new StiPagesCollection();
        private RenderedReport rendered;

        public StiReport()
        {
            pages.Add(new StiPage("Page1"));
        }

        /// <summary>
        /// Raised after Render, and whenever the data, the variables or the compiled state change,
        /// so that a viewer showing the report can show it again.
        /// </summary>
        internal event EventHandler Changed;

        #region Designer properties (kept as set; the stand-in has no templates)

        public StiEngineVersion EngineVersion { get; set; }

        public string[] ReferencedAssemblies { get; set; }

        public string ReportAlias { get; set; }

        public string ReportGuid { get; set; }

        public string ReportName { get; set; }

        public string ReportSource { get; set; }

        public StiReportUnitType ReportUnit { get; set; }

        public StiReportLanguageType ScriptLanguage { get; set; }

        #endregion

        public object Tag { get; set; }

        /// <summary>
        /// Report variables: the captions and computed values the code passes to the report.
        /// </summary>
        public object this[string variable]
        {
            get
            {
                lock (sync)
                {
                    object value;
                    return variables.TryGetValue(variable, out value) ? value : null;
                }
            }
            set
            {
                lock (sync)
                {
                    variables[variable] = value;
                    rendered = null;
                }
                OnChanged();
            }
        }

        public StiPagesCollection Pages
        {
            get { return pages; }
        }

        /// <summary>
        /// The stand-in compiles nothing, so the report is its own compiled report.
        /// </summary>
        public StiReport CompiledReport
        {
            get { return this; }
        }

        /// <summary>
        /// Registers a data source under a name; registering the same name again replaces it.
        /// The report shows the first table of the data registered last.
        /// </summary>
        public void RegData(string name, DataSet dataSet)
        {
            lock (sync)
            {
                data.RemoveAll(d => d.Key == name);
                data.Add(new KeyValuePair<string, DataSet>(name, dataSet));
                rendered = null;
            }
            OnChanged();
        }

        public void Compile()
        {
            lock (sync)
            {
                rendered = null;
            }
            OnChanged();
        }

        /// <summary>
        /// Takes a copy of the title, the variables and the rows. Touches no control, so it may run
        /// on any thread.
        /// </summary>
        public void Render()
        {
            lock (sync)
            {
                DataSet dataSet = data.Count > 0 ? data[data.Count - 1].Value : null;
                rendered = new RenderedReport(this, variables, dataSet);
            }
            OnChanged();
        }

        /// <summary>
        /// The last rendering, made now if the report changed since.
        /// </summary>
        internal RenderedReport GetRendered()
        {
            RenderedReport result = rendered;

            if (result == null)
            {
                Render();
                result = rendered;
            }

            return result;
        }

        /// <summary>
        /// True asks for the printer in the print dialog and sends the pages to it (where no printer
        /// is installed, the pages are shown as images); false sends them to the default printer.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            bool landscape = pages[0].Orientation == StiPageOrientation.Landscape;

            using (ReportPrintDocument document = new ReportPrintDocument(GetRendered(), landscape))
            {
                if (!showPrintDialog)
                {
                    document.Print();
                    return;
                }

                if (!document.PrinterSettings.IsValid)
                {
                    using (PagePreviewForm pagesPreview = new PagePreviewForm(document.DocumentName, document.DrawPages()))
                    {
                        pagesPreview.ShowDialog();
                    }
                    return;
                }

                using (PrintDialog dialog = new PrintDialog())
                {
                    dialog.Document = document;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        document.Print();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the rendered report to the stream in the format asked for. The stream is flushed
        /// and left open: closing it is the caller's.
        /// </summary>
        public void ExportDocument(StiExportFormat format, Stream stream, StiExportSettings settings)
        {
            StiExcelExportSettings excel = settings as StiExcelExportSettings;
            bool dataOnly = excel != null && excel.ExportDataOnly;
            bool landscape = pages[0].Orientation == StiPageOrientation.Landscape;

            ReportExporter.Export(GetRendered(), format, stream, dataOnly, landscape);
        }

        /// <summary>
        /// Looks for the component in every page; one that no page has is made on the first page.
        /// </summary>
        public StiComponent GetComponentByName(string name)
        {
            foreach (StiPage page in pages)
            {
                StiComponent component = FindComponent(page, name);
                if (component != null)
                {
                    return component;
                }
            }

            return pages[0].Components[name];
        }

        internal StiComponent FindComponent(StiContainer container, string name)
        {
            foreach (StiComponent component in container.Components)
            {
                if (component.Name == name)
                {
                    return component;
                }

                StiContainer inner = component as StiContainer;
                if (inner != null)
                {
                    StiComponent found = FindComponent(inner, name);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }

            return null;
        }

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
