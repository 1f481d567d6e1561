using System;
using System.Collections.Generic;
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
        static List<Timer> timers = new List<Timer>();
        static Exception answerError;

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
            timers.ForEach(t => t.Dispose());
            timers.Clear();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            // Dialogs the program leaves to the finalizer are finalized now, while GDI+ still
            // runs, not when the test domain unloads.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            ServiceDB.Properties.Settings.Default.Reset();
            sc.Dispose();
            Exception ex = answerError;
            answerError = null;
            if (ex != null) throw new Exception("A dialog's check failed", ex);
        }

        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        protected static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(name, All) != null) return (T)t.GetField(name, All).GetValue(o);
        }

        protected static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetMethod(name, All) != null) return t.GetMethod(name, All).Invoke(o, args);
        }

        /// <summary>
        /// Answers the next modal window whose title starts with title, by a WinForms timer, as a
        /// user would: act gets the window and closes it.
        /// </summary>
        protected static Timer Answer(string title, Action<Form> act)
        {
            Timer t = new Timer { Interval = 100 };
            timers.Add(t);
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text.StartsWith(title) && x.Visible);
                if (f != null)
                {
                    t.Stop();
                    try
                    {
                        act(f);
                    }
                    catch (Exception ex)
                    {
                        // Raised again when the test ends, so the dialog's own failure is reported.
                        answerError = answerError ?? ex;
                        f.Close();
                    }
                }
            };
            t.Start();
            return t;
        }

        protected static void Click(Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Types text into the next dialog titled header and presses its OK.
        /// </summary>
        protected static void Enter(string header, string text, Action<Form> more = null)
        {
            Answer(header, f =>
            {
                f.Controls.OfType<TextBox>().First().Text = text;
                more?.Invoke(f);
                f.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
            });
        }

        /// <summary>
        /// Answers the next message box with this caption by OK.
        /// </summary>
        protected static void Confirm(string caption)
        {
            Answer(caption, f => f.DialogResult = DialogResult.OK);
        }

        /// <summary>
        /// Changes a cell of the form's grid and ends the edit, as typing into it does.
        /// </summary>
        protected static void EditCell(Form f, int row, int col, object value)
        {
            Grid(f).Rows[row].Cells[col].Value = value;
            Call(f, "dataGridView1_CellEndEdit", Grid(f), new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>
        /// Clicks the first cell of a row of the form's grid, as the mouse does.
        /// </summary>
        protected static void ClickRow(Form f, int row)
        {
            DataGridView g = Grid(f);
            System.Drawing.Rectangle r = g.GetCellDisplayRectangle(0, row, false);
            foreach (string e in new[] { "OnMouseDown", "OnMouseUp" })
                Call(g, e, new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0));
            Application.DoEvents();
        }

        /// <summary>
        /// Types text into the current cell of the form's grid: a keystroke starts the edit where
        /// the grid allows it, as in Mono's grid, and the text fills its editor.
        /// </summary>
        protected static void TypeInGrid(Form f, string text)
        {
            DataGridView g = Grid(f);
            Call(g, "ProcessKeyEventArgs", Message.Create(g.Handle, 0x100, (IntPtr)Keys.A, IntPtr.Zero));
            if (g.EditingControl != null)
                g.EditingControl.Text = text;
        }

        /// <summary>
        /// Presses a key in the form's grid, as the keyboard hands it to the grid.
        /// </summary>
        protected static void GridKey(Form f, Keys key)
        {
            Call(Grid(f), "ProcessDataGridViewKey", new KeyEventArgs(key));
            Application.DoEvents();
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
