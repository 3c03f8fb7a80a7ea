/*
 * Runs Modbus RTU and Lora traffic over one serial or TCP link from a single background thread.
 * ConnSerial or ConnTCP stops any running thread, empties the shared request queue, adds a read of
 * the device identity block and starts a new thread. The thread serves queued items first; with
 * the queue empty it polls the blocks chosen by the AI and PT devices' rqmode, and if nothing is
 * polled it listens for frames nodes send on their own. Each request clears the receive buffer,
 * sends and waits up to equipinfo.RqTimeout for a whole answer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using JYModbus;
using JYRF;
using SolnoVik;
using SolnoVik.Sys;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace EquipDriver
{
    /// <summary>
    /// 通讯服务：打开串口或 TCP，启动唯一的通讯线程；command = "CLOSE" 关闭连接并结束线程
    /// </summary>
    public static class CEquipServer
    {
        /// <summary>
        /// The thread checks this on every loop and before each polled request.
        /// </summary>
        public static string command = "";
        public static CEquipInfo equipinfo = new CEquipInfo();

        static Thread thread;
        /// <summary>
        /// Each Start increments it; a thread whose captured id no longer matches exits, so one
        /// still running after the join timeout stops using the shared queue.
        /// </summary>
        static int threadid;
        /// <summary>
        /// Shown through FrameInfoThread after each item; nothing here resets them.
        /// </summary>
        static int sndcnt, rcvcnt, errcnt;

        public static void ConnSerial(string port, int baud, int parityIdx, int dataBitsIdx, int stopBitsIdx)
        {
            // parityIdx 0..2 selects None, Odd, Even; dataBitsIdx 1 gives 7 data bits, any other
            // 8; stopBitsIdx 2 gives two stop bits, any other one. The port is built inside Run,
            // so a bad index or port is reported there as a connection failure.
            Parity[] parity = { Parity.None, Parity.Odd, Parity.Even };
            Start(port, () => new CLink
            {
                serial = new SerialPort(port, baud, parity[parityIdx], dataBitsIdx == 1 ? 7 : 8,
                    stopBitsIdx == 2 ? StopBits.Two : StopBits.One)
            });
        }

        public static void ConnTCP(string ip, int port)
        {
            // TcpClient connects in its constructor, which runs on the comm thread, so a refused
            // connection is reported as a connection failure.
            Start(ip + ":" + port, () => new CLink { tcp = new TcpClient(ip, port) });
        }

        static void Start(string name, Func<CLink> open)
        {
            // The earlier thread gets RqTimeout plus 2 s to finish its current request.
            if (thread != null && thread.IsAlive)
            {
                command = "CLOSE";
                thread.Join(equipinfo.RqTimeout + 2000);
            }
            // command is cleared only after the join so the old thread has seen CLOSE; leftover
            // items are dropped so they are not sent on the new link.
            command = "";
            object item;
            while (equipinfo.queue.TryDequeue(out item))
            {
            }
            //连接后先读设备标识：通道数
            equipinfo.AddModebusReg(new CModbusReg(0xFE, CModbusCode.eMBFuncReadInputRegister, 1000, 20, (byte[])null));
            // The lambda captures this id so the thread can tell later whether it has been
            // replaced.
            int id = ++threadid;
            // A background thread does not keep the process alive at exit.
            thread = new Thread(() => Run(id, name, open)) { IsBackground = true, Name = "CEquipServer" };
            thread.Start();
        }

        static void Run(int id, string name, Func<CLink> open)
        {
            CLink link;
            try
            {
                link = open();
                // TcpClient is already connected; only a serial port needs an explicit Open.
                if (link.serial != null)
                {
                    link.serial.Open();
                }
            }
            catch (Exception ex)
            {
                CSysDelegateEvent.StatusInfoThread?.Invoke("连接失败 " + name);
                CSysDelegateEvent.ShowDebugInfo("打开端口失败：" + ex.Message);
                return;
            }
            CSysDelegateEvent.StatusInfoThread?.Invoke("已连接 " + name);
            object item;
            try
            {
                // Queued items always go before polling; RcvIdle runs only when Poll had nothing
                // to send.
                while (command != "CLOSE" && id == threadid)
                {
                    if (equipinfo.queue.TryDequeue(out item))
                    {
                        Deal(link, item, null);
                        // Reports the remaining queue length, or -1 once it is empty.
                        CSysDelegateEvent.ProgressInfoThread?.Invoke(equipinfo.queue.Count > 0 ? equipinfo.queue.Count : -1);
                    }
                    else if (!Poll(link, id))
                    {
                        RcvIdle(link);
                    }
                }
            }
            catch (Exception ex)
            {
                // Deal rethrows only errors raised after the link is marked broken, and RcvIdle's
                // read errors are not caught, so reaching here ends the thread.
                CSysDelegateEvent.ShowDebugInfo("通讯中断：" + ex.Message);
            }
            link.Close();
            CSysDelegateEvent.StatusInfoThread?.Invoke("已断开 " + name);
        }

        /// <summary>
        /// Last seen pair of rqmode values; the initial "|" equals two empty modes.
        /// </summary>
        static string polledmode = "|";

        /// <summary>
        /// 队列空时按 equipai / equippt 的 rqmode 轮询；队列有新请求时让出
        /// </summary>
        static bool Poll(CLink link, int id)
        {
            string mode = equipinfo.equipai.rqmode + "|" + equipinfo.equippt.rqmode;
            if (mode != polledmode)
            {
                polledmode = mode;
                // 页面在读取设备信息之后才加载时，切换到该页面也要按通道数建表
                if (mode != "|" && equipinfo.equipai.AINum > 0)
                    CSysDelegateEvent.SysChangeThread?.Invoke("ainum", equipinfo.equipai.AINum);
            }
            // Lists are rebuilt on every pass, so a changed rqmode or channel count applies on the
            // next pass.
            List<CModbusReg> ai = equipinfo.equipai.GetRqInfo(equipinfo.equipai.rqmode);
            List<CModbusReg> pt = equipinfo.equippt.GetRqInfo(equipinfo.equippt.rqmode);
            foreach (CModbusReg mreg in ai)
            {
                // Checked before each request so a queued item, a close or a newer thread
                // interrupts the pass; returning true keeps Run out of RcvIdle.
                if (!equipinfo.queue.IsEmpty || command == "CLOSE" || id != threadid) return true;
                Deal(link, mreg, "ai");
            }
            foreach (CModbusReg mreg in pt)
            {
                if (!equipinfo.queue.IsEmpty || command == "CLOSE" || id != threadid) return true;
                Deal(link, mreg, "pt");
            }
            // False only when both lists are empty.
            return ai.Count + pt.Count > 0;
        }

        /// <summary>
        /// 空闲时接收节点主动上报的帧（心跳）
        /// </summary>
        static void RcvIdle(CLink link)
        {
            // Waits up to 20 ms; incomplete frames stay buffered for the next call.
            if (link.ReadMore(20))
            {
                byte[] frame;
                while ((frame = TakeRF(link)) != null)
                {
                    equipinfo.DealRFFrame(frame);
                }
            }
        }

        static void Deal(CLink link, object item, string owner)
        {
            try
            {
                if (item is CModbusReg)
                {
                    DealModbus(link, item as CModbusReg, owner);
                }
                else if (item is CRFMsg)
                {
                    DealRF(link, item as CRFMsg);
                }
                else if (item is COprParam)
                {
                    DealOpr(link, item as COprParam);
                }
            }
            catch (Exception ex)
            {
                // A broken link ends Run's loop; other errors are logged and the next item is
                // served.
                if (link.broken)
                {
                    throw;
                }
                CSysDelegateEvent.ShowDebugInfo("处理出错：" + ex.Message);
            }
            CSysDelegateEvent.FrameInfoThread?.Invoke(string.Format("发送{0} 接收{1} 错误{2}", sndcnt, rcvcnt, errcnt));
        }

        static void DealOpr(CLink link, COprParam opr)
        {
            if (opr.opr == "rtime")
            {
                // Reads 6 registers from 1020, tagged with owner "rtime" for equipinfo.DealModbus.
                DealModbus(link, new CModbusReg(0xFE, CModbusCode.read, 1020, 6, (byte[])null), "rtime");
            }
            else if (opr.opr == "wtime")
            {
                DateTime t;
                if (!DateTime.TryParse(opr.value, out t))
                {
                    CSysDelegateEvent.ShowDebugInfo("时间格式错误：" + opr.value);
                    return;
                }
                // Registers in order: year, month, day, hour, minute, second.
                short[] val = { (short)t.Year, (short)t.Month, (short)t.Day, (short)t.Hour, (short)t.Minute, (short)t.Second };
                DealModbus(link, new CModbusReg(0xFE, CModbusCode.write, 1020, 6, val), null);
            }
        }

        static void DealModbus(CLink link, CModbusReg rq, string owner)
        {
            int slave = rq.slave == 0xFE ? equipinfo.mbaddr : rq.slave;
            // Example: 20 input registers at 1000 from address 1 give 01 04 03 E8 00 14, then the
            // CRC.
            List<byte> pdu = new List<byte> { (byte)slave, (byte)rq.code, (byte)(rq.regstart >> 8), (byte)rq.regstart,
                (byte)(rq.regnum >> 8), (byte)rq.regnum };
            // A write adds the byte count and data; 6 registers give count 12.
            if (rq.code == CModbusCode.write)
            {
                byte[] data = rq.vbyte ?? new byte[0];
                pdu.Add((byte)data.Length);
                pdu.AddRange(data);
            }
            // Stale bytes are dropped so they are not taken for this reply.
            link.rbuf.Clear();
            Send(link, CMBRTU.ModbusRTU(pdu.ToArray()));
            Stopwatch sw = Stopwatch.StartNew();
            int len;
            // Loops until the expected length is known and buffered; each wait uses only the time
            // left, so the whole exchange is bounded by RqTimeout.
            while ((len = RTULength(link.rbuf)) == 0 || link.rbuf.Count < len)
            {
                if (sw.ElapsedMilliseconds >= equipinfo.RqTimeout || !link.ReadMore(equipinfo.RqTimeout - (int)sw.ElapsedMilliseconds))
                {
                    errcnt++;
                    CSysDelegateEvent.ShowDebugInfo(string.Format("请求超时：从站{0} 功能码{1} 寄存器{2}", slave, (int)rq.code, rq.regstart));
                    return;
                }
            }
            // Exactly one frame is taken; later bytes stay buffered.
            byte[] frame = link.rbuf.GetRange(0, len).ToArray();
            link.rbuf.RemoveRange(0, len);
            Rcv(frame);
            string err;
            CModbusReg mreg = ParseRTU(frame, slave, rq, out err);
            if (mreg == null)
            {
                errcnt++;
                CSysDelegateEvent.ShowDebugInfo(string.Format("从站{0} 寄存器{1} 应答错误：{2}", slave, rq.regstart, err));
                return;
            }
            equipinfo.DealModbus(mreg, rq, owner);
        }

        /// <summary>
        /// 发出 Lora 帧，接收应答直到同功能码的应答到达（轮询 0x16 收满超时时间内的全部心跳）
        /// </summary>
        static void DealRF(CLink link, CRFMsg msg)
        {
            byte[] frame;
            // Frames already waiting, such as heartbeats, are handled before sending so they are
            // not taken for the answer.
            while ((frame = TakeRF(link)) != null)
            {
                equipinfo.DealRFFrame(frame);
            }
            link.rbuf.Clear();
            Send(link, CRFBytes.DealSnd(msg));
            // A broadcast poll (0x16) counts heartbeats (0x0D) as answers and waits the full
            // timeout to collect every node; other codes stop at the first reply with the same
            // code.
            bool search = msg.code == 0x16;
            bool ok = false;
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < equipinfo.RqTimeout)
            {
                while ((frame = TakeRF(link)) != null)
                {
                    CRFMsg rcv = equipinfo.DealRFFrame(frame);
                    if (rcv != null && rcv.code == (search ? 0x0D : msg.code))
                    {
                        ok = true;
                    }
                }
                if (ok && !search)
                {
                    return;
                }
                link.ReadMore(equipinfo.RqTimeout - (int)sw.ElapsedMilliseconds);
            }
            if (!ok)
            {
                errcnt++;
                // If no answer came, the addressed node, when known, has its error count raised.
                CLoraNodeInfo node = equipinfo.SelectNode(msg.area, msg.channel, msg.addr);
                if (node != null)
                {
                    node.ErrCnt++;
                }
                CSysDelegateEvent.ShowDebugInfo(string.Format("[{0}] {1} 无应答", msg.addr, CRFCode.getCodeInfo(msg.code)));
            }
        }

        /// <summary>
        /// 从接收缓存取出一整帧 Lora 应答（含 BB rssi 尾），不完整时返回 null；帧头前的杂字节丢弃
        /// </summary>
        internal static byte[] TakeRF(CLink link)
        {
            List<byte> rbuf = link.rbuf;
            // Bytes before the first 0x5A are dropped; with none the buffer is emptied.
            int i = rbuf.IndexOf(0x5A);
            rbuf.RemoveRange(0, i < 0 ? rbuf.Count : i);
            if (rbuf.Count < 3)
            {
                return null;
            }
            // A frame is byte 2 plus one bytes, e.g. 0x0A gives 11. A value under 5 yields a
            // 1-byte frame, so the lone 0x5A is consumed and scanning moves on.
            int len = rbuf[2] < 5 ? 1 : rbuf[2] + 1;
            if (rbuf.Count < len)
            {
                return null;
            }
            // Gives the optional two-byte tail 20 ms to arrive.
            if (rbuf.Count < len + 2)
            {
                link.ReadMore(20);
            }
            // The tail is taken only when the byte right after the frame is 0xBB.
            if (rbuf.Count >= len + 2 && rbuf[len] == 0xBB)
            {
                len += 2;
            }
            byte[] frame = rbuf.GetRange(0, len).ToArray();
            rbuf.RemoveRange(0, len);
            Rcv(frame);
            return frame;
        }

        /// <summary>
        /// 应答帧应有的长度（按功能码），字节不够判断时返回 0
        /// </summary>
        internal static int RTULength(List<byte> buf)
        {
            // Example: 01 03 28 gives 5 + 40 = 45 bytes: address, code, count, 40 data bytes, CRC.
            if (buf.Count < 2)
                return 0;
            // Exception reply: address, code with bit 7 set, exception code, CRC.
            if ((buf[1] & 0x80) != 0)
                return 5;
            if ((CModbusCode)buf[1] == CModbusCode.READ_HOLDING || (CModbusCode)buf[1] == CModbusCode.eMBFuncReadInputRegister)
                return buf.Count < 3 ? 0 : 5 + buf[2];
            // Any other code is read as a write echo: address, code, start, count, CRC.
            return 8;
        }

        /// <summary>
        /// 解析 RTU 应答：校验 CRC，rq 不为 null 时核对从站和功能码。读应答 regnum = 字节数/2
        /// </summary>
        internal static CModbusReg ParseRTU(byte[] frame, int slave, CModbusReg rq, out string err)
        {
            err = "";
            // A null frame gives length 0 and is rejected before frame.Length is read.
            int len = frame == null ? 0 : RTULength(new List<byte>(frame));
            if (len < 5 || frame.Length < len)
            {
                err = "长度不足";
                return null;
            }
            // The CRC is stored low byte first.
            if (CMBRTU.CRC16(frame, 0, len - 2) != (frame[len - 2] | frame[len - 1] << 8))
            {
                err = "CRC错误";
                return null;
            }
            // The code is compared with bit 7 cleared, so an exception reply still matches its
            // request and is reported by its exception code below.
            if (rq != null && (frame[0] != slave || (frame[1] & 0x7F) != (int)rq.code))
            {
                err = "应答与请求不符";
                return null;
            }
            if ((frame[1] & 0x80) != 0)
            {
                err = "异常码" + frame[2];
                return null;
            }
            if ((CModbusCode)frame[1] == CModbusCode.READ_HOLDING || (CModbusCode)frame[1] == CModbusCode.eMBFuncReadInputRegister)
            {
                // A read reply carries no start address, so it comes from the request, or 0
                // without one; regnum is byte count / 2.
                return new CModbusReg(frame[0], (CModbusCode)frame[1], rq != null ? rq.regstart : 0, frame[2] / 2, CMethord.CopyByte(frame, 3, frame[2]));
            }
            // Start and count come from bytes 2-5, big-endian.
            return new CModbusReg(frame[0], (CModbusCode)frame[1], frame[2] << 8 | frame[3], frame[4] << 8 | frame[5], (byte[])null);
        }

        static void Send(CLink link, byte[] frame)
        {
            link.Write(frame);
            sndcnt++;
            CSysDelegateEvent.SerialSendThread?.Invoke(frame, 0, frame.Length, false);
        }

        static void Rcv(byte[] frame)
        {
            rcvcnt++;
            CSysDelegateEvent.SerialRcvThread?.Invoke(frame, 0, frame.Length, true);
        }
    }

    /// <summary>
    /// 一条连接（串口或 TCP）和它的接收缓存
    /// </summary>
    class CLink
    {
        public TcpClient tcp;
        public SerialPort serial;
        /// <summary>
        /// Received bytes build up here across calls; the Modbus and Lora readers take frames off
        /// the front.
        /// </summary>
        public List<byte> rbuf = new List<byte>();
        /// <summary>
        /// Set by any failed write or read; Deal then rethrows instead of logging.
        /// </summary>
        public bool broken;

        public void Write(byte[] frame)
        {
            try
            {
                if (tcp != null)
                    tcp.GetStream().Write(frame, 0, frame.Length);
                else
                    serial.Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                broken = true;
                throw;
            }
        }

        /// <summary>
        /// 等待最多 ms 毫秒，把到达的字节加入接收缓存；对方关闭连接时抛出 IOException
        /// </summary>
        public bool ReadMore(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                while (true)
                {
                    // Returns as soon as any bytes arrive, not necessarily a whole frame; callers
                    // loop until they have one.
                    int n = tcp != null ? tcp.Available : serial.BytesToRead;
                    if (n > 0)
                    {
                        byte[] buf = new byte[n];
                        n = tcp != null ? tcp.GetStream().Read(buf, 0, n) : serial.Read(buf, 0, n);
                        rbuf.AddRange(CMethord.CopyByte(buf, 0, n));
                        return true;
                    }
                    // A TCP socket that is readable with nothing to read means the peer closed.
                    if (tcp != null && tcp.Client.Poll(0, SelectMode.SelectRead) && tcp.Available == 0)
                        throw new IOException("连接已被对方关闭");
                    // With ms 0 or less the buffer is checked once and false returned.
                    if (sw.ElapsedMilliseconds >= ms)
                        return false;
                    Thread.Sleep(2);
                }
            }
            catch (Exception)
            {
                broken = true;
                throw;
            }
        }

        public void Close()
        {
            // Errors while closing are ignored.
            try
            {
                if (tcp != null)
                    tcp.Close();
                if (serial != null)
                    serial.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
