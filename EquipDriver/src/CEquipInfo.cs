/*
 * Holds the device's live state and a queue of pending work (Modbus requests, Lora messages and
 * parameter operations) that the communication thread drains. Replies come back through DealModbus
 * or DealRFFrame. These decode the data into equipai, equippt, LocalMaster, readtime or the node
 * list, and then raise the matching CEquipDelegateEvent or CSysDelegateEvent. Lora nodes are
 * created on first contact and are looked up by their "area_channel_addr" key.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using JYModbus;
using JYRF;
using SolnoVik;
using SolnoVik.Sys;

namespace EquipDriver
{
    /// <summary>
    /// 设备状态和请求队列；队列由 CEquipServer 的通讯线程依次处理
    /// </summary>
    public class CEquipInfo
    {
        /// <summary>每帧最多请求的寄存器数</summary>
        public static int stack = 30;
        public int RqTimeout = 1000;
        public int mbaddr = 254;
        public JYModel.CEquipModel m_model = new JYModel.CEquipModel();
        public CEquipAI equipai = new CEquipAI();
        public CEquipPT equippt = new CEquipPT();
        public CAIInfo aiinfo = new CAIInfo();
        public DateTime readtime;
        public int readtimecnt;
        public CLoraMasterInfo LocalMaster = new CLoraMasterInfo();
        public int ReadMasterflag;
        public string selLoraUNID = "";
        /// <summary>已知的 Lora 节点；新增时整表替换，界面可直接遍历</summary>
        public List<CLoraNodeInfo> ListNode = new List<CLoraNodeInfo>();

        /// <summary>
        /// A mixed queue of CModbusReg, CRFMsg and COprParam items; ConcurrentQueue lets pages
        /// enqueue while the communication thread dequeues.
        /// </summary>
        internal ConcurrentQueue<object> queue = new ConcurrentQueue<object>();

        public void AddModebusReg(CModbusReg mreg)
        {
            queue.Enqueue(mreg);
        }

        /// <summary>
        /// Items are enqueued one by one in list order, so items from another thread can interleave
        /// with the batch.
        /// </summary>
        public void AddModebusReg(List<CModbusReg> lstmreg)
        {
            foreach (CModbusReg mreg in lstmreg)
            {
                queue.Enqueue(mreg);
            }
        }

        public void AddCRFMsg(CRFMsg msg)
        {
            queue.Enqueue(msg);
        }

        /// <summary>
        /// "rtime" 读设备时间；"wtime" 写设备时间，value 为 "yyyy-MM-dd HH:mm:ss"
        /// </summary>
        public void AddOprParam(string opr, string param, string value)
        {
            queue.Enqueue(new COprParam { opr = opr, param = param, value = value });
        }

        public CLoraNodeInfo SelectNode(string unid)
        {
            // A linear search that returns null when no node matches, or the first match if
            // several share a key.
            return ListNode.Find(x => x.GetUNID() == unid);
        }

        /// <summary>
        /// 按 GetUNID() 的 "area_channel_addr" 查找
        /// </summary>
        internal CLoraNodeInfo SelectNode(int area, int channel, int addr)
        {
            // The argument order becomes the key, e.g. (1, 2, 5) gives "1_2_5".
            return SelectNode(string.Format("{0}_{1}_{2}", area, channel, addr));
        }

        /// <summary>
        /// Takes (area, addr, channel), a different order from SelectNode, and reorders them for
        /// the lookup.
        /// </summary>
        CLoraNodeInfo GetNode(int area, int addr, int channel)
        {
            CLoraNodeInfo node = SelectNode(area, channel, addr);
            if (node == null)
            {
                node = new CLoraNodeInfo(area, addr, channel);
                // Assigns a new list instead of adding in place, so a page iterating the old list
                // is not disturbed; DealRF detects the added node by the change in Count.
                ListNode = new List<CLoraNodeInfo>(ListNode) { node };
            }
            return node;
        }

        /// <summary>
        /// 设备标识（输入寄存器 1000 起 20 个）：通道数和通道名
        /// </summary>
        void UpdateIdentity(byte[] vbyte)
        {
            sys_EquipUNIDModel id = new sys_EquipUNIDModel();
            // If the identity bytes fail to parse, nothing is changed and no event is raised.
            if (!id.UpdateByte(vbyte))
            {
                return;
            }
            string[] names = new string[id.ainum];
            for (int i = 0; i < id.ainum; i++)
            {
                names[i] = "AI" + (i + 1);
            }
            aiinfo.param.aiparam.strParam = names;
            // The AI and PT drivers both take the same channel count.
            equipai.AINum = id.ainum;
            equippt.PTNum = id.ainum;
            CSysDelegateEvent.StatusInfoThread?.Invoke(string.Format("设备 {0} 型号{1} 地址{2} AI{3}", id.sn, id.PRODUCTID, id.mbaddr, id.ainum));
            CSysDelegateEvent.SysChangeThread?.Invoke("ainum", id.ainum);
        }

        /// <summary>
        /// 一条 Modbus 应答：owner 为 "ai"/"pt"（轮询）、"rtime"，或 null（页面请求）
        /// </summary>
        internal void DealModbus(CModbusReg mreg, CModbusReg rq, string owner)
        {
            if (owner == "ai")
            {
                // The driver returns a tag: "adjust"/"adjust2" raises the table event, an empty
                // string raises nothing, and any other tag raises the ADC event.
                string s = equipai.RcvModbusReg(mreg, rq);
                if (s == "adjust" || s == "adjust2")
                    CEquipDelegateEvent.Adjust2InfoThread?.Invoke();
                else if (s != "")
                    CEquipDelegateEvent.ADCInfoThread?.Invoke();
            }
            else if (owner == "pt")
            {
                string s = equippt.RcvModbusReg(mreg, rq);
                if (s == "line" || s == "adjust")
                    CEquipDelegateEvent.PTAdjustInfoThread?.Invoke();
                else if (s != "")
                    CEquipDelegateEvent.PTInfoThread?.Invoke();
            }
            else if (owner == "rtime" && mreg.regnum == 6)
            {
                int[] t = new int[6];
                for (int i = 0; i < 6; i++)
                {
                    t[i] = CMethord.bytetou16(mreg.vbyte, 2 * i);
                }
                try
                {
                    readtime = new DateTime(t[0] < 100 ? 2000 + t[0] : t[0], t[1], t[2], t[3], t[4], t[5]);
                    readtimecnt++;
                    CEquipDelegateEvent.ReadTimeInfoThread?.Invoke();
                }
                catch (ArgumentOutOfRangeException)
                {
                    CSysDelegateEvent.ShowDebugInfo("设备时间无效：" + string.Join("-", t));
                }
            }
            // Runs for every owner, so holding-register replies from polling raise ParamInfoThread
            // as well as page requests.
            switch (mreg.code)
            {
                case CModbusCode.READ_HOLDING:
                    CEquipDelegateEvent.ParamInfoThread?.Invoke("read_" + rq.regstart, mreg.vbyte);
                    break;
                case CModbusCode.write:
                    CEquipDelegateEvent.ParamInfoThread?.Invoke("write_" + rq.regstart, rq.vbyte);
                    break;
                case CModbusCode.eMBFuncReadInputRegister:
                    // The identity is accepted only when the request started at 1000 and the reply
                    // has 20 registers.
                    if (rq.regstart == 1000 && mreg.regnum == 20)
                    {
                        UpdateIdentity(mreg.vbyte);
                    }
                    break;
            }
        }

        /// <summary>
        /// 一帧 Lora 应答（含 BB rssi 尾）；校验错误时报告并计入节点 ErrCnt，返回 null
        /// </summary>
        internal CRFMsg DealRFFrame(byte[] frame)
        {
            CRFMsg msg = CRFBytes.DealRcv(frame);
            // A message still marked IsWait is handled the same as a failed check.
            if (msg == null || msg.IsWait)
            {
                CSysDelegateEvent.ShowDebugInfo("Lora帧校验错误：" + CMethord.ToHexString(frame, 0, frame.Length));
                if (frame.Length > 3)
                {
                    // Picks the node key from the raw frame: the low nibble of byte 1 is the area,
                    // bits 4–5 are the channel, and byte 3 is the address. An unknown node is not
                    // created here.
                    CLoraNodeInfo node = SelectNode(frame[1] & 0xF, (frame[1] >> 4) & 3, frame[3]);
                    if (node != null)
                    {
                        node.ErrCnt++;
                    }
                }
                return null;
            }
            DealRF(msg);
            return msg;
        }

        void DealRF(CRFMsg msg)
        {
            // A null payload becomes an empty array, so the update calls below get zero length
            // instead of null.
            byte[] vbyte = msg.vbyte ?? new byte[0];
            switch (msg.code)
            {
                case 0x01:
                case 0x02:
                    // Codes 0x01/0x02 concern the local master and return before any node lookup,
                    // so they never create a node.
                    LocalMaster.Update(vbyte, 0);
                    CEquipDelegateEvent.LocalParamInfoThread?.Invoke(msg.code == 0x01 ? "RConf" : "WConf", msg);
                    return;
                case 0x08:
                    CEquipDelegateEvent.LocalParamInfoThread?.Invoke("WLora", msg);
                    return;
            }
            // The count is taken before GetNode, so a node added by this message triggers the list
            // event below.
            int cnt = ListNode.Count;
            CLoraNodeInfo node = GetNode(msg.area, msg.addr, msg.channel);
            string unid = node.GetUNID();
            // Any valid reply clears the error count; a failed 0x07 parse sets it back to 1.
            node.ErrCnt = 0;
            switch (msg.code)
            {
                case 0x03:
                case 0x04:
                    node.UpdateParam(vbyte, 0);
                    break;
                case 0x05:
                case 0x06:
                    // With an empty payload the node's config is left as is, but the event is
                    // still raised.
                    if (vbyte.Length > 0)
                    {
                        node.UpdateConf(vbyte, 0);
                    }
                    CEquipDelegateEvent.RemoteConfigInfoThread?.Invoke(msg.code == 0x05 ? "RConf" : "WConf", unid, node.nodeconfig);
                    break;
                case 0x07:
                    string err;
                    CModbusReg mreg = CEquipServer.ParseRTU(vbyte, 0, null, out err);
                    if (mreg == null)
                    {
                        node.ErrCnt++;
                        CSysDelegateEvent.ShowDebugInfo(string.Format("[{0}] 透传应答错误：{1}", unid, err));
                        break;
                    }
                    CEquipDelegateEvent.MBInfoThread?.Invoke("mb", unid, mreg);
                    break;
                case 0x0D:
                    node.UpdateHeart(vbyte, 0);
                    // The heartbeat updates the node twice, once from the payload and once from
                    // the message's txrssi.
                    node.UpdateHeart(msg.txrssi);
                    break;
                default:
                    CSysDelegateEvent.ShowDebugInfo(string.Format("{0} {1}已响应", node.GetName(), CRFCode.getCodeInfo(msg.code)));
                    break;
            }
            // The node list is refreshed for heartbeats, parameter replies, or whenever a new node
            // was added.
            if (msg.code == 0x0D || msg.code == 0x03 || msg.code == 0x04 || ListNode.Count != cnt)
            {
                CEquipDelegateEvent.NodeListInfoThread?.Invoke();
            }
        }
    }

    /// <summary>
    /// Carries the arguments of AddOprParam through the shared queue.
    /// </summary>
    class COprParam
    {
        public string opr, param, value;
    }

    public class CAIInfo
    {
        public CAIInfoParam param = new CAIInfoParam();
    }

    public class CAIInfoParam
    {
        public CAIParam aiparam = new CAIParam();
    }

    public class CAIParam
    {
        /// <summary>AI 通道名，读到设备标识后为 "AI1".."AIn"</summary>
        public string[] strParam = new string[0];
    }
}
