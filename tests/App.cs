using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SystemMonitor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program as its users start it: Program.Main on its own UI thread, on the PCAN stand-in
    /// with a bus file (stubs/example.bus, copied). Message boxes are answered with
    /// DialogAnswer; their titles and buttons are kept in Dialogs, their
    /// messages in DialogMessages.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Bus = Path.Combine(Path.GetTempPath(), "app_" + Guid.NewGuid().ToString("N") + ".bus");
        public readonly List<string> Dialogs = new List<string>();
        public readonly List<string> DialogMessages = new List<string>();
        public DialogResult DialogAnswer = DialogResult.OK;
        /// <summary>The Admin tab's serial number once the start-up read is over, before any test shows the tab.</summary>
        public readonly string AdminSerialAfterStart;
        private readonly System.Threading.Timer _DialogWatcher;

        public App()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.bus"), Bus, true);
            Environment.SetEnvironmentVariable("PCAN_BUS", Bus);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The program's folder holds HexFiles, as the build makes it beside the program.
            Directory.CreateDirectory("HexFiles");
            var ui = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(SpinWait.SpinUntil(() => Program.MainForm != null && Program.MainForm.IsHandleCreated, 30000), "the main window did not open");
            _DialogWatcher = new System.Threading.Timer(_ => AnswerDialogs(), null, 200, 200);
            Assert.True(WaitFor(() => Program.Pack.CanBus != null && Program.Pack.CanBus.IsConnected), "the pack did not connect");
            var serial = Get<Label>(Get<Control>(Form, "ucAdmin"), "lblSerialNo");
            WaitFor(() => serial.Text == "12345678");
            AdminSerialAfterStart = Ui(() => serial.Text);
        }

        public MainForm Form => Program.MainForm;

        public void Ui(Action action) => Form.Invoke(action);

        public T Ui<T>(Func<T> func) => (T)Form.Invoke(func);

        /// <summary>Polls the condition on the UI thread until it holds or the time runs out.</summary>
        public bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            return SpinWait.SpinUntil(() =>
            {
                Thread.Sleep(50);
                try { return Ui(condition); } catch (Exception) { return false; }
            }, milliseconds);
        }

        /// <summary>Frames the pack sends now (bus-file lines).</summary>
        public void Feed(params string[] lines) => File.AppendAllText(Bus, string.Join("\n", lines) + "\n");

        /// <summary>Every frame the program has written, as "ID B0 B1 ...".</summary>
        public string[] Sent => File.Exists(Bus + ".sent") ? File.ReadAllLines(Bus + ".sent") : new string[0];

        public void ClearSent() => File.Delete(Bus + ".sent");

        /// <summary>A control of the main window (or of a hosted user control) by field name.</summary>
        public T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>Calls a handler of the control (button clicks and the like) on the UI thread.</summary>
        public void Call(object owner, string method, params object[] args) => Ui(() =>
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args));

        private void AnswerDialogs()
        {
            try
            {
                Form.BeginInvoke(new Action(() =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal).ToList())
                    {
                        lock (Dialogs)
                        {
                            // Mono's message box draws its text itself (field msgbox_text).
                            object text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog);
                            Dialogs.Add(dialog.Text + ": " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                            DialogMessages.Add(text as string);
                        }
                        dialog.DialogResult = DialogAnswer;
                        dialog.Close();
                    }
                }));
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            _DialogWatcher.Dispose();
            try { Ui(() => Program.Pack.Disconnect()); } catch (Exception) { }
            Environment.SetEnvironmentVariable("PCAN_BUS", null);
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App>
    {
    }
}
