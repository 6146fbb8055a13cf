/*
 * Exercises Form1 without a serial link: the start-up layout and folders, the physical address
 * table kept in fizaddr.txt, row picking by double click, wrapping search, the newest-first action
 * log and the service timing fields. Private handlers and fields are reached through Priv, and
 * most tests start from Priv.LoadedForm1. The constructor and Dispose both delete fizaddr.txt so
 * each test reads only what it writes, and Dispose also removes the Reports tree.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Newproj.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The address table file sits next to the executable, where Form1 loads and saves it.
        /// </summary>
        readonly string fizaddr = Path.Combine(Application.StartupPath, "fizaddr.txt");

        public Form1Tests()
        {
            File.Delete(fizaddr);
        }

        public void Dispose()
        {
            File.Delete(fizaddr);
            Priv.RemoveReports();
        }

        /// <summary>
        /// Fills the valve number and physical address boxes and presses the add button, the same
        /// route a user takes; rows appear in call order.
        /// </summary>
        static void AddRow(Form1 form, string valve, string address)
        {
            Priv.Get<TextBox>(form, "vadr_txt").Text = valve;
            Priv.Get<TextBox>(form, "vadr_fiz_txt").Text = address;
            Priv.Click(form, "add_addr_btn_Click");
        }

        [Fact]
        public void StartShowsPanelWithAddressGroupAtExtrasHiddenSizeAndLogFile()
        {
            using (Form1 shown = new Form1())
            {
                shown.Show();
                Assert.True(Priv.Get<Panel>(shown, "panel1").Visible);
                // Separators are changed to '/' so the prefix check against a Path.Combine result
                // holds on a platform that uses '/'.
                string log = Priv.Get<string>(shown, "actions_log_path").Replace('\\', '/');
                Assert.StartsWith(Path.Combine(Application.StartupPath, "Reports", "Log"), log);
                Assert.True(Directory.Exists(Path.Combine(Application.StartupPath, "Reports", "Archive")));
                Assert.Equal("COM5", Priv.Text(shown, "com_port"));
            }
            using (Form1 form = new Form1())
            {
                GroupBox group = Priv.Get<GroupBox>(form, "get_fizaddr_gr");
                int height = group.Height, search_top = Priv.Get<TextBox>(form, "search_txt").Top;
                // Calling Form1_Load directly hides the extras: the address group grows by 110
                // pixels and search_txt moves down by the same amount.
                Priv.Click(form, "Form1_Load");
                Assert.Equal(height + 110, group.Height);
                Assert.Equal(search_top + 110, Priv.Get<TextBox>(form, "search_txt").Top);
                // Showing the extras gives back the designer's layout.
                Priv.Click(form, "secret_btn_Click");
                Assert.Equal(height, group.Height);
            }
        }

        [Fact]
        public void AddressTableIsSavedAndReadBackWithCyrillic()
        {
            using (Form1 form = Priv.LoadedForm1())
            {
                AddRow(form, "5", "ул. Ёлкина, д. 7 №2");
                AddRow(form, "1029", "Щит ГРП");
                Priv.Click(form, "save_addr_btn_Click");
            }
            // Rows are written in table order as number, tab, address and CRLF in code page 1251,
            // so Ё and № survive the round trip.
            Assert.Equal("5\tул. Ёлкина, д. 7 №2\r\n1029\tЩит ГРП\r\n", File.ReadAllText(fizaddr, Encoding.GetEncoding(1251)));

            using (Form1 form = Priv.LoadedForm1())
            {
                DataGridView tab = Priv.Get<DataGridView>(form, "get_fizaddr_tab");
                Assert.Equal(2, tab.Rows.Count);
                Assert.Equal("ул. Ёлкина, д. 7 №2", tab.Rows[0].Cells[1].Value);
                Assert.Equal("1029", tab.Rows[1].Cells[0].Value);
                // Loaded addresses also feed the autocomplete list of the search box.
                Assert.Contains("Щит ГРП", Priv.Get<TextBox>(form, "search_txt").AutoCompleteCustomSource.Cast());
                // Reading the file must not mark the table as changed.
                Assert.False(Priv.Get<bool>(form, "s_bAddrTabChange"));
            }
        }

        [Fact]
        public void DeletedRowIsSavedOnClose()
        {
            File.WriteAllText(fizaddr, "1\tКотельная\r\n34\tСклад\r\n", Encoding.GetEncoding(1251));
            using (Form1 form = Priv.LoadedForm1())
            {
                DataGridView tab = Priv.Get<DataGridView>(form, "get_fizaddr_tab");
                // The current cell decides which row the delete button removes.
                tab.CurrentCell = tab.Rows[1].Cells[0];
                Priv.Click(form, "del_addr_btn_Click");
                Assert.DoesNotContain("Склад", Priv.Get<TextBox>(form, "search_txt").AutoCompleteCustomSource.Cast());
                // Closing writes the table, so the deletion is on disk when the next form loads.
                Priv.Click(form, "Form1_Close");
            }
            using (Form1 form = Priv.LoadedForm1())
            {
                DataGridView tab = Priv.Get<DataGridView>(form, "get_fizaddr_tab");
                Assert.Equal(1, tab.Rows.Count);
                Assert.Equal("Котельная", tab.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void DoubleClickPicksValveAndItsFrameAddress()
        {
            using (Form1 form = Priv.LoadedForm1())
            {
                AddRow(form, "1029", "Щит ГРП");
                AddRow(form, "7", "Склад");
                // Double-clicking any cell of row 0 copies both columns into the text boxes and
                // splits 1029 = 0x0405 into low byte 5 and high byte 4.
                Priv.Call(form, "fizaddr_tab_CellDClick", form, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("1029", Priv.Text(form, "vadr_txt"));
                Assert.Equal("Щит ГРП", Priv.Text(form, "vadr_fiz_txt"));
                Assert.Equal((byte)5, Priv.Get<byte>(form, "g_ucVadrL"));
                Assert.Equal((byte)4, Priv.Get<byte>(form, "g_ucVadrH"));

                // Row -1 is the header, and a click there leaves the boxes unchanged.
                Priv.Call(form, "fizaddr_tab_CellDClick", form, new DataGridViewCellEventArgs(0, -1));
                Assert.Equal("1029", Priv.Text(form, "vadr_txt"));

                // Not an address of eleven switches: the frame address stays.
                Priv.Get<TextBox>(form, "vadr_txt").Text = "2048";
                Priv.Get<TextBox>(form, "vadr_txt").Text = "abc";
                Assert.Equal((byte)4, Priv.Get<byte>(form, "g_ucVadrH"));
            }
        }

        [Fact]
        public void SearchStartsAfterSelectionAndWraps()
        {
            using (Form1 form = Priv.LoadedForm1())
            {
                AddRow(form, "1", "Склад");
                AddRow(form, "2", "Котельная");
                AddRow(form, "3", "Склад");
                DataGridView tab = Priv.Get<DataGridView>(form, "get_fizaddr_tab");
                Priv.Get<TextBox>(form, "search_txt").Text = "Склад";
                // The search starts from the row after the current one, so from row 0 the first
                // hit is row 2, and the next search wraps round to row 0.
                tab.CurrentCell = tab.Rows[0].Cells[0];
                Priv.Click(form, "search_addr_btn_Click");
                Assert.Equal(2, tab.SelectedCells[0].RowIndex);
                Priv.Click(form, "search_addr_btn_Click");
                Assert.Equal(0, tab.SelectedCells[0].RowIndex);
            }
        }

        [Fact]
        public void LogIsNewestFirstAndClearingStartsNewFile()
        {
            using (Form1 form = Priv.LoadedForm1())
            {
                Priv.Get<TextBox>(form, "req_t_txt").Text = "7";
                Priv.Click(form, "req_t_btn_Click");
                Priv.Get<TextBox>(form, "req_f_txt").Text = "50";
                Priv.Click(form, "req_f_btn_Click");
                string first = Priv.Get<string>(form, "actions_log_path");
                string[] lines = File.ReadAllText(first, Encoding.GetEncoding(1251)).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.EndsWith("Частота опроса: 50 Гц.", lines[0]);
                Assert.EndsWith("Время ожидания ответа: 7 с.", lines[1]);

                // A short pause before clearing, after which the old and new log paths must
                // differ.
                Thread.Sleep(5);
                Priv.Click(form, "btn_logclear_Click");
                string second = Priv.Get<string>(form, "actions_log_path");
                Assert.NotEqual(first, second);
                // The old file keeps its entries plus the line that starts the clearing, and the
                // new file ends with the completion line.
                string old = File.ReadAllText(first, Encoding.GetEncoding(1251));
                Assert.Contains("Очистка журнала событий.", old);
                Assert.Contains("Частота опроса: 50 Гц.", old);
                Assert.EndsWith("Очистка журнала событий завершена.\r\n", File.ReadAllText(second, Encoding.GetEncoding(1251)));
            }
        }

        [Fact]
        public void ServiceSettingsTakeGoodValues()
        {
            using (Form1 form = Priv.LoadedForm1())
            {
                Priv.Get<TextBox>(form, "req_t_txt").Text = "9";
                Priv.Click(form, "req_t_btn_Click");
                Assert.Equal(9, Priv.Get<int>(form, "timer_ans_cnt_max"));
                Priv.Get<TextBox>(form, "req_f_txt").Text = "4";
                Priv.Click(form, "req_f_btn_Click");
                // The frequency field is in Hz: 4 Hz gives 1000 / 4 = 250 ms, stored both as
                // timer_tick_cnt_max and as the interval of RCV_tmr.
                Assert.Equal(250, Priv.Get<int>(form, "timer_tick_cnt_max"));
                Assert.Equal(250, Priv.Get<System.Windows.Forms.Timer>(form, "RCV_tmr").Interval);
            }
        }
    }

    /// <summary>
    /// AutoCompleteStringCollection enumerates only as a non-generic IEnumerable; this yields its
    /// items as strings so xUnit's Contains and DoesNotContain can take them.
    /// </summary>
    static class AutoCompleteExtensions
    {
        public static System.Collections.Generic.IEnumerable<string> Cast(this AutoCompleteStringCollection list)
        {
            foreach (string item in list)
            {
                yield return item;
            }
        }
    }
}
