using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrilaRia.Tests
{
    /// <summary>
    /// Drives the program's forms from tests: answers modal dialogs, calls private members the
    /// ribbon would reach, and pumps the message loop.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs <paramref name="action"/> while a timer waits for the first open form of type T,
        /// hands it to <paramref name="answer"/>, which sets its fields and DialogResult.
        /// </summary>
        public static void Answer<T>(Action<T> answer, Action action, Func<T, bool> which = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (form == null)
                    return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
            try {
                action();
            } finally {
                timer.Dispose();
            }
        }

        /// <summary>Closes the message box (Mono's MessageBoxForm) that the action shows and returns its text.</summary>
        public static string MessageBoxText(Action action)
        {
            string text = null;
            Answer<Form>(box => {
                text = Get<string>(box, "msgbox_text");
                box.Close();
            }, action, f => f.GetType().Name == "MessageBoxForm");
            return text;
        }

        public static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try {
                return method.Invoke(target, args);
            } catch (TargetInvocationException e) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static T Get<T>(object target, string name)
        {
            var type = target.GetType();
            var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
                return (T)field.GetValue(target);
            return (T)type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }
}
