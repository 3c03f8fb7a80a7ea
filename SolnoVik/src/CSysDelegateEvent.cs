/*
 * Declares one delegate type and one static multicast field for each kind of notification: debug,
 * status and frame text, progress, system changes, the registration flag, and raw sent or received
 * bytes. Only ShowDebugInfo checks for a null field. Callers of the other fields must check first,
 * because invoking a field with no subscribers throws.
 */
namespace SolnoVik.Sys
{
    /// <summary>
    /// 系统事件：界面订阅（+=/-=），通讯线程和页面调用。
    /// </summary>
    public static class CSysDelegateEvent
    {
        public delegate void DebugInfoDelegate(string value);
        public static DebugInfoDelegate DebugInfoThread;

        public delegate void StatusInfoDelegate(string value);
        public static StatusInfoDelegate StatusInfoThread;

        public delegate void ProgressInfoDelegate(int value);
        public static ProgressInfoDelegate ProgressInfoThread;

        public delegate void FrameInfoDelegate(string value);
        public static FrameInfoDelegate FrameInfoThread;

        public delegate void SysChangeDelegate(string opr, int val);
        public static SysChangeDelegate SysChangeThread;

        public delegate void ShowRegisterDelegate(int regflag);
        public static ShowRegisterDelegate ShowRegisterThread;

        public delegate void SerialRcvDelegate(byte[] src, int startindex, int len, bool isrcv);
        public static SerialRcvDelegate SerialRcvThread;

        public delegate void SerialSendDelegate(byte[] src, int startindex, int len, bool isrcv);
        public static SerialSendDelegate SerialSendThread;

        public delegate void SerialDebugDelegate(string value);
        public static SerialDebugDelegate SerialDebugThread;

        public static void ShowDebugInfo(string value)
        {
            // With no subscriber the message is dropped. Handlers run on the calling thread.
            DebugInfoThread?.Invoke(value);
        }
    }
}
