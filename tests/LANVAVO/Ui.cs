using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LANVAVO;

namespace Tests.LANVAVO
{
    /// <summary>
    /// Runs the program's forms on one STA thread, as Program does, drives their handlers, closes the
    /// message boxes they show (keeping their texts) and talks to the stand-in unit.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Boxes = new List<string>();
        /// <summary>The file that the next file dialog opens.</summary>
        public static string FileToOpen;
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Run(Action body)
        {
            Exception error = null;
            Boxes.Clear();
            var thread = new Thread(() =>
            {
                // Ticks inside the modal loop of each message box and closes it.
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (s, e) => CloseBoxes();
                closer.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                closer.Dispose();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                if (CommonLib.VISA != null) CommonLib.VISA.Close();
                CommonLib.VISA = null;
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(120))) throw new TimeoutException("the UI thread hangs");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void CloseBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
            {
                // Mono's file dialog: type the name and press its Open button.
                var dialog = (FileDialog)f.GetType().GetField("owner", Any).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = FileToOpen;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                Boxes.Add(text != null ? (string)text.GetValue(f) : f.Text);
                f.Close();
            }
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Any).GetValue(form);
        }

        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Connect over LAN to the address; the Main it opens, or null.</summary>
        public static Main Connect(string address = "127.0.0.1", Connect connect = null)
        {
            connect = connect ?? new Connect();
            connect.Show();
            Get<RadioButton>(connect, "rbLAN").Checked = true;
            Get<TextBox>(connect, "txtLAN").Text = address;
            Click(connect, "btnConnect_Click");
            return Application.OpenForms.OfType<Main>().FirstOrDefault();
        }

        /// <summary>Clicks a Main button and returns the screen it opened.</summary>
        public static Form Open(Main main, string button)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Click(main, button);
            return Application.OpenForms.Cast<Form>().Except(before).Single();
        }

        /// <summary>Queries the unit on its own connection, once the program's writes have landed.</summary>
        public static string Ask(int port, string query)
        {
            if (CommonLib.VISA != null) CommonLib.ExecuteCommand(true, "*IDN?");
            using (var client = new TcpClient("127.0.0.1", port))
            {
                var stream = client.GetStream();
                var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };
                writer.WriteLine(query);
                return new StreamReader(stream).ReadLine().Trim();
            }
        }

        public static void Tell(int port, params string[] commands)
        {
            foreach (string command in commands)
                Ask(port, command + "\n*IDN?");
        }
    }
}
