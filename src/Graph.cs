using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZedGraph;

namespace Newproj
{
    /// <summary>
    /// Chart of one archive parameter for a day. The day's "data" file holds one sample a line:
    /// HH:mm:ss;air;gas;water, values with a decimal point.
    /// </summary>
    public class Graph : System.Windows.Forms.Form
    {
        private ZedGraphControl zedGraph;
        private string file_path_s = "";
        private int graph_need_i = 1;
        /// <summary>
        /// Parameter names in the row order of Archive.findParamsF.
        /// </summary>
        private string[] param_names_s = { "Р воздуха", "P газа", "Т воды" };

        public Graph()
        {
            this.zedGraph = new ZedGraphControl();
            this.zedGraph.Dock = DockStyle.Fill;
            this.Controls.Add(this.zedGraph);
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Graph_Load);
        }

        public void setFilePathF(string arg_strPath)
        {
            file_path_s = arg_strPath;
        }

        /// <summary>
        /// "1" air pressure, "2" gas pressure, "3" water temperature: the column of the data file.
        /// </summary>
        public void setGraphNeedF(string arg_strNeed)
        {
            graph_need_i = int.Parse(arg_strNeed);
            this.Text = param_names_s[graph_need_i - 1];
        }

        /// <summary>
        /// Draws the chosen column against the time of day. A line that does not read is skipped,
        /// and a missing file gives an empty chart.
        /// </summary>
        private void Graph_Load(object sender, System.EventArgs e)
        {
            GraphPane pane = this.zedGraph.GraphPane;
            PointPairList points = new PointPairList();
            DateTime time_dt;
            double val_d;

            if (System.IO.File.Exists(file_path_s))
            {
                foreach (string line_s in System.IO.File.ReadAllLines(file_path_s))
                {
                    string[] fields_s = line_s.Split(';');
                    if ((fields_s.Length > graph_need_i)
                        && DateTime.TryParseExact(fields_s[0], "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time_dt)
                        && double.TryParse(fields_s[graph_need_i], NumberStyles.Float, CultureInfo.InvariantCulture, out val_d))
                    {
                        points.Add(new XDate(time_dt), val_d);
                    }
                }
            }

            pane.Title.Text = param_names_s[graph_need_i - 1];
            pane.XAxis.Title.Text = "Время";
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.Format = "HH:mm:ss";
            pane.YAxis.Title.Text = param_names_s[graph_need_i - 1];
            pane.AddCurve(param_names_s[graph_need_i - 1], points, Color.Blue, SymbolType.Circle);
            this.zedGraph.AxisChange();
        }
    }
}
