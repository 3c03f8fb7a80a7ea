/*
 * Drives the feedback form without ever showing it. Private controls are reached by reflection,
 * the private submit handler is invoked directly, and the status label's text is returned as the
 * result. Each test runs inside an UpdateServerRun and checks the feedback.txt found in its
 * srv.dir.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BelmeFen;
using SolnoVik.Sys;
using Xunit;

namespace Tests
{
    public class FeedbackTests
    {
        /// <summary>
        /// Reads a private instance field by its exact name. A misspelt name makes GetField return
        /// null, so the test fails at GetValue rather than returning a wrong control.
        /// </summary>
        static Control Ctl(Form frm, string name) => (Control)frm.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        static string Submit(string text)
        {
            using (Frmfeedback frm = new Frmfeedback())
            {
                Ctl(frm, "txtFeedback").Text = text;
                // The handler is called straight away, with a null sender and empty EventArgs, in
                // place of a button click.
                typeof(Frmfeedback).GetMethod("BtnSubmit_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                return Ctl(frm, "lblStatus").Text;
            }
        }

        [Fact]
        public void Submit_StoresTextWithProgramAndVersion()
        {
            // LoginUser's name and version are static, so they are set before the form is built
            // and stay set for later tests.
            LoginUser.SystemName = "星河DAM校准软件v3";
            LoginUser.ver = "1.0.0.0";
            using (UpdateServerRun srv = new UpdateServerRun())
            {
                Assert.Equal("提交成功", Submit("AI3通道读数偏大"));
                string saved = File.ReadAllText(Path.Combine(srv.dir, "feedback.txt"));
                Assert.Contains("AI3通道读数偏大", saved);
                Assert.Contains("星河DAM校准软件v3", saved);
                Assert.Contains("1.0.0.0", saved);
            }
        }

        [Fact]
        public void Submit_EmptyText_RefusedAndNothingSent()
        {
            using (UpdateServerRun srv = new UpdateServerRun())
            {
                // Input of only spaces and a line break counts as empty. The refusal must leave no
                // feedback.txt behind.
                Assert.Equal("请输入反馈内容", Submit("  \r\n"));
                Assert.False(File.Exists(Path.Combine(srv.dir, "feedback.txt")));
            }
        }

        [Fact]
        public void Submit_NoServer_SaysFailed()
        {
            using (new UpdateServerRun(false))
                Assert.StartsWith("提交失败", Submit("无法连接"));
        }
    }
}
