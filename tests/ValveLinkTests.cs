/*
 * Runs Form1 against the valve.py process on a pseudo-terminal, sending close, open, block and
 * telemetry commands and checking the lamp texts, colours and action log that the answers produce.
 * ValveStandIn is an xUnit class fixture, so one process serves every test here and is killed
 * after the last one. No timer is left to fire: tests call RCVElapsedF to read the port and
 * timerAnimElapsedF to advance the answer wait, so each step happens exactly when the test asks.
 * The last test opens no port and feeds bytes straight to rcvByteF.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Newproj.Tests
{
    /// <summary>
    /// The valve stand-in, stubs/valve.py, on a pseudo-terminal linked at a port name that
    /// SerialPort.GetPortNames lists; every valve starts with batteries low (state word 0x02).
    /// </summary>
    public sealed class ValveStandIn : IDisposable
    {
        public const string Port = "/dev/ttyUSB77";
        /// <summary>
        /// Every line that valve.py prints; it is filled on the output reader's thread, so each
        /// access locks it.
        /// </summary>
        readonly List<string> lines = new List<string>();
        readonly Process valve;

        public ValveStandIn()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder until it reaches a directory that holds
            // stubs/valve.py.
            while (!File.Exists(Path.Combine(dir, "stubs", "valve.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", Path.Combine(dir, "stubs", "valve.py") + " " + Port + " --state 2");
            // UseShellExecute must be false for standard output to be redirected into the handler
            // below.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            valve = Process.Start(start);
            valve.OutputDataReceived += (sender, e) => { lock (lines) { if (e.Data != null) lines.Add(e.Data); } };
            valve.BeginOutputReadLine();
            // Waits up to 100 × 50 ms = 5 s for the port to be listed; if it never appears, the
            // assertion in Connected reports it.
            for (int i = 0; i < 100 && Array.IndexOf(SerialPort.GetPortNames(), Port) < 0; i++)
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>Whether the stand-in printed this line.</summary>
        public bool Printed(string line)
        {
            lock (lines)
            {
                return lines.Contains(line);
            }
        }

        public void Dispose()
        {
            // The process is killed and awaited before its port link is deleted.
            valve.Kill();
            valve.WaitForExit();
            File.Delete(Port);
            Priv.RemoveReports();
        }
    }

    public class ValveLinkTests : IClassFixture<ValveStandIn>
    {
        readonly ValveStandIn valve;

        public ValveLinkTests(ValveStandIn valve)
        {
            this.valve = valve;
        }

        /// <summary>Chooses the stand-in's port with «Настройка СОМ-порта» and opens it.</summary>
        static Form1 Connected(string valve_addr)
        {
            Form1 form = Priv.LoadedForm1();
            // Clicks the port settings button until com_port shows the target, at most once per
            // listed port; the assertion after the loop catches a miss.
            for (int i = 0; i < SerialPort.GetPortNames().Length && Priv.Text(form, "com_port") != ValveStandIn.Port; i++)
            {
                Priv.Click(form, "set_com_btn_Click");
            }
            Assert.Equal(ValveStandIn.Port, Priv.Text(form, "com_port"));
            Priv.Click(form, "com_connect_btn_Click");
            Assert.True(Priv.Get<SerialPort>(form, "serialPort1").IsOpen);
            Assert.Equal("Разъединить", Priv.Text(form, "com_connect_btn"));
            Priv.Get<TextBox>(form, "vadr_txt").Text = valve_addr;
            return form;
        }

        /// <summary>Reads the port as RCV_tmr does until the control shows the text.</summary>
        static void Receive(Form1 form, string control, string text)
        {
            // Up to 250 reads 20 ms apart, about 5 s in all, before the assertion fails.
            for (int i = 0; i < 250 && !Priv.Text(form, control).Contains(text); i++)
            {
                Thread.Sleep(20);
                Priv.Click(form, "RCVElapsedF");
            }
            Assert.Contains(text, Priv.Text(form, control));
        }

        static void Press(Form1 form, string button)
        {
            Priv.Click(form, button);
            Priv.Click(form, "timerAnimElapsedF");
        }

        static void Close(Form1 form)
        {
            // The close handler is called by hand before Dispose, because the form is never shown
            // or closed in the normal way.
            Priv.Click(form, "Form1_Close");
            form.Dispose();
        }

        [Fact]
        public void CommandIsSentAnsweredAndShownOnLamps()
        {
            Form1 form = Connected("1029");
            Press(form, "vclose_btn_Click");
            Receive(form, "HL0_txt", "Клапан закрыт");
            // With state word 0x02 only the battery lamp reports a fault; HL3 stays green and the
            // log says "Разблокирован.".
            Assert.Equal(Color.Tomato, Priv.Get<Label>(form, "HL0").BackColor);
            Assert.Equal("Батареи разряжены", Priv.Text(form, "HL1_txt"));
            Assert.Equal(Color.Tomato, Priv.Get<Label>(form, "HL1").BackColor);
            Assert.Equal("Ошибок нет", Priv.Text(form, "HL2_txt"));
            Assert.Equal(Color.LightGreen, Priv.Get<Label>(form, "HL3").BackColor);
            // The answer ends the wait: timerAnim stops and vclose_down_b is cleared.
            Assert.False(Priv.Get<System.Windows.Forms.Timer>(form, "timerAnim").Enabled);
            Assert.False(Priv.Get<bool>(form, "vclose_down_b"));
            string log = Priv.Text(form, "action_box");
            Assert.Contains("Клапан выполнил команду ЗАКРЫТЬ.", log);
            Assert.Contains("Разблокирован.", log);
            // own address 0, AA 55, length 5, close, 1029 = 0x0405 low then high, XOR 0x06
            Assert.True(valve.Printed("read  aa 55 05 02 05 04 06"));

            Press(form, "vblock_btn_Click");
            Receive(form, "HL3_txt", "Заблокирован");
            // While the valve is blocked, the open command is logged as carried out, yet the lamps
            // still read closed and blocked.
            Press(form, "vopen_btn_Click");
            Receive(form, "action_box", "Клапан выполнил команду ОТКРЫТЬ.");
            Assert.Equal("Клапан закрыт", Priv.Text(form, "HL0_txt"));
            Assert.Equal("Заблокирован", Priv.Text(form, "HL3_txt"));
            Close(form);
        }

        [Fact]
        public void SecondCommandDuringWaitIsSentAndAnswered()
        {
            Form1 form = Connected("12");
            Press(form, "vopen_btn_Click");
            // Close is pressed before the open has been answered; the test expects the close frame
            // to reach the valve and its answer to end the wait.
            Press(form, "vclose_btn_Click");
            Receive(form, "action_box", "Клапан выполнил команду ЗАКРЫТЬ.");
            // own address 0, AA 55, length 5, close, 12 low then high, XOR 0x0B
            Assert.True(valve.Printed("read  aa 55 05 02 0c 00 0b"));
            Assert.Equal("Клапан закрыт", Priv.Text(form, "HL0_txt"));
            Assert.False(Priv.Get<System.Windows.Forms.Timer>(form, "timerAnim").Enabled);
            Close(form);
        }

        [Fact]
        public void TelemetryAnswerIsShown()
        {
            Form1 form = Connected("7");
            Priv.Click(form, "req_tele_btn_Click");
            Receive(form, "HL0_txt", "Клапан открыт");
            Assert.Equal("Батареи разряжены", Priv.Text(form, "HL1_txt"));
            Assert.Contains("Клапан открыт.", Priv.Text(form, "action_box"));
            Assert.DoesNotContain("выполнил", Priv.Text(form, "action_box"));
            Close(form);
        }

        [Fact]
        public void AnswerForAnotherValveIsDroppedAndWaitEndsWithNoAnswer()
        {
            Form1 form = Connected("300");
            Press(form, "vclose_btn_Click");
            // Changing the address after the command has gone out makes the coming answer belong
            // to a valve other than the selected one.
            Priv.Get<TextBox>(form, "vadr_txt").Text = "301";
            // Waits for valve.py to report writing its answer, then 50 ms more for the bytes to
            // arrive, before a single read.
            for (int i = 0; i < 250 && !valve.Printed("wrote aa 55 07 02 2c 03 00 01 2b"); i++)
            {
                Thread.Sleep(20);
            }
            Thread.Sleep(50);
            Priv.Click(form, "RCVElapsedF");
            // The answer is dropped: HL0 keeps "Нет данных" and vclose_down_b stays set.
            Assert.Equal("Нет данных", Priv.Text(form, "HL0_txt"));
            Assert.True(Priv.Get<bool>(form, "vclose_down_b"));

            // Setting the wait counter to 5 and ticking once ends the wait with no answer; that
            // message is the newest line of action_box, taken before the first '\r'.
            Priv.Set(form, "timer_ans_cnt", 5);
            Priv.Click(form, "timerAnimElapsedF");
            Assert.EndsWith(" - Нет ответа от клапана.", Priv.Text(form, "action_box").Split('\r')[0]);
            Assert.False(Priv.Get<bool>(form, "vclose_down_b"));
            Assert.False(Priv.Get<System.Windows.Forms.Timer>(form, "timerAnim").Enabled);
            Close(form);
        }

        [Fact]
        public void FrameWithBadChecksumIsDroppedAndGoodOneShown()
        {
            Form1 form = Priv.LoadedForm1();
            Priv.Get<TextBox>(form, "vadr_txt").Text = "5";
            byte[] tail = { 0x07, 0x0A, 0x05, 0x09, 0x00, 0x00 };
            // XOR of the bytes after AA 55: 07 ^ 0A ^ 05 ^ 09 ^ 00 ^ 00 = 0x01, so the bad frame
            // ends in 0x00.
            byte cs = 0;
            foreach (byte b in tail)
            {
                cs ^= b;
            }
            byte[] bad = { 0xAA, 0x55, 0x07, 0x0A, 0x05, 0x09, 0x00, 0x00, (byte)(cs ^ 1) };
            foreach (byte b in bad)
            {
                Priv.Call(form, "rcvByteF", b);
            }
            Assert.Equal("Нет данных", Priv.Text(form, "HL0_txt"));

            // A stray byte and a doubled AA before the header must not stop the parser from
            // finding the frame that follows.
            byte[] good = { 0x13, 0xAA, 0xAA, 0x55, 0x07, 0x0A, 0x05, 0x09, 0x00, 0x00, cs };
            foreach (byte b in good)
            {
                Priv.Call(form, "rcvByteF", b);
            }
            Assert.Equal("Клапан закрыт", Priv.Text(form, "HL0_txt"));
            Assert.Equal("Заблокирован", Priv.Text(form, "HL3_txt"));
            form.Dispose();
        }
    }
}
