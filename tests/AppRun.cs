using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace VelsaLin.Tests
{
    /// <summary>
    /// The main window started as Program.Main starts it, on the test's thread, with its messages
    /// pumped by the test.
    /// </summary>
    public class AppRun : IDisposable
    {
        public readonly MainForm Form;

        public AppRun()
        {
            Form = new MainForm();
            Form.Show();
            Pump(300);
        }

        public static void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        /// <summary>
        /// Handles the window's messages until the condition holds or ms milliseconds pass.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(10);
            }
            return condition();
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public void Click(string menuItem)
        {
            ((ToolStripMenuItem)Field(Form, menuItem)).PerformClick();
            Pump(100);
        }

        /// <summary>
        /// Exit from the tray menu; what is left unsaved is dropped first, since asking would open
        /// a message box.
        /// </summary>
        public void Dispose()
        {
            if (Form.IsDisposed) return;
            SetField(Form, "notSaved", false);
            Click("exit_toolStripMenuItem");
            PumpUntil(() => Form.IsDisposed, 2000);
            translations.curLangIndex = 0;
            // The touch-gamepad server ends its worker once its client has gone.
            System.ComponentModel.BackgroundWorker server = (System.ComponentModel.BackgroundWorker)typeof(MyTcpListener)
                .GetField("bw", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            PumpUntil(() => !server.IsBusy, 2000);
        }
    }
}
