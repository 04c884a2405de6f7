/*
 * Builds a local RDLC report of survey results when a request carries a SurveyId query value.
 * Page_Load checks for that value and skips postbacks, showReportViewer sets the viewer's mode,
 * report path and data source, and LoadData parses the id and queries through a LightSwitch server
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Server;
using LightSwitchApplication;

namespace LightSwitchApplication.Reports
{
    public class ReportViewer : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;
        protected System.Web.UI.ScriptManager ScriptManager1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString["SurveyId"] != null) { 
            
                // Create Reportviewer
                if (!Page.IsPostBack)
                {
                    showReportViewer();
                }
            }
        }

        private void showReportViewer()
        {
            ReportViewer1.ProcessingMode = ProcessingMode.Local;           
            ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/Report1.rdlc");
            // The name DataSet1 is the key the local report uses to find this data.
            ReportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", LoadData()));
        }

        IEnumerable<SurveyResult> LoadData()
        {
            using (var serverContext = ServerApplicationContext.CreateContext())
            {
                // Non-numeric text such as SurveyId=abc makes Convert.ToInt32 throw a
                // FormatException.
                int SurveyId = Convert.ToInt32(Request.QueryString["SurveyId"]);

                IEnumerable<SurveyResult>results =
                    serverContext.DataWorkspace.WCF_RIA_ServiceData.GetSurveyResultByID(SurveyId).Execute();
                
                return results;
            }
        }
        
    }
}
