// Stand-in for the commercial report engine that lets this project's code run.
// Written from this project's callers: only the enum values and namespaces they use.

namespace Stimulsoft.Report
{
    public enum StiReportUnitType
    {
        Centimeters
    }

    public enum StiReportLanguageType
    {
        CSharp
    }

    public enum StiGuiStandardStyle
    {
        Office2007,
        Office2007Silver
    }

    /// <summary>
    /// Formats offered by the export buttons. The stand-in writes each one as text, RTF, PDF or an
    /// HTML table (see ReportExporter).
    /// </summary>
    public enum StiExportFormat
    {
        Pdf,
        Excel,
        Rtf,
        RtfWinWord,
        RtfTabbedText,
        Html,
        Text
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion
    {
        EngineV1,
        EngineV2
    }
}

namespace Stimulsoft.Report.Dialogs
{
    // The callers import this namespace but use none of its types; this keeps the using valid.
    internal static class NamespaceMarker
    {
    }
}

namespace Stimulsoft.Base.Localization
{
    public static class StiLocalization
    {
        /// <summary>
        /// The stand-in viewer has no toolbar or dialogs of the engine's own, so it has no strings
        /// to translate: the file the caller writes is left as it is.
        /// </summary>
        public static void Load(string file)
        {
        }
    }
}
