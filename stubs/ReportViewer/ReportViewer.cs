// Stand-in for Microsoft's ReportViewer WebForms control (no registry serves it): it renders a local report
// plainly, one HTML table per data source, with the fields that the report's data set of that name declares as
// columns and one row per item.
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Linq;

namespace Microsoft.Reporting.WebForms
{
    public enum ProcessingMode { Local, Remote }

    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public sealed class LocalReport
    {
        public LocalReport()
        {
            this.DataSources = new List<ReportDataSource>();
        }

        public string ReportPath { get; set; }

        public IList<ReportDataSource> DataSources { get; private set; }
    }

    public class ReportViewer : WebControl
    {
        public ReportViewer()
        {
            this.LocalReport = new LocalReport();
        }

        /// <summary>
        /// This stub ignores ProcessingMode and always renders from LocalReport, while the real
        /// control fetches the report from a report server in Remote mode.
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }

        public LocalReport LocalReport { get; private set; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (this.LocalReport.DataSources.Count == 0)
            {
                return;
            }
            XElement report = XElement.Load(this.LocalReport.ReportPath);
            XNamespace rdl = report.Name.Namespace;
            foreach (ReportDataSource source in this.LocalReport.DataSources)
            {
                var fields = report.Descendants(rdl + "DataSet")
                    .Single(dataSet => (string)dataSet.Attribute("Name") == source.Name)
                    .Descendants(rdl + "Field").ToList();
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (XElement field in fields)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Th);
                    writer.WriteEncodedText((string)field.Attribute("Name"));
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
                foreach (object item in (System.Collections.IEnumerable)source.Value)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    foreach (XElement field in fields)
                    {
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.WriteEncodedText(DataBinder.Eval(item, (string)field.Element(rdl + "DataField"), "{0}"));
                        writer.RenderEndTag();
                    }
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }
    }
}
