/*
 * Builds one archive day on disk and drives the Archive form through its private grid click
 * handler, checking the drill-down from years to months, days and parameter rows and back up
 * again. It then opens a chart for one parameter and reads the ZedGraph curve. The constructor
 * runs before each test, so the folders and files exist before any form loads, and Dispose clears
 * the Reports tree afterwards. A last test gives Graph a file path that does not exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace Newproj.Tests
{
    public class ArchiveTests : IDisposable
    {
        readonly string year = Path.Combine(Application.StartupPath, "Reports", "Archive", "2031");
        readonly string day;

        public ArchiveTests()
        {
            day = Path.Combine(year, "03", "14");
            Directory.CreateDirectory(day);
            File.WriteAllText(Path.Combine(day, "a.cit"), "");
            // Three lines, the middle one malformed: the chart test expects exactly two points, so
            // "bad line" must be skipped, and the second value on each good line is what the "P
            // газа" chart shows.
            File.WriteAllText(Path.Combine(day, "data"), "08:00:00;1.5;2.25;40\nbad line\n12:30:00;1.75;2.5;41.5\n");
        }

        public void Dispose()
        {
            Priv.RemoveReports();
        }

        /// <summary>
        /// Finds the row by the text of its first cell rather than by index, so the test does not
        /// depend on row order; column 2 steps down a level and column 1 steps back up.
        /// </summary>
        static void CellClick(Archive archive, int column, string row_text)
        {
            DataGridView grid = Priv.Get<DataGridView>(archive, "dataGridView1");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == row_text).Index;
            Priv.Call(archive, "dataGridView1_CellClick", archive, new DataGridViewCellEventArgs(column, row));
        }

        static string[] Rows(Archive archive)
        {
            return Priv.Get<DataGridView>(archive, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        [Fact]
        public void ClicksGoDownToParametersAndBackOneLevelEach()
        {
            using (Archive archive = new Archive())
            {
                Priv.Click(archive, "Archive_Load");
                Assert.Contains("2031", Rows(archive));
                CellClick(archive, 2, "2031");
                Assert.Equal(new[] { "Март" }, Rows(archive));
                CellClick(archive, 2, "Март");
                Assert.Equal(new[] { "14" }, Rows(archive));
                CellClick(archive, 2, "14");
                Assert.Equal(new[] { "Р воздуха", "P газа", "Т воды" }, Rows(archive));
                // Column 1 goes back one level at each step: from parameters to the day list, then
                // to months, then to years.
                CellClick(archive, 1, "Т воды");
                Assert.Equal(new[] { "14" }, Rows(archive));
                CellClick(archive, 1, "14");
                Assert.Equal(new[] { "Март" }, Rows(archive));
                CellClick(archive, 1, "Март");
                Assert.Contains("2031", Rows(archive));

                // With the archive removed, reloading shows a single "Нет данных" row instead of
                // an empty grid.
                Priv.RemoveReports();
                Priv.Click(archive, "Archive_Load");
                Assert.Equal(new[] { "Нет данных" }, Rows(archive));
            }
        }

        [Fact]
        public void ChartShowsChosenColumnAndItsRowOpensAgainWhenClosed()
        {
            using (Archive archive = new Archive())
            {
                Priv.Click(archive, "Archive_Load");
                CellClick(archive, 2, "2031");
                CellClick(archive, 2, "Март");
                CellClick(archive, 2, "14");
                CellClick(archive, 2, "P газа");
                DataGridView grid = Priv.Get<DataGridView>(archive, "dataGridView1");
                // Column 3 of the chosen parameter row reads "1" while its chart is open, and it
                // returns to "0" when the Graph form closes.
                Assert.Equal("1", grid.Rows[1].Cells[3].Value);

                Graph graph = Application.OpenForms.OfType<Graph>().Single();
                GraphPane pane = Priv.Get<ZedGraphControl>(graph, "zedGraph").GraphPane;
                Assert.Equal("P газа", pane.Title.Text);
                CurveItem curve = pane.CurveList.Single();
                Assert.Equal(new[] { 2.25, 2.5 }, Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i].Y));
                // X values are dates counted in days, so the fractional part for 12:30:00 is 12.5
                // / 24 ≈ 0.5208, checked to six places.
                Assert.Equal(12.5 / 24, curve.Points[1].X % 1, 6);

                graph.Close();
                Assert.Equal("0", grid.Rows[1].Cells[3].Value);
            }
        }

        [Fact]
        public void MissingDataFileGivesEmptyChart()
        {
            using (Graph graph = new Graph())
            {
                // A missing file still yields one curve with no points rather than an exception
                // from Graph_Load.
                graph.setFilePathF(Path.Combine(day, "none"));
                graph.setGraphNeedF("1");
                Priv.Click(graph, "Graph_Load");
                Assert.Equal(0, Priv.Get<ZedGraphControl>(graph, "zedGraph").GraphPane.CurveList.Single().Points.Count);
            }
        }
    }
}
