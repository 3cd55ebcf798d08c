// Stand-in for the OZ report viewer wrapper (OzReporter: OZUtil, OzReportParam,
// JALDETROOzReportViewer), which is neither in the repo nor served. The viewer cannot reach an
// OZ report server here: it opens a window naming the report and the parameters it would send.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace OzReporter
{
    public static class OZUtil
    {
        /// <summary>
        /// The user-data-store parameters appended to a report data class name, as
        /// "?KEY=value&amp;KEY=value" (values URL-encoded).
        /// </summary>
        public static string MakeUDSParam(NameValueCollection paramMap)
        {
            return "?" + string.Join("&", paramMap.AllKeys.Select(key => key + "=" + System.Uri.EscapeDataString(paramMap[key] ?? string.Empty)));
        }
    }

    public class OzReportParam
    {
        public IDictionary<string, string> FormParamList { get; set; }

        public string ReportName { get; set; }

        public string OdiName { get; set; }

        public string Category { get; set; }
    }

    public class JALDETROOzReportViewer : Window
    {
        public void Show(OzReportParam param)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(param.Category + "/" + param.ReportName + " (" + param.OdiName + ")");
            if (param.FormParamList != null)
            {
                foreach (KeyValuePair<string, string> item in param.FormParamList)
                    text.AppendLine(item.Key + " = " + item.Value);
            }

            Title = param.ReportName;
            SizeToContent = SizeToContent.WidthAndHeight;
            Content = new TextBox { Text = text.ToString(), IsReadOnly = true, Margin = new Thickness(8) };
            Show();
        }
    }
}
