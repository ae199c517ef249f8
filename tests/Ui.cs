using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Reaches the designer's private controls and handlers, and pumps the message loop.</summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, All).Invoke(target, args);
        }

        /// <summary>Pumps messages until the condition holds or twenty seconds pass (a long surah takes seconds to enter under Mono).</summary>
        public static bool Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                if (done())
                {
                    return true;
                }

                System.Threading.Thread.Sleep(20);
            }

            return false;
        }

        public static string Data(string file)
        {
            return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Ui).Assembly.Location), "data", file);
        }
    }
}
