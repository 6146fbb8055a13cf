using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace Newproj
{
    public partial class Form1 : Form
    {
        string actions_log_path;
        bool start_b;
        bool ctrl_btn_pressed_b;
        bool ctrl_btn_error_rcv_b;
        bool write_enb;
        bool proc_end_b;
        byte porog_val_uc;
        bool porog_get_b;
        int tp_mode, tp_mode_cur, mode_long;
        bool new_process_b, com_connect_b, contr_connect_b;
        byte com_ports_num;
        bool mode_1_20_21_22_en, mode_2_3_4_en;
        int mode1_long, mode2_long, mode3_long, mode4_long;
        UInt16 im_state_us, im_state_cur_us;
        byte[] bytes_to_read; byte[] bytes_send; byte bytes_send_CS; byte byte_uc;
        bool rcv_AA_b, rcv_55_b;
        int rd_cnt, rd_len;
        int wr_cnt, wr_len;
        int bytes_to_read_len;
        int bytes_rd_pos;
        int bytes_wr_pos;
        bool frame_ready_b; byte frame_ready_uc; bool frame_block_b;
        int timer_ans_cnt; int timer_ans_cnt_max; int timer_tick_cnt_max;

        #region Процедуры интерфейса канала связи
        int s_iFrameNum;
        string s_strCurFrame;

        byte LEN;
        byte COM;
        byte ADRL;
        byte ADRH;

        bool s_bAddrTabChange = false;

        int P_air_code, P_gas_code, T_wat_code;
        float P_air_f, P_gas_f, T_wat_f;
        bool P_gas_graph_b, P_air_graph_b, T_wat_graph_b;

        int D_in_i;

        bool vopen_down_b, vclose_down_b, vblock_down_b, vunblock_down_b, vtele_down_b;
        #endregion

        byte g_ucVadrL;
        byte g_ucVadrH;
        byte svoyadr_uc;

        int cur_day_i;

        bool downloader_en_b;
        byte downloader_en_cnt;
        byte key_cnt;

        string mode_string, log_string;

        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Two-key sequence: Left Windows arms it, and Q as the very next key sends the telemetry
        /// frame. Any other key disarms it. timerTPElapsedF also disarms it after more than 10
        /// ticks, so the sequence must be finished within that window.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.LWin)
            {
                downloader_en_b = true;
                key_cnt = 1;
            }
            else if (downloader_en_b)
            {
                if ((key_cnt == 1) && (e.KeyCode == Keys.Q))
                {
                    
                    form1_send_porog1();
                    key_cnt = 0;
                    downloader_en_b = false;
                    downloader_en_cnt = 0;
                }
                else
                {
                    key_cnt = 0;
                    downloader_en_b = false;
                    downloader_en_cnt = 0;
                }
            }
            else
            {
                key_cnt = 0;
                downloader_en_cnt = 0;
            }


        }


        #region Форма, её загрузка и закрытие
        /// <summary>
        /// The log file is set first, since every log line rewrites it. The designer holds the
        /// address group at its extras-shown size, so it is laid out here as secret_btn_Click
        /// hides the extras.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            refreshLogFileF();
            System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Reports\\Archive");
            readFizaddrFileF();
            panel1.Visible = true;
            moveFizaddrGrF(110);
            initDeviceStatesF();
            timer_ans_cnt_max = 5;
            timer_tick_cnt_max = RCV_tmr.Interval;
            com_port.Text = serialPort1.PortName;
            timerTP.Start();
            timerAns.Start();
            RCV_tmr.Start();
        }

        private void Form1_Close(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                serialPort1.Close();
            }
            if (s_bAddrTabChange)
            {
                refreshFizaddrFileF();
            }
        }




        #endregion


        #region Для работы с лог-файлом

        private string getCurDateF()
        {
            return DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// Starts a new log file in Reports\Log, named by the date and time to the millisecond.
        /// </summary>
        private void refreshLogFileF()
        {
            string log_dir = Application.StartupPath + "\\Reports\\Log\\";
            System.IO.Directory.CreateDirectory(log_dir);
            actions_log_path = log_dir + DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss.fff") + ".txt";
        }

        private void logAddMsgF(string log_msg)
        {
            // New entries go at the top, so the box and the file hold the newest entry first.
            log_string = getCurDateF() + " - " + log_msg + "\r\n";
            action_box.Text = action_box.Text.Insert(0, log_string);
        }
        #endregion


        #region Действия с файлами

        /// <summary>
        /// Writes data to path + name as single-byte Cyrillic, replacing the file when rewrite is
        /// true and appending to it otherwise.
        /// </summary>
        private void writeStrDataF(string path, string name, string data, bool rewrite)
        {
            byte[] data_uc = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                data_uc[i] = charToAsciiF(data[i]);
            }
            using (System.IO.FileStream file = new System.IO.FileStream(path + name, rewrite ? System.IO.FileMode.Create : System.IO.FileMode.Append))
            {
                file.Write(data_uc, 0, data_uc.Length);
            }
        }

        /// <summary>
        /// Writes one line a row: valve number, a tab, physical address. Returns the number of
        /// rows written; with no rows the file is left as it is.
        /// </summary>
        private int saveFizaddrFileF()
        {
            int i;
            for (i = 0; i < get_fizaddr_tab.Rows.Count; i++)
            {
                writeStrDataF(Application.StartupPath, "\\fizaddr.txt", Convert.ToString(get_fizaddr_tab.Rows[i].Cells[0].Value) + "\t" + Convert.ToString(get_fizaddr_tab.Rows[i].Cells[1].Value) + "\r\n", i == 0);
            }
            return i;
        }

        private void readFizaddrFileF()
        {
            string fizaddr_path = Application.StartupPath + "\\fizaddr.txt";
            System.Text.StringBuilder data_s = new System.Text.StringBuilder();

            if (System.IO.File.Exists(fizaddr_path))
            {
                foreach (byte code_uc in System.IO.File.ReadAllBytes(fizaddr_path))
                {
                    data_s.Append(asciiToCharF(code_uc));
                }
                foreach (string line_s in data_s.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] cells_s = line_s.Split('\t');
                    if (cells_s.Length == 2)
                    {
                        get_fizaddr_tab.Rows.Add(cells_s[0], cells_s[1]);
                        search_txt.AutoCompleteCustomSource.Add(cells_s[1]);
                    }
                }
            }
            s_bAddrTabChange = false;
        }


        private void refreshFizaddrFileF()
        {
            saveFizaddrFileF();
        }


        #endregion

        #region Работа с COM-портом обработка событий изменения состояния порта
        /// <summary>
        /// Each click takes the next port name of the system, wrapping round.
        /// </summary>
        private void set_com_btn_Click(object sender, EventArgs e)
        {
            string[] ports_s = SerialPort.GetPortNames();
            if (ports_s.Length == 0)
            {
                MessageBox.Show("СОМ-порты не найдены!", "Ошибка настройки СОМ-порта", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                    com_connect_btn.Text = "Соединить";
                }
                com_ports_num = (byte)((Array.IndexOf(ports_s, serialPort1.PortName) + 1) % ports_s.Length);
                serialPort1.PortName = ports_s[com_ports_num];
                com_port.Text = serialPort1.PortName;
                logAddMsgF("Выбран СОМ-порт " + serialPort1.PortName + ".");
            }
        }

        private void com_connect_btn_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                serialPort1.Close();
                com_connect_btn.Text = "Соединить";
                logAddMsgF("СОМ-порт " + serialPort1.PortName + " закрыт.");
            }
            else
            {
                try
                {
                    serialPort1.Open();
                    // The first answer after opening shows all four states in the log.
                    start_b = true;
                    com_connect_btn.Text = "Разъединить";
                    logAddMsgF("СОМ-порт " + serialPort1.PortName + " открыт.");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка открытия СОМ-порта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Mono on Linux never raises this event, so RCVElapsedF reads the port on RCV_tmr.
        }

        /// <summary>
        /// Any serial error or modem pin change closes the port. After that, the button handlers
        /// report a closed port until it is reconnected.
        /// </summary>
        private void serialPort1_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            serialPort1.Close();
        }

        private void serialPort1_PinChangedReceived(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            serialPort1.Close();
        }
        #endregion

        #region Обработчики событий изменений статуса устройства

        /// <summary>
        /// Shows the state word on the four lamps and logs each state that changed; old values
        /// of 2 after the port opened log all four.
        /// </summary>
        private void showValveStateF()
        {
            int[] old_i = new int[4];
            int[] new_i = new int[4];
            for (int i = 0; i < 4; i++)
            {
                old_i[i] = start_b ? 2 : ((im_state_us >> i) & 1);
                new_i[i] = (im_state_cur_us >> i) & 1;
            }
            checkActionColorF(old_i[0], new_i[0], "Клапан закрыт.", "Клапан открыт.", HL0);
            checkLampF(old_i[1], new_i[1], "Батареи разряжены", "Заряд в норме", HL1);
            checkLampF(old_i[2], new_i[2], "Есть ошибки", "Ошибок нет", HL2);
            checkLampF(old_i[3], new_i[3], "Заблокирован", "Разблокирован", HL3);
            im_state_us = im_state_cur_us;
            start_b = false;
        }

        /// <summary>
        /// Tomato with pos_ans for 1, LightGreen with neg_ans otherwise, and the log as checkActionF.
        /// </summary>
        private int checkLampF(int old_val, int new_val, string pos_ans, string neg_ans, Label lamp_lab)
        {
            lamp_lab.BackColor = (new_val == 1) ? System.Drawing.Color.Tomato : System.Drawing.Color.LightGreen;
            this.Controls.Find(lamp_lab.Name + "_txt", true)[0].Text = (new_val == 1) ? pos_ans : neg_ans;
            return checkActionF(old_val, new_val, pos_ans + ".", neg_ans + ".");
        }


        private void imStateImgRefreshF(int im_state_cur_l, int im_crash_l)
        {
        }




        /// <summary>
        /// Logs only on a change of value. A new value of 1 logs pos_ans. Any other new value logs
        /// neg_ans, and so does 1 when pos_ans is empty. The new value is returned so the caller
        /// can store it as the next old value.
        /// </summary>
        private int checkActionF(int old_val, int new_val, string pos_ans, string neg_ans)
        {
            if (old_val != new_val)
            {
                if ((new_val == 1) && (pos_ans != ""))
                {
                    logAddMsgF(pos_ans);
                }
                else
                {
                    if (neg_ans != "")
                    {
                        logAddMsgF(neg_ans);
                    }
                }
            }

            return new_val;
        }

        /// <summary>
        /// Same rule as checkActionF, but it also recolours the lamp and sets the text of the label
        /// named lamp_lab.Name + "_txt". That label must exist, or indexing [0] throws. The texts
        /// are fixed to closed/open, whichever lamp is passed.
        /// </summary>
        private int checkActionColorF(int old_val, int new_val, string pos_ans, string neg_ans, Label lamp_lab)
        {
            if (old_val != new_val)
            {
                if ((new_val == 1) && (pos_ans != ""))
                {
                    lamp_lab.BackColor = System.Drawing.Color.Tomato;
                    this.Controls.Find(lamp_lab.Name + "_txt", true)[0].Text = "Клапан закрыт";
                    logAddMsgF(pos_ans);
                }
                else
                {
                    if (neg_ans != "")
                    {
                        lamp_lab.BackColor = System.Drawing.Color.LightGreen;
                        this.Controls.Find(lamp_lab.Name + "_txt", true)[0].Text = "Клапан открыт";
                        logAddMsgF(neg_ans);
                    }
                }
            }

            return new_val;
        }

        /// <summary>
        /// Logs for the pair (1,0), (0,1) or (0,0) when either value changed. The pair (1,1) and
        /// any other value log nothing.
        /// </summary>
        private void checkAction2F(int old_val1, int new_val1, int old_val2, int new_val2, string pos_ans, string neg_ans, string def_ans)
        {
            if ((old_val1 != new_val1) || (old_val2 != new_val2))
            {
                if ((new_val1 == 1) && (new_val2 == 0) && (pos_ans != ""))
                {
                    logAddMsgF(pos_ans);
                }
                else
                {
                    if ((new_val1 == 0) && (new_val2 == 1) && (neg_ans != ""))
                    {
                        logAddMsgF(neg_ans);
                    }
                    else
                    {
                        if ((new_val1 == 0) && (new_val2 == 0) && (def_ans != ""))
                        {
                            logAddMsgF(def_ans);
                        }
                    }
                }
            }
        }

        #endregion



        #region Для временного хранения лога минут, пока форма открыта и сохранения его в файл для долговременного хранения
        /// <summary>
        /// Runs on every change of the log box and rewrites the whole text to the log file each
        /// time. At 16384 characters the text is first written with a clearing header, then the box
        /// is reset to one line. That reset fires this handler again, which then takes the short
        /// branch.
        /// </summary>
        private void actionsLogChangedF(object sender, System.EventArgs e)
        {
            // actions_log_path must be set before the first log line, or Length throws on null.
            if (actions_log_path.Length > 0)
            {
                if (action_box.Text.Length >= 16384)
                {
                    writeStrDataF(actions_log_path, "", getCurDateF() + " - Очистка журнала событий.\r\n" + action_box.Text, true);
                    refreshLogFileF();
                    action_box.Text = getCurDateF() + " - Очистка журнала событий завершена.\r\n";
                }
                else
                {
                    writeStrDataF(actions_log_path, "", action_box.Text, true);
                }
            }
        }
        #endregion

        #region Обработка событий таймеров

        #region Обработка события таймера для TP
        private void timerTPElapsedF(object sender, System.EventArgs e)
        {
            // This only counts while the sequence is armed, and it resets all three sequence
            // fields together with Form1_KeyDown.
            if (downloader_en_b)
            {
                downloader_en_cnt += 1;
                if (downloader_en_cnt > 10)
                {
                    downloader_en_b = false;
                    key_cnt = 0;
                    downloader_en_cnt = 0;

                }
            }
        }
        #endregion

        #region Обработка события таймера анимации движения трубопроводов
        /// <summary>
        /// Sends the pending command on the first tick after a press, before the timeout is
        /// tested, then waits for its answer until timer_ans_cnt reaches timer_ans_cnt_max.
        /// ctrl_btn_pressed_b marks it sent.
        /// </summary>
        private void timerAnimElapsedF(object sender, System.EventArgs e)
        {
            if (!ctrl_btn_pressed_b)
            {
                ctrl_btn_pressed_b = true;
                sendCommandF(pendingComF());
            }
            else if (timer_ans_cnt >= timer_ans_cnt_max)
            {
                logAddMsgF("Нет ответа от клапана.");
                endCommandF();
            }
        }

        /// <summary>
        /// Ends the wait for an answer: no command is pending and timerAnim stops.
        /// </summary>
        private void endCommandF()
        {
            vopen_down_b = false;
            vclose_down_b = false;
            vblock_down_b = false;
            vunblock_down_b = false;
            ctrl_btn_pressed_b = false;
            timerAnim.Stop();
        }

        /// <summary>
        /// The code of the pending command: 0x01 open, 0x02 close, 0x03 block, 0x04 unblock, 0 none.
        /// </summary>
        private byte pendingComF()
        {
            if (vopen_down_b) return 0x01;
            if (vclose_down_b) return 0x02;
            if (vblock_down_b) return 0x03;
            if (vunblock_down_b) return 0x04;
            return 0;
        }
       
        #endregion

        #region Обработка события таймера времени ожидания ответа
        private void timerAnsElapsedF(object sender, System.EventArgs e)
        {
            timer_ans_cnt = timer_ans_cnt + 1;
        }
        #endregion

        #region Включение таймера сброса CS
        
        #endregion
        #endregion



        #region Обработка события таймера для получения и обработки данных по COM-порту
        private void RCVElapsedF(object sender, System.EventArgs e)
        {
            if ((serialPort1.IsOpen == true) && (serialPort1.BytesToRead > 0))
            {
                byte[] rcv_arr = new byte[serialPort1.BytesToRead];
                bytes_to_read_len = serialPort1.Read(rcv_arr, 0, rcv_arr.Length);
                for (bytes_rd_pos = 0; bytes_rd_pos < bytes_to_read_len; bytes_rd_pos++)
                {
                    rcvByteF(rcv_arr[bytes_rd_pos]);
                }
            }
        }

        /// <summary>
        /// Answer frame: 0xAA, 0x55, LEN, COM, ADRL, state low, state high, ADRH, CS. LEN counts
        /// the bytes from LEN through CS; bytes_to_read holds them.
        /// </summary>
        private void rcvByteF(byte arg_uc)
        {
            if (!rcv_55_b)
            {
                rcv_55_b = rcv_AA_b && (arg_uc == 0x55);
                rcv_AA_b = (arg_uc == 0xAA);
                rd_cnt = 0;
            }
            else
            {
                if (rd_cnt == 0)
                {
                    rd_len = arg_uc;
                    bytes_to_read = new byte[256];
                }
                bytes_to_read[rd_cnt] = arg_uc;
                rd_cnt++;
                if (rd_cnt >= rd_len)
                {
                    rcv_AA_b = false;
                    rcv_55_b = false;
                    rcvFrameF();
                }
            }
        }

        /// <summary>
        /// Drops a frame that is not an answer, has a wrong checksum or is for another valve.
        /// </summary>
        private void rcvFrameF()
        {
            string[] com_names_s = { "", "ОТКРЫТЬ", "ЗАКРЫТЬ", "ЗАБЛОКИРОВАТЬ", "РАЗБЛОКИРОВАТЬ" };
            byte cs = 0;
            for (int i = 0; i < rd_len - 1; i++)
            {
                cs = (byte)(cs ^ bytes_to_read[i]);
            }
            if ((rd_len == 7) && (cs == bytes_to_read[6]))
            {
                LEN = bytes_to_read[0];
                COM = bytes_to_read[1];
                ADRL = bytes_to_read[2];
                ADRH = bytes_to_read[5];
                if ((ADRL == g_ucVadrL) && (ADRH == g_ucVadrH))
                {
                    if ((COM != 0) && (COM == pendingComF()))
                    {
                        endCommandF();
                        logAddMsgF("Клапан выполнил команду " + com_names_s[COM] + ".");
                    }
                    im_state_cur_us = (UInt16)(bytes_to_read[3] | (bytes_to_read[4] << 8));
                    showValveStateF();
                }
            }
        }

     



        #endregion

        #region Передача данных по LPT

             
        #endregion

        #region Передача данных по СОМ
        /// <summary>
        /// Builds a valve command frame as form1_send_porog1 builds its own: own address, 0xAA
        /// 0x55, length 0x04 (goes out as 0x05), command, low valve address.
        /// </summary>
        private void sendCommandF(byte arg_ucCom)
        {
            byte[] send_arr = new byte[6];
            send_arr[0] = svoyadr_uc;
            send_arr[1] = 0xAA;
            send_arr[2] = 0x55;
            send_arr[3] = 0x04;
            send_arr[4] = arg_ucCom;
            send_arr[5] = g_ucVadrL;

            sendDataComPort(send_arr, 3);
        }

        /// <summary>
        /// A whole number 0-2047 (eleven DIP switches) sets the valve address of every frame.
        /// </summary>
        private void vadr_txt_TextChanged(object sender, EventArgs e)
        {
            int val_i;
            if (int.TryParse(vadr_txt.Text, out val_i) && (val_i >= 0) && (val_i <= 2047))
            {
                g_ucVadrL = (byte)(val_i & 0xFF);
                g_ucVadrH = (byte)(val_i >> 8);
            }
        }

        private void svoyadr_txt_TextChanged(object sender, EventArgs e)
        {
            byte val_uc;
            if (byte.TryParse(svoyadr_txt.Text, out val_uc))
            {
                svoyadr_uc = val_uc;
            }
        }

        /// <summary>
        /// Appends two bytes after the frame: the high address byte, then an XOR checksum. The byte
        /// at arg_ucShift is incremented before summing, so callers put the length there one lower
        /// than what goes out. With form1_send_porog1, byte 3 is 0x07 and goes out as 0x08, for 11
        /// bytes on the wire.
        /// </summary>
        private void sendDataComPort(byte[] arg_aData, byte arg_ucShift)
        {
            int i, len;
            byte cs = 0;
            len = arg_aData.Length;
            // Array.Resize allocates a new array, so the caller's array is left at its original
            // length and the added bytes exist only here.
            Array.Resize(ref arg_aData, len + 2);
            arg_aData[len] = g_ucVadrH;
            arg_aData[arg_ucShift] = (byte)(arg_aData[arg_ucShift] + 1);

            // The checksum runs from the length byte through the appended high address byte and
            // skips everything before arg_ucShift. For a 9-byte frame with shift 3 it covers
            // indices 3 to 9.
            for (i = arg_ucShift; i <= len; i++)
            {
                cs = (byte)(cs ^ arg_aData[i]);
            }

            arg_aData[len + 1] = cs;

            // Throws if the port was closed between the caller's IsOpen check and this write, for
            // example by the error or pin-change handlers below.
            serialPort1.Write(arg_aData, 0, len + 2);
        }
        #endregion

        #region Инициализация переменных


        private void initDeviceStatesF()
        {
            im_state_us = 0;
            im_state_cur_us = 0;
        }

        private void initDevicePicsF()
        {
        }

        private void initDeviceTooltipsF()
        {
        }

        #endregion


        #region Доп. функции для замены штатных функций

        /// <summary>
        /// Returns dig times 10 to the power of pow. Negative pow is treated as 0. For example,
        /// digPowF(3, 2) = 300. Large pow overflows int without a check.
        /// </summary>
        private int digPowF(int dig, int pow)
        {
            if (pow <= 0)
            {
                return dig;
            }
            else
            {
                return digPowF(dig, pow - 1) * 10;
            }
        }

        /// <summary>
        /// Maps single-byte Cyrillic codes to characters: 224 to 255 are lowercase а to я, 192 to
        /// 223 are uppercase А to Я, plus three special codes. Anything else passes through as the
        /// char with the same code. For example, 225 becomes "б".
        /// </summary>
        private string asciiToCharF(byte code_uc)
        {
            // Only the first 32 letters are reachable through the range branch. ё and № are
            // handled by their own codes above.
            string libsAkn = "абвгдежзийклмнопрстуфхцчшщъыьэюяё№";
            string libsOkn = "АБВГДЕЖЗИЙКЛМНОПРСТУФХЦЧШЩЪЫЬЭЮЯЁ";

            if (code_uc == 184)
            {
                return "ё";
            }
            else if (code_uc == 168)
            {
                return "Ё";
            }
            else if (code_uc == 185)
            {
                return "№";
            }
            else if ((code_uc <= 255) && (code_uc >= 224))
            {
                return libsAkn.Substring(code_uc - 224, 1);
            }
            else if ((code_uc <= 223) && (code_uc >= 192))
            {
                return libsOkn.Substring(code_uc - 192, 1);
            }
            else return ((char)code_uc).ToString();
        }

        /// <summary>
        /// Inverse of asciiToCharF. Characters outside both alphabets are cast to byte, so code
        /// points above 255 keep only their low byte.
        /// </summary>
        private byte charToAsciiF(char code_wc)
        {
            string libsAkn = "абвгдежзийклмнопрстуфхцчшщъыьэюяё";
            string libsOkn = "АБВГДЕЖЗИЙКЛМНОПРСТУФХЦЧШЩЪЫЬЭЮЯЁ";

            if (code_wc == 1105)
            {
                return 184;
            }
            else if (code_wc == 1025)
            {
                return 168;
            }
            else if (code_wc == 8470)
            {
                return 185;
            }
            else if (libsAkn.IndexOf(code_wc) >= 0)
            {
                return (byte)(libsAkn.IndexOf(code_wc) + 224);
            }
            else if (libsOkn.IndexOf(code_wc) >= 0)
            {
                return (byte)(libsOkn.IndexOf(code_wc) + 192);
            }
            else return (byte)code_wc;
        }


        #endregion


        /// <summary>
        /// Toggles the extra controls. The address group shrinks by 110 pixels when they show and
        /// grows back when they hide. Both branches must keep the same offset, or the table drifts
        /// on repeated clicks.
        /// </summary>
        private void secret_btn_Click(object sender, EventArgs e)
        {
            if (textBox3.Visible)
            {
                textBox2.Visible = false;
                textBox3.Visible = false;
                textBox4.Visible = false;
                btn_logclear.Visible = false;
                write_rs_enbl.Visible = false;
                req_t_txt.Visible = false;
                req_f_txt.Visible = false;
                req_t_btn.Visible = false;
                req_f_btn.Visible = false;
                moveFizaddrGrF(110);
            }
            else
            {
                moveFizaddrGrF(-110);
                textBox2.Visible = true;
                textBox3.Visible = true;
                textBox4.Visible = true;
                btn_logclear.Visible = true;
                write_rs_enbl.Visible = true;
                req_t_txt.Text = "Время опроса (с)";
                req_f_txt.Text = "Частота опроса";
                req_t_txt.Visible = true;
                req_f_txt.Visible = true;
                req_t_btn.Visible = true;
                req_f_btn.Visible = true;
            }
        }


        /// <summary>
        /// Grows the address group and its table by arg_iShift pixels and moves the search box and
        /// its four buttons down by as much.
        /// </summary>
        private void moveFizaddrGrF(int arg_iShift)
        {
            get_fizaddr_gr.Height = get_fizaddr_gr.Height + arg_iShift;
            get_fizaddr_tab.Height = get_fizaddr_tab.Height + arg_iShift;
            search_txt.Location = new Point(search_txt.Location.X, search_txt.Location.Y + arg_iShift);
            add_addr_btn.Location = new Point(add_addr_btn.Location.X, add_addr_btn.Location.Y + arg_iShift);
            del_addr_btn.Location = new Point(del_addr_btn.Location.X, del_addr_btn.Location.Y + arg_iShift);
            save_addr_btn.Location = new Point(save_addr_btn.Location.X, save_addr_btn.Location.Y + arg_iShift);
            search_addr_btn.Location = new Point(search_addr_btn.Location.X, search_addr_btn.Location.Y + arg_iShift);
        }

        /// <summary>
        /// Only records which command is pending, marks it unsent and restarts the answer counter
        /// and animation timer, so a press during another's wait sends on the next tick. No frame
        /// is sent here. The four command handlers keep exactly one pending flag set.
        /// </summary>
        private void vopen_btn_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                logAddMsgF("Оператор нажал кнопку ОТКРЫТЬ.");
                vopen_down_b = true;
                vclose_down_b = false;
                vblock_down_b = false;
                vunblock_down_b = false;
                vtele_down_b = false;
                timer_ans_cnt = 0;
                ctrl_btn_pressed_b = false;
                timerAnim.Start();
            }
            else
            {
                MessageBox.Show("СОМ-порт радиоканала закрыт!", "Ошибка отправки данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    
        }

        private void vclose_btn_Click (object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                logAddMsgF("Оператор нажал кнопку ЗАКРЫТЬ.");
                vopen_down_b = false;
                vclose_down_b = true;
                vblock_down_b = false;
                vunblock_down_b = false;
                vtele_down_b = false;
                timer_ans_cnt = 0;
                ctrl_btn_pressed_b = false;
                timerAnim.Start();
            }
            else
            {
                MessageBox.Show("СОМ-порт радиоканала закрыт!", "Ошибка отправки данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    
        }

        private void vblock_btn_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                logAddMsgF("Оператор нажал кнопку ЗАБЛОКИРОВАТЬ.");
                vopen_down_b = false;
                vclose_down_b = false;
                vblock_down_b = true;
                vunblock_down_b = false;
                vtele_down_b = false;
                timer_ans_cnt = 0;
                ctrl_btn_pressed_b = false;
                timerAnim.Start();
            }
            else
            {
                MessageBox.Show("СОМ-порт радиоканала закрыт!", "Ошибка отправки данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    
        }

        private void vunblock_btn_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                logAddMsgF("Оператор нажал кнопку РАЗБЛОКИРОВАТЬ.");
                vopen_down_b = false;
                vclose_down_b = false;
                vblock_down_b = false;
                vunblock_down_b = true;
                vtele_down_b = false;
                timer_ans_cnt = 0;
                ctrl_btn_pressed_b = false;
                timerAnim.Start();
            }
            else
            {
                MessageBox.Show("СОМ-порт радиоканала закрыт!", "Ошибка отправки данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    
        }

        private void btn_logclear_Click(object sender, EventArgs e)
        {
            writeStrDataF(actions_log_path, "", getCurDateF() + " - Очистка журнала событий.\r\n" + action_box.Text, true);
            refreshLogFileF();
            action_box.Text = getCurDateF() + " - Очистка журнала событий завершена.\r\n";
        }

        private void req_t_txt_MouseClick(object sender, MouseEventArgs e)
        {
            req_t_txt.Text = timer_ans_cnt_max.ToString();
        }

        /// <summary>
        /// timer_tick_cnt_max must be non-zero here, or this divides by zero.
        /// </summary>
        private void req_f_txt_MouseClick(object sender, MouseEventArgs e)
        {
            req_f_txt.Text = (1000 / timer_tick_cnt_max).ToString();
        }

        private void porog1_btn_Click(object sender, EventArgs e)
        {
            form1_send_porog1();
        }

        /// <summary>
        /// Builds the telemetry request frame: own address, the 0xAA 0x55 header, length, command
        /// 0x0A, low valve address, then fixed bytes. sendDataComPort adds the high address and
        /// checksum. Nothing is sent and nothing is logged when the port is closed.
        /// </summary>
        private void form1_send_porog1()
        {
            byte[] send_arr = null;

            if (serialPort1.IsOpen == true)
            {
                send_arr = new byte[9];
                // Byte 0 lies before the checksum range that starts at index 3, so the own address
                // is sent but not covered by the checksum.
                send_arr[0] = svoyadr_uc;
                send_arr[1] = 0xAA;
                send_arr[2] = 0x55;
                send_arr[3] = 0x07;
                send_arr[4] = 0x0A;
                send_arr[5] = g_ucVadrL;
                send_arr[6] = 0;
                send_arr[7] = 2;
                send_arr[8] = 0xCC;

                sendDataComPort(send_arr, 3);
            }
        }

        private void req_tele_btn_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                logAddMsgF("Оператор нажал кнопку ЗАПРОС ТЕЛЕМЕТРИИ.");
                form1_send_porog1();
            }
            else
            {
                MessageBox.Show("СОМ-порт радиоканала закрыт!", "Ошибка отправки данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Answer wait in whole seconds, at least 1.
        /// </summary>
        private void req_t_btn_Click(object sender, EventArgs e)
        {
            int val_i;
            if (int.TryParse(req_t_txt.Text, out val_i) && (val_i >= 1))
            {
                timer_ans_cnt_max = val_i;
                logAddMsgF("Время ожидания ответа: " + val_i + " с.");
            }
            else
            {
                MessageBox.Show("Введите время ожидания ответа в секундах, не меньше 1!", "Ошибка ввода", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Poll frequency from 1 to 1000 Hz; RCV_tmr reads the port every 1000 / frequency ms.
        /// </summary>
        private void req_f_btn_Click(object sender, EventArgs e)
        {
            int val_i;
            if (int.TryParse(req_f_txt.Text, out val_i) && (val_i >= 1) && (val_i <= 1000))
            {
                timer_tick_cnt_max = 1000 / val_i;
                RCV_tmr.Interval = timer_tick_cnt_max;
                logAddMsgF("Частота опроса: " + val_i + " Гц.");
            }
            else
            {
                MessageBox.Show("Введите частоту опроса от 1 до 1000 Гц!", "Ошибка ввода", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cells are never null: del_addr_btn_Click calls ToString on them.
        /// </summary>
        private void add_addr_btn_Click(object sender, EventArgs e)
        {
            int ind = get_fizaddr_tab.Rows.Add(vadr_txt.Text, vadr_fiz_txt.Text);
            search_txt.AutoCompleteCustomSource.Add(vadr_fiz_txt.Text);
            get_fizaddr_tab.CurrentCell = get_fizaddr_tab.Rows[ind].Cells[0];
            s_bAddrTabChange = true;
        }

        /// <summary>
        /// Picks the valve of the double-clicked row; a header double-click gives row -1.
        /// </summary>
        private void fizaddr_tab_CellDClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                vadr_txt.Text = Convert.ToString(get_fizaddr_tab.Rows[e.RowIndex].Cells[0].Value);
                vadr_fiz_txt.Text = Convert.ToString(get_fizaddr_tab.Rows[e.RowIndex].Cells[1].Value);
            }
        }

        private void dip_sw_btn_Click(object sender, EventArgs e)
        {
            DipSwitchAddr dipDlg = new DipSwitchAddr();
            dipDlg.setAddrValF(vadr_txt.Text);
            if (dipDlg.ShowDialog() == DialogResult.OK)
            {
                vadr_txt.Text = dipDlg.getAddrValF().ToString();
            }
            dipDlg.Dispose();
        }

        private void archive_btn_Click(object sender, EventArgs e)
        {
            Archive archiveDlg = new Archive();
            archiveDlg.ShowDialog();
            archiveDlg.Dispose();
        }

        private void fizaddr_tab_CellChanged(object sender, DataGridViewCellEventArgs e)
        {
            s_bAddrTabChange = true;
        }

        /// <summary>
        /// Removes the selected row's address from the autocomplete list first. A null cell value
        /// throws on ToString.
        /// </summary>
        private void del_addr_btn_Click(object sender, EventArgs e)
        {
            if (get_fizaddr_tab.SelectedCells.Count != 0)
            {
                int ind = get_fizaddr_tab.SelectedCells[0].RowIndex;
                search_txt.AutoCompleteCustomSource.Remove(get_fizaddr_tab.Rows[ind].Cells[1].Value.ToString());
                get_fizaddr_tab.Rows.RemoveAt(ind);
                s_bAddrTabChange = true;
            }
        }

        private void save_addr_btn_Click(object sender, EventArgs e)
        {
            if (saveFizaddrFileF() == 0)
            {
                MessageBox.Show("Таблица адресов не заполнена!", "Попытка сохранения не удалась", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                logAddMsgF("Таблица адресов сохранена.");
            }
        }
         
        private void search_addr_btn_Click(object sender, EventArgs e)
        {
            runSearchF();
        }


        /// <summary>
        /// Searches forward from the row after the selection, wrapping to 0 after the last row, for
        /// an exact match on the trimmed column 2. It needs a selected cell and non-null values in
        /// column 2.
        /// </summary>
        private void runSearchF()
        {
            int ind, i;
            bool find_b = false;
            string find_str = null;
            

            if ((search_txt.Text.Length != 0) && (search_txt.Text != "Строка поиска"))
            {
                ind = get_fizaddr_tab.SelectedCells[0].RowIndex;
                find_b = false;
                // If the last row is selected, the search starts at the top, so a miss there is
                // final and no retry is offered.
                if (ind == get_fizaddr_tab.Rows.Count - 1)
                {
                    ind = 0;
                }
                else
                {
                    ind = ind + 1;
                }

                for (i = ind; i < get_fizaddr_tab.Rows.Count; i++)
                {
                    find_str = get_fizaddr_tab.Rows[i].Cells[1].Value.ToString().Trim();
                    if (find_str == search_txt.Text)
                    {
                        get_fizaddr_tab.CurrentCell = get_fizaddr_tab.Rows[i].Cells[0];
                        find_b = true;
                        break;
                    }
                }
                if (!find_b)
                {
                    if (ind == 0)
                    {
                        MessageBox.Show("Поиск не дал результатов!", "Поиск окончен", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // On retry, selecting the last row makes the recursive call start from row
                        // 0, so the whole table is searched once more.
                        DialogResult result = MessageBox.Show("Поиск не дал результатов! Повторить с самого начала?", "Поиск окончен", MessageBoxButtons.RetryCancel, MessageBoxIcon.Information);
                        if (result == DialogResult.Retry)
                        {
                            get_fizaddr_tab.CurrentCell = get_fizaddr_tab.Rows[get_fizaddr_tab.Rows.Count - 1].Cells[0];
                            runSearchF();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Введите строку поиска!", "Ошибка ввода", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the placeholder on focus and restores it on blur when the box is empty. The
        /// placeholder is told apart only by its exact text and grey colour.
        /// </summary>
        private void search_txt_GotFocus(object sender, EventArgs e)
        {
            if (search_txt.Text == "Строка поиска")
            {
                search_txt.Text = "";
                search_txt.ForeColor = SystemColors.WindowText;
            }
        }

        private void search_txt_LostFocus(object sender, EventArgs e)
        {
            if (search_txt.Text.Length == 0)
            {
                search_txt.Text = "Строка поиска";
                search_txt.ForeColor = SystemColors.WindowFrame;
            }
        }

    } // END of FORM
}
