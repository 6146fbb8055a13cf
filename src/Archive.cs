/*
 * Shows a drill-down browser over a folder tree under the application's startup folder:
 * Reports\Archive holds year folders, each year holds month folders, each month holds day folders,
 * and a day folder's .cit files stand for three fixed measured parameters. The four arhive_*_b
 * flags record which level the grid shows, and every find*F method sets exactly one of them,
 * rebuilds the rows and calls checkWidthF to resize the form. Clicks in grid column 1 step back a
 * level or close the form, and clicks in column 2 step down a level or open a Graph window. The
 * hidden fourth column marks rows whose chart is open, and graphDlg_Close clears that mark when
 * the chart's window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Newproj
{
    public partial class Archive : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label head_txt;
        private System.Windows.Forms.Label user_txt;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Column1 shows the row's label (year, month name, day or parameter), Column2 is the back
        /// or exit button, and Column3 is the select or chart button.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
        private System.Windows.Forms.DataGridViewButtonColumn Column3;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Level flags for years, months, days and parameters; after Archive_Load exactly one is
        /// true, and dataGridView1_CellClick reads them to decide what a click means.
        /// </summary>
        private bool arhive_y_b;
        private bool arhive_m_b;
        private bool arhive_d_b;
        private bool arhive_t_b;
        /// <summary>
        /// The selected year, month and day are folder names, such as "2023", "05" and "17", and
        /// are joined straight into archive paths, so they must match the folder names on disk.
        /// </summary>
        private string cur_year_s;
        private string cur_month_s;
        private string cur_day_s;
        /// <summary>
        /// Hidden per-row flag column: "0" lets the row open a chart, and "1" means its chart is
        /// open or, on the parameter level's no-data row, that it never opens one.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHide;
        /// <summary>
        /// Initialize ... the Dialog.
        /// </summary> 
        public Archive()
        {
            //
            // Required for the Windows Form Designer support
            //
            InitializeComponent();
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        /// <summary>
        /// Clean up the component list.
        /// </summary>
        private void cleanUpComponentsF()
        {

            if (components != null)
            {
                // components is only disposed when it was created. It stays null in this form,
                // so nothing is disposed here.
                components.Dispose();
            }
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        #region Windows Form Designer generated code
        /// <summary>
        /// This function initializes the Windows Form Designer supported components.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.head_txt = new System.Windows.Forms.Label();
            this.user_txt = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnHide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // head_txt
            // 
            this.head_txt.BackColor = System.Drawing.Color.PaleTurquoise;
            this.head_txt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.head_txt.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.head_txt.Location = new System.Drawing.Point(2, 2);
            this.head_txt.Name = "head_txt";
            this.head_txt.Size = new System.Drawing.Size(288, 82);
            this.head_txt.TabIndex = 0;
            this.head_txt.Text = "АРХИВ";
            this.head_txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // user_txt
            // 
            this.user_txt.BackColor = System.Drawing.Color.PaleTurquoise;
            this.user_txt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.user_txt.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.user_txt.Location = new System.Drawing.Point(2, 85);
            this.user_txt.Name = "user_txt";
            this.user_txt.Size = new System.Drawing.Size(288, 40);
            this.user_txt.TabIndex = 1;
            this.user_txt.Text = "Выберите год:";
            this.user_txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.ColumnHide});
            this.dataGridView1.Location = new System.Drawing.Point(2, 129);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.Size = new System.Drawing.Size(288, 365);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.Width = 175;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.Text = "";
            this.Column2.Width = 55;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.Text = "";
            this.Column3.Width = 55;
            // 
            // ColumnHide
            // 
            this.ColumnHide.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnHide.HeaderText = "Column4";
            this.ColumnHide.MaxInputLength = 1;
            this.ColumnHide.Name = "ColumnHide";
            this.ColumnHide.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnHide.Visible = false;
            this.ColumnHide.Width = 5;
            // 
            // Archive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 496);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.user_txt);
            this.Controls.Add(this.head_txt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Archive";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "АРХИВ параметров";
            this.Load += new System.EventHandler(this.Archive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Column 1 holds Назад or Выход on every row, including each no-data row, so the user
            // can step back even from an empty level; RowIndex >= 0 skips header clicks.
            if ((e.ColumnIndex == 1) && (e.RowIndex >= 0))
            {
                // The tests run in year, month, day, parameter order, and each branch moves to a
                // level that was already tested, so one click runs one branch; putting them in
                // another order would let a step back fall through into further steps.
                if (arhive_y_b)
                {
                    this.Close();
                }
                if (arhive_m_b)
                {
                    head_txt.Text = "АРХИВ";
                    user_txt.Text = "Выберите год:";
                    // Clearing the month here and the day below keeps a stale selection from
                    // showing in a later heading.
                    cur_month_s = "";
                    findYearF();
                }
                if (arhive_d_b)
                {
                    head_txt.Text = "АРХИВ \n\rза " + cur_year_s + " год";
                    user_txt.Text = "Выберите месяц:";
                    cur_day_s = "";
                    findMonthF();
                }
                if (arhive_t_b)
                {
                    head_txt.Text = "АРХИВ \n\rза " + cur_month_s + "." + cur_year_s;
                    user_txt.Text = "Выберите день:";
                    findDayF();
                }
            }
            else
                if ((e.ColumnIndex == 2) && (e.RowIndex >= 0))
                {
                    // The no-data row's column 2 is still a button with empty text; the length
                    // checks below make clicking it do nothing, for example "Нет данных" has 10
                    // characters and fails the 4-character year test.
                    if (arhive_y_b)
                    {
                        cur_year_s = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                        if (cur_year_s.Length == 4)
                        {
                            head_txt.Text = "АРХИВ \n\rза " + cur_year_s + " год";
                            user_txt.Text = "Выберите месяц:";
                            findMonthF();
                        }
                    }
                    else
                        if (arhive_m_b)
                        {
                            // The grid shows month names, so the name is turned back into a folder
                            // number, "Май" into "05"; the no-data text maps to "" and fails the
                            // 2-character test.
                            cur_month_s = monthStrToNumF(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString());
                            if (cur_month_s.Length == 2)
                            {
                                head_txt.Text = "АРХИВ \n\rза " + cur_month_s + "." + cur_year_s;
                                user_txt.Text = "Выберите день:";
                                findDayF();
                            }
                        }
                        else
                            if (arhive_d_b)
                            {
                                // Only two-character day names go further, so a one-character
                                // folder listed by findDayF does nothing when chosen.
                                cur_day_s = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                                if (cur_day_s.Length == 2)
                                {
                                    head_txt.Text = "АРХИВ \n\rза " + cur_day_s + "." + cur_month_s + "." + cur_year_s;
                                    user_txt.Text = "Выберите параметр:";
                                    findParamsF();
                                }
                            }
                            else
                                if ((arhive_t_b) && (dataGridView1.Rows[e.RowIndex].Cells[3].Value == (object)"0"))
                                {
                                    // At the parameter level a chart opens only while the row's
                                    // hidden flag is "0"; the no-data row there carries "1" and an
                                    // empty button, so it never opens one.
                                    Graph graphDlg = new Graph();

                                    graphDlg.setFilePathF(Application.StartupPath + "\\Reports\\Archive\\" + cur_year_s + "\\" + cur_month_s + "\\" + cur_day_s + "\\data");
                                    // The parameter is passed by position: row 0 (Р воздуха) sends
                                    // "1", row 1 sends "2" and row 2 sends "3", which matches the
                                    // fixed row order that findParamsF adds.
                                    graphDlg.setGraphNeedF((e.RowIndex + 1).ToString());

                                    // Marking the row before showing the window stops a second
                                    // click on the same row from opening a second chart while the
                                    // first is open.
                                    dataGridView1.Rows[e.RowIndex].Cells[3].Value = "1";
                                    graphDlg.Show();

                                    // Subscribing after Show still catches the close, because
                                    // Closed is raised later, when that window is closed.
                                    graphDlg.Closed += new EventHandler(graphDlg_Close);
                                }
                }
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private void graphDlg_Close(object sender, System.EventArgs e)
        {
            // A chart's caption is its row's parameter name, so its row opens a chart again.
            if (arhive_t_b)
            {
                // The reset runs only at the parameter level; after moving away, findParamsF
                // rebuilds the rows with every flag at "0".
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Cells[0].Value.ToString() == ((Form)sender).Text)
                    {
                        row.Cells[3].Value = "0";
                    }
                }
            }
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private string monthNumToStrF(string str_month_s)
        {
            // Maps a two-digit month folder name to its Russian month name by exact match, so "05"
            // gives "Май" and "5", "13" or any other text gives "".
            string month_s;
            if (str_month_s == "01") month_s = "Январь";
            else
                if (str_month_s == "02") month_s = "Февраль";
                else
                    if (str_month_s == "03") month_s = "Март";
                    else
                        if (str_month_s == "04") month_s = "Апрель";
                        else
                            if (str_month_s == "05") month_s = "Май";
                            else
                                if (str_month_s == "06") month_s = "Июнь";
                                else
                                    if (str_month_s == "07") month_s = "Июль";
                                    else
                                        if (str_month_s == "08") month_s = "Август";
                                        else
                                            if (str_month_s == "09") month_s = "Сентябрь";
                                            else
                                                if (str_month_s == "10") month_s = "Октябрь";
                                                else
                                                    if (str_month_s == "11") month_s = "Ноябрь";
                                                    else
                                                        if (str_month_s == "12") month_s = "Декабрь";
                                                        else
                                                            month_s = "";

            return month_s;
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private string monthStrToNumF(string num_month_s)
        {
            // Exact inverse of monthNumToStrF, so "Май" gives "05" and any text that is not a
            // month name, such as the no-data label, gives "".
            string month_s;
            if (num_month_s == "Январь") month_s = "01";
            else
                if (num_month_s == "Февраль") month_s = "02";
                else
                    if (num_month_s == "Март") month_s = "03";
                    else
                        if (num_month_s == "Апрель") month_s = "04";
                        else
                            if (num_month_s == "Май") month_s = "05";
                            else
                                if (num_month_s == "Июнь") month_s = "06";
                                else
                                    if (num_month_s == "Июль") month_s = "07";
                                    else
                                        if (num_month_s == "Август") month_s = "08";
                                        else
                                            if (num_month_s == "Сентябрь") month_s = "09";
                                            else
                                                if (num_month_s == "Октябрь") month_s = "10";
                                                else
                                                    if (num_month_s == "Ноябрь") month_s = "11";
                                                    else
                                                        if (num_month_s == "Декабрь") month_s = "12";
                                                        else
                                                            month_s = "";

            return month_s;
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private void findParamsF()
        {
            // Shows the parameter level for the selected day: three fixed rows if the day folder
            // holds a qualifying .cit file, otherwise one no-data row.
            string[] temp1_s = new string[4];
            string[] temp2_s = new string[4];
            string[] temp3_s = new string[4];

            System.IO.DirectoryInfo di_dir = null;
            System.IO.FileInfo[] fi_fil;

            arhive_y_b = false;
            arhive_m_b = false;
            arhive_d_b = false;
            arhive_t_b = true;
            dataGridView1.Rows.Clear();

            // The path is built from the three selections, for example Reports\Archive\2023\05\17\
            // under the startup folder.
            di_dir = new System.IO.DirectoryInfo(Application.StartupPath + "\\Reports\\Archive\\" + cur_year_s + "\\" + cur_month_s + "\\" + cur_day_s + "\\");

            fi_fil = di_dir.GetFiles("*.cit");
            foreach (System.IO.FileInfo fi_fil_info in fi_fil)
            {
                if (fi_fil_info.Name.Length > 2)
                {
                    // After the first qualifying file adds three rows, the count is no longer
                    // below 2, so further files add nothing and the list never repeats.
                    if (dataGridView1.Rows.Count < 2)
                    {
                        temp1_s = new string[] { "Р воздуха", "Назад", "График", "0" };
                        temp2_s = new string[] { "P газа", "Назад", "График", "0" };
                        temp3_s = new string[] { "Т воды", "Назад", "График", "0" };
                        dataGridView1.Rows.Add(temp1_s);
                        dataGridView1.Rows.Add(temp2_s);
                        dataGridView1.Rows.Add(temp3_s);
                    }
                }
            }

            if (dataGridView1.Rows.Count < 1)
            {
                // The hidden flag "1" and the empty button text keep this row from ever opening a
                // chart.
                temp1_s = new string[] { "Нет данных", "Назад", "", "1" };
                dataGridView1.Rows.Add(temp1_s);
            }
            checkWidthF();
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private void findDayF()
        {
            // Lists the day folders of the selected month as rows with back and select buttons, or
            // one no-data row when none qualify.
            string[] temp1_s = new string[4];

            System.IO.DirectoryInfo di_dir = null;
            System.IO.DirectoryInfo[] di_dir_info;

            arhive_y_b = false;
            arhive_m_b = false;
            arhive_d_b = true;
            arhive_t_b = false;
            dataGridView1.Rows.Clear();
            di_dir = new System.IO.DirectoryInfo(Application.StartupPath + "\\Reports\\Archive\\" + cur_year_s + "\\" + cur_month_s + "\\");

            di_dir_info = di_dir.GetDirectories();

            if (di_dir_info.Length != 0)
                foreach (System.IO.DirectoryInfo di_dir_info_x in di_dir_info)
                {
                    // Names of up to two characters are listed, so both "07" and "7" appear.
                    if (di_dir_info_x.Name.Length <= 2)
                    {
                        temp1_s = new string[] { di_dir_info_x.Name, "Назад", "Выбрать", "0" };
                        dataGridView1.Rows.Add(temp1_s);
                        // Button cells would otherwise show their text as a tooltip; these are
                        // cleared, and the grid already has cell tooltips turned off.
                        dataGridView1.Rows[(dataGridView1.RowCount - 1)].Cells[1].ToolTipText = "";
                        dataGridView1.Rows[(dataGridView1.RowCount - 1)].Cells[2].ToolTipText = "";
                    }
                }

            if (dataGridView1.Rows.Count < 1)
            {
                temp1_s = new string[] { "Нет данных", "Назад", "", "0" };
                dataGridView1.Rows.Add(temp1_s);
            }
            checkWidthF();
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private void findMonthF()
        {
            // Lists the month folders of the selected year by their month names, or one no-data
            // row when none map to a month.
            string[] temp1_s = new string[4];

            System.IO.DirectoryInfo di_dir = null;
            System.IO.DirectoryInfo[] di_dir_info;

            arhive_y_b = false;
            arhive_m_b = true;
            arhive_d_b = false;
            arhive_t_b = false;
            dataGridView1.Rows.Clear();
            di_dir = new System.IO.DirectoryInfo(Application.StartupPath + "\\Reports\\Archive\\" + cur_year_s + "\\");

            di_dir_info = di_dir.GetDirectories();

            if (di_dir_info.Length != 0)
                foreach (System.IO.DirectoryInfo di_dir_info_x in di_dir_info)
                {
                    // Only "01" to "12" map to a name, and the shortest name, "Май", has three
                    // characters, so this test drops every folder that is not a month number.
                    if (monthNumToStrF(di_dir_info_x.Name).Length >= 3)
                    {
                        temp1_s = new string[] { monthNumToStrF(di_dir_info_x.Name), "Назад", "Выбрать", "0" };

                        dataGridView1.Rows.Add(temp1_s);
                        dataGridView1.Rows[(dataGridView1.RowCount - 1)].Cells[1].ToolTipText = "";
                        dataGridView1.Rows[(dataGridView1.RowCount - 1)].Cells[2].ToolTipText = "";
                    }
                }

            if (dataGridView1.Rows.Count < 1)
            {
                temp1_s = new string[] { "Нет данных", "Назад", "", "0" };
                dataGridView1.Rows.Add(temp1_s);
            }

            checkWidthF();
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private void findYearF()
        {
            // Lists the four-character folder names under the archive root as years; this is the
            // top level, which the form opens on.
            string[] temp1_s = new string[4];

            System.IO.DirectoryInfo di_dir = null;
            System.IO.DirectoryInfo[] di_dir_info;

            arhive_y_b = true;
            arhive_m_b = false;
            arhive_d_b = false;
            arhive_t_b = false;

            dataGridView1.Rows.Clear();
            // With no Reports\Archive under the startup folder there are no years, and the
            // no-data row is shown.
            di_dir = new System.IO.DirectoryInfo(Application.StartupPath + "\\Reports\\Archive\\");

            di_dir_info = di_dir.Exists ? di_dir.GetDirectories() : new System.IO.DirectoryInfo[0];

            if (di_dir_info.Length != 0)
                foreach (System.IO.DirectoryInfo di_dir_info_x in di_dir_info)
                {
                    if (di_dir_info_x.Name.Length == 4)
                    {
                        // At this level the back button reads Выход, because clicking it closes
                        // the form.
                        temp1_s = new string[] { di_dir_info_x.Name, "Выход", "Выбрать", "0" };
                        dataGridView1.Rows.Add(temp1_s);
                    }
                }

            if (dataGridView1.Rows.Count < 1)
            {
                temp1_s = new string[] { "Нет данных", "Выход", "", "0" };
                dataGridView1.Rows.Add(temp1_s);
            }

            checkWidthF();
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private void checkWidthF()
        {
            // Up to 12 rows fit unscrolled: 12 rows give 12 * 30 + 3 = 363, which is also the
            // fixed height used from 13 rows on, so the grid stops growing at that size.
            if (dataGridView1.Rows.Count < 13)
            {
                dataGridView1.Width = 287;
                // Each row is 30 pixels high from the row template; 3 rows give 93, and with
                // user-added rows turned off, RowCount counts only data rows.
                dataGridView1.Height = ((dataGridView1.RowCount * 30) + 3);
            }
            else
            {
                // The extra width makes room for the vertical scroll bar, which appears once the
                // rows overflow the fixed height.
                dataGridView1.Width = 303;
                dataGridView1.Height = 363;
            }

            this.Width = (dataGridView1.Width + 12);
            head_txt.Width = (dataGridView1.Width);
            user_txt.Width = (dataGridView1.Width);
            // The form is sized to hold the grid under the two labels; with 3 rows, 93 + 82 + 40 +
            // 35 gives 250.
            this.Height = (dataGridView1.Height + head_txt.Height + user_txt.Height + 35);
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        private void Archive_Load(object sender, System.EventArgs e)
        {
            // Load runs before the form is first shown, so the grid is filled with years before
            // the user sees it; findYearF sets the year flag itself.
            arhive_y_b = false;
            arhive_m_b = false;
            arhive_d_b = false;
            arhive_t_b = false;
            findYearF();
        }
        //////////////////////////////////////////////
        //////////////////////////////////////////////
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if component cleanup throws.
            if (disposing)
            {
                try { cleanUpComponentsF(); }
                finally { base.Dispose(true); }
            }
            else { base.Dispose(false); }
        }
    }
}
