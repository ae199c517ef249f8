using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuranWord;
using WordHost;

namespace Tests
{
    /// <summary>
    /// Word's window from the host example with the add-in loaded, and the user's actions on the ribbon:
    /// clicks, a text typed and committed with Enter, an item picked.
    /// </summary>
    internal sealed class WordSession : IDisposable
    {
        private const BindingFlags Instance = BindingFlags.NonPublic | BindingFlags.Instance;

        public WordSession()
        {
            Db.Register();
            Host = new FrmWord();
            Host.Show();
            Application.DoEvents();
            Ribbon = (QuranRibbon)Host.Ribbons[0];
        }

        public FrmWord Host { get; }

        public QuranRibbon Ribbon { get; }

        public RichTextBox Document => Host.document;

        public T Get<T>(string name) where T : Control
        {
            return Find<T>(Host, name);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The Quran window, once it is open.</summary>
        public FrmMain QuranWindow => Application.OpenForms.OfType<FrmMain>().FirstOrDefault();

        public void Click(string name)
        {
            Click(Get<Control>(name));
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>What the user types into the document: the add-in sees each caret move.</summary>
        public void TypeInDocument(string text)
        {
            foreach (char c in text)
            {
                Document.SelectedText = c.ToString();
            }
        }

        /// <summary>Sets a toggle or check box to the state the user wants, clicking it when it differs.</summary>
        public void Check(string name, bool on)
        {
            if (Get<CheckBox>(name).Checked != on)
            {
                Click(name);
            }
        }

        public void Type(string name, string text)
        {
            Control box = Get<Control>(name);
            box.Text = text;
            Press(box, Keys.Enter);
        }

        /// <summary>Surah 1 and its ayahs first..last, with every insert option off but the ayahs.</summary>
        public void Choose(int first = 1, int last = 2)
        {
            Type("comboBoxSurah", "fatiha");
            Type("comboBoxFirstAyatNumber", first.ToString());
            Type("comboBoxLastAyatNumber", last.ToString());
            foreach (string toggle in new[] { "toggleButtonAyatNumber", "toggleButtonBrackets", "toggleButtonNewLine", "toggleButtonAyahAddress", "toggleButtonPureArabic", "checkBoxTranslate", "checkBoxAddressTranslate" })
            {
                Check(toggle, false);
            }

            Check("checkBoxInsertAyah", true);
        }

        public void Pick(string name, int index)
        {
            var box = Get<ComboBox>(name);
            box.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is FrmMain).ToList())
            {
                form.Close();
            }

            Host.Close();
            Host.Dispose();
        }
    }

    internal static class Dialogs
    {
        /// <summary>
        /// Runs an action that may open modal dialogs or message boxes: each one is handed to the handler,
        /// then closed, so that none hangs the run. Gives the dialogs' types and captions.
        /// </summary>
        public static List<string> Closing(Action action, Action<Form> handler = null)
        {
            var seen = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !known.Contains(f)).ToList())
                {
                    known.Add(form);
                    seen.Add(form.GetType().Name + ": " + form.Text);
                    handler?.Invoke(form);
                    form.Close();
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

            return seen;
        }
    }
}
