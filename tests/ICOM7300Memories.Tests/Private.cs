using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ICOM7300Memories.Tests
{
    /// <summary>
    /// Reaches the forms' private handlers and fields, as the designer's event wiring does.
    /// </summary>
    static class Private
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Any).SetValue(target, value);
        }

        /// <summary>
        /// Starts from no settings file, as on a first start.
        /// </summary>
        public static ApplicationSettings FreshSettings()
        {
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "ICOM7300Memories", "settings.xml"));
            return ReloadSettings();
        }

        /// <summary>
        /// Drops the loaded settings, so that they are read again from the file, as at a restart.
        /// </summary>
        public static ApplicationSettings ReloadSettings()
        {
            typeof(ApplicationSettings).GetField("instance", Any).SetValue(null, null);
            return ApplicationSettings.Instance;
        }

        /// <summary>
        /// Runs the action; each modal window it opens, in turn, is handed to the next answer,
        /// which fills it in and closes it.
        /// </summary>
        public static void WithModal(Action action, params Action<Form>[] answers)
        {
            int next = 0;
            Form answered = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (modal != null && modal != answered && next < answers.Length)
                {
                    Action<Form> answer = answers[next++];
                    answered = modal;
                    // Answered after this tick returns, so that a window the answer opens gets its turn.
                    modal.BeginInvoke((Action)(() => answer(modal)));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(answers.Length, next);
        }

        /// <summary>
        /// An answer for Mono's open and save file dialogs: types the path and presses Open or Save.
        /// </summary>
        public static Action<Form> FileDialog(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }
    }
}
