/*
 * Holds the state of one radio node, keyed by area, channel and address, and decodes received byte
 * frames into its heartbeat, parameter and configuration objects. UpdateParam creates the
 * parameter object on first use and then refreshes it in place, while UpdateConf replaces the
 * configuration with a new object chosen by the node type byte. GetName, GetParamInfo and
 * GetNextTime read these back. GetNextTime returns an empty string until both parameters and
 * configuration exist; it then derives this node's reporting offset within its period and passes
 * an offset table for addresses 0 to 249 to the serial debug handler, if one is attached.
 */
using System;
using System.Linq;
using System.Text;

namespace EquipDriver {
    public class CLoraNodeInfo {
        public int area = 0x00;
     
        public int addr = 0x00;
        public int channel = 0x01;
        /// <summary>
        /// Created up front, so both UpdateHeart overloads can be called before any other frame has
        /// arrived.
        /// </summary>
        public JYRF.CRFHeart msgHeart = new JYRF.CRFHeart();
        /// <summary>
        /// 设备参数
        /// </summary>
        public JYRF.CRFParamNode nodeparam = null;
        /// <summary>
        /// 设备配置信息
        /// </summary>
        public Object nodeconfig = null;
        /// <summary>
        /// 连续错误的次数
        /// </summary>
        public int ErrCnt = 0;
        /// <param name="_area">
        /// 区域代码
        /// </param>
        /// <param name="_addr">
        /// 地址
        /// </param>
        /// <param name="_channel">
        /// 通道号
        /// </param>
        public CLoraNodeInfo(int _area, int _addr, int _channel) {
            area = _area;
         
            addr = _addr;
            channel = _channel;
        }
        /// <summary>
        /// 显示名称
        /// </summary>
        /// <returns>名称</returns>
        public string GetName() {
            int areacode = area;
            // Once parameters have been read, the node's reported area code replaces the area
            // given to the constructor. For example, area 0x1A and addr 5 give "[1A - 005]".
            if (this.nodeparam != null) {
                areacode = nodeparam.AreaCode;
            }
            return string.Format("[{0} - {1}]",
                areacode.ToString("X2"),
                addr.ToString("000"));
        }

        /// <summary>
        /// 获取设备参数
        /// </summary>
        /// <returns>参数信息</returns>
        public string GetParamInfo() {
            string s = "未读取";
            if (this.nodeparam == null) {
                return s;
            }
            s = " 【" + this.nodeparam.ToString() + "】";
            return s;
        }

        /// <summary>
        /// Uses the constructor values in decimal and ignores nodeparam, so area 26, channel 1 and
        /// addr 5 give "26_1_5".
        /// </summary>
        public string GetUNID() {
            return string.Format("{0}_{1}_{2}",
                area, channel, addr);
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        public void UpdateParam(byte[] src, int startindex) {
            // The parameter object is created only once and later frames update the same instance,
            // so references held elsewhere stay current.
            if (this.nodeparam == null) {
                this.nodeparam = new JYRF.CRFParamNode();
            }
            this.nodeparam.Update(src, startindex);
        }
        /// <summary>
        /// 更新配置
        /// </summary>
        public void UpdateConf(byte[] src, int startindex) {
            // The node type is read from src[0] whatever startindex is. A type that matches no
            // case sets nodeconfig to null, which makes GetNextTime return an empty string.
            switch (src[0]) {
                case (byte)JYRF.ERFNodeType.DriverPump:
                    JYRF.CRFConfigPump p = new JYRF.CRFConfigPump();
                    p.Update(src, startindex);
                    this.nodeconfig = p;
                    break;

                case (byte)JYRF.ERFNodeType.BiliOxygen:
                    JYRF.CRFConfigSensro s = new JYRF.CRFConfigSensro();
                    s.Update(src, startindex);
                    this.nodeconfig = s;
                break;
                case (byte)JYRF.ERFNodeType.LifeDetect:
                    JYRF.CRFConfigHome hs = new JYRF.CRFConfigHome();
                    hs.Update(src, startindex);
                    this.nodeconfig = hs;
                    break;
                case (byte)JYRF.ERFNodeType.Thermometer:
                    JYRF.CRFConfigPT pt = new JYRF.CRFConfigPT();
                    pt.Update(src, startindex);
                    this.nodeconfig = pt;
                   break;
                case (byte)JYRF.ERFNodeType.DTT:
                     JYRF.CRFConfigD2D dt = new JYRF.CRFConfigD2D();
                    dt.Update(src, startindex);
                    this.nodeconfig = dt;
                    break;
                case (byte)JYRF.ERFNodeType.Damper:
                    JYRF.CRFConfigDAM dm = new JYRF.CRFConfigDAM();
                    dm.Update(src, startindex);
                    this.nodeconfig = dm;
                    break;
                case (byte)JYRF.ERFNodeType.DriverPumpBili:
                    JYRF.CRFConfigBiliPump bili = new JYRF.CRFConfigBiliPump();
                    bili.Update(src, startindex);
                    this.nodeconfig = bili;
                    break;
                case (byte)JYRF.ERFNodeType.TherCouple:
                    JYRF.CRFConfigKTC ktc = new JYRF.CRFConfigKTC();
                    ktc.Update(src, startindex);
                    this.nodeconfig = ktc;
                    break;

                default:
                    this.nodeconfig = null;
                    break;
            }
        }
        /// <summary>
        /// 更新心跳
        /// </summary>
        public void UpdateHeart(byte[] src, int startindex) {
            this.msgHeart.Update(src, startindex);
        }
        /// <summary>
        /// 更新心跳
        /// </summary>
        /// <param name="rssi">信号强度</param>
        public void UpdateHeart(sbyte rssi) {
            this.msgHeart.Update(rssi);
        }
        /// <summary>
        /// 获取下一次上报时间
        /// </summary>
        public string GetNextTime() {
            string s = "";
            if (nodeparam == null) {
                return s;
            }
            if (nodeconfig == null) {
                return s;
            }
            // The reporting period, in seconds until it is multiplied by 1000 below.
            int period = 2 * 60;//缺省2分钟 

            // The 120 s default is kept only when nodeconfig is none of the eight types checked
            // below. Otherwise TimingACK is taken as the period in seconds.
            if (nodeconfig != null) {
                if (nodeconfig is JYRF.CRFConfigPump) {
                    period = (nodeconfig as JYRF.CRFConfigPump).TimingACK;
                }
                if (nodeconfig is JYRF.CRFConfigBiliPump) {
                    period = (nodeconfig as JYRF.CRFConfigBiliPump).TimingACK;
                }
                if (nodeconfig is JYRF.CRFConfigD2D) {
                    period = (nodeconfig as JYRF.CRFConfigD2D).TimingACK;
                }
                if (nodeconfig is JYRF.CRFConfigDAM) {
                    period = (nodeconfig as JYRF.CRFConfigDAM).TimingACK;
                }
                if (nodeconfig is JYRF.CRFConfigHome) {
                    period = (nodeconfig as JYRF.CRFConfigHome).TimingACK;
                }
                if (nodeconfig is JYRF.CRFConfigSensro) {
                    period = (nodeconfig as JYRF.CRFConfigSensro).TimingACK;
                }
                if (nodeconfig is JYRF.CRFConfigKTC) {
                    period = (nodeconfig as JYRF.CRFConfigKTC).TimingACK;
                }
                if (nodeconfig is JYRF.CRFConfigPT) {
                    period = (nodeconfig as JYRF.CRFConfigPT).TimingACK;
                }

            }
            // A zero period becomes 1 s, so the modulo below never divides by zero.
            if (period == 0) { period = 1; }
            period = period * 1000;//秒转换为毫秒
            // The air-time value returned here is shown with an "ms" suffix in the result, and the
            // slot spacing below is derived from it.
            int cntLen = nodeparam.GetTimeOnAir(20);
            //后面累加100毫秒 允许误差
            int spacingPerCNT = 100 * ((cntLen + 100) / 100);
            // Each address gets ten spacings, wrapped into the period, plus one extra spacing for
            // every full 30 addresses. With spacing 300 and period 120000, addr 5 gives 15000 ms,
            // and addr 45 gives 135000 % 120000 + 300 = 15300 ms, so it does not land on addr 5's
            // slot.
            int offset = 10 * (spacingPerCNT) * this.addr;
            offset = (offset) % period;
            offset += (addr / 30) * spacingPerCNT;
 
          
            StringBuilder sb = new StringBuilder();
            // Prints 25 rows of 10 addresses, covering 0 to 249, each row labelled with its first
            // address. Inside the loop the local addr hides the field, so each row repeats the
            // formula above for the listed address and not for this node.
            for(int i = 0; i < 25; i++) {
                sb.Append(string.Format("[{0}]", (i * 10).ToString()));
                for(int j = 0; j < 10; j++) {
                   int  addr = i * 10 + j;
                    int offset1 = 10 * (spacingPerCNT) * addr;
                    offset1 = (offset1) % period;
                    offset1 += (addr / 30) * spacingPerCNT;
                    sb.Append((offset1 / 1000.0).ToString("F1") + "  ");
                }
                sb.AppendLine();
            }
            // The table is sent only if a debug handler is attached; the null-conditional call
            // skips it otherwise.
            SolnoVik.Sys.CSysDelegateEvent.SerialDebugThread?.Invoke(sb.ToString());
            // With cntLen 250 and offset 15000 this returns "250ms15.0s".
            return string.Format("{0}ms{1}s", cntLen, (offset / 1000.0).ToString("F1"));
        }

    }
}
