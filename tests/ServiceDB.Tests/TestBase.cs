using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using ServiceDB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServiceDB.Tests
{
    /// <summary>
    /// Each test starts on an empty test database with default settings, as a fresh install.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        static bool created;

        protected SCContext sc;

        protected TestBase()
        {
            sc = new SCContext();
            if (!created)
            {
                sc.Database.EnsureDeleted();
                sc.Database.EnsureCreated();
                created = true;
            }
            string tables = string.Join(", ", sc.Model.GetEntityTypes().Select(t => "\"" + t.GetTableName() + "\""));
            sc.Database.ExecuteSqlRaw("TRUNCATE " + tables + " RESTART IDENTITY");
            Program.sc = sc;
            Program.EditMode = true;
            ServiceDB.Properties.Settings.Default.Reset();
        }

        public virtual void Dispose()
        {
            ServiceDB.Properties.Settings.Default.Reset();
            sc.Dispose();
        }

        protected static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        protected static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Answers the next modal window whose title starts with title, by a WinForms timer, as a
        /// user would: act gets the window and closes it.
        /// </summary>
        protected static void Answer(string title, Action<Form> act)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text.StartsWith(title) && x.Visible);
                if (f != null)
                {
                    t.Stop();
                    t.Dispose();
                    act(f);
                }
            };
            t.Start();
        }

        protected orders AddOrder(string docnr, string status, DateTime date)
        {
            orders o = new orders { docnr = docnr, status = status, date = date, cliName = "Клиент " + docnr,
                cliPhone = "", cliAddr = "", cliRemarks = "", model = "", snum = "", defect = "", engineer = "" };
            sc.Orders.Add(o);
            sc.SaveChanges();
            return o;
        }

        protected FormMain OpenMain()
        {
            FormMain fm = new FormMain();
            fm.Show();
            return fm;
        }

        protected static DataGridView Grid(Form f)
        {
            return Get<DataGridView>(f, "dataGridView1");
        }
    }
}
