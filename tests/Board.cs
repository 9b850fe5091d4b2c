using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlroVo.Start;
using XzzLibrary.Server;
using XzzLibrary.Source;

namespace AlroVo.Tests
{
    /// <summary>A module opened through the host as the start opens it, driven as a user would; modal windows answered here.</summary>
    internal sealed class Board : IDisposable
    {
        public readonly Database Db;
        public readonly Form Form;
        public readonly xzUIBoardBase Ui;
        public readonly List<string> Messages = new List<string>();
        /// <summary>Questions asked, each answered with Answer.</summary>
        public readonly List<string> Questions = new List<string>();
        public bool Answer = true;
        private string[] picks = new string[0];
        /// <summary>The list the last picker offered, and the user a second login answers with.</summary>
        public DataView Offered;
        public string Login;

        public Board(string module, Database db = null, string user = null)
        {
            Db = db ?? Host.LoadDatabase();
            xzModal.MessageShown = Messages.Add;
            xzModal.QuestionAnswer = q => { Questions.Add(q); return Answer; };
            xzModal.PickAnswer = (dialog, view) => { Offered = view; return view.Cast<DataRowView>().Where(r => picks.Any(p => r.Row.ItemArray.Contains(p))).ToList(); };
            xzModal.LoginAnswer = prompt => Login;
            Form = Host.Open(Db, module, user);
            Form.Show();
            Application.DoEvents();
            Ui = (xzUIBoardBase)Form.Tag;
        }

        public T Get<T>(string field)
        {
            for (Type t = Ui.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(Ui);
            }
            throw new ArgumentException(field);
        }

        public DataRowView Master { get { return (DataRowView)Ui.MasterSource.Current; } }

        /// <summary>Clicks a button of the board's toolbar (the host's navigator) by its text.</summary>
        public void Toolbar(string text)
        {
            ((ToolStrip)Ui.MasterSource.Navigator).Items[text].PerformClick();
            Application.DoEvents();
        }

        /// <summary>The rows of a verification board's detail list (0 above, 1 below).</summary>
        public List<DataRowView> Detail(int index)
        {
            return ((BindingSource)Ui.MasterSource.DetailArg[index]).Cast<DataRowView>().ToList();
        }

        /// <summary>Sets or clears a sign bit of the current bill through the toolbar's 标记 menu.</summary>
        public void Sign(int bit)
        {
            ((ToolStripDropDownButton)((ToolStrip)Ui.MasterSource.Navigator).Items["标记"]).DropDownItems["标记" + bit].PerformClick();
        }

        /// <summary>The rows that pick dialogs will return: those holding any of these values.</summary>
        public void WillPick(params string[] values) { picks = values; }

        /// <summary>Presses a text box's button and picks the list rows holding the values.</summary>
        public void Pick(string textBox, params string[] values)
        {
            WillPick(values);
            Get<xzTextBox>(textBox).PerformBottonClick();
        }

        /// <summary>Once a window of type T opens (a modal dialog of the board's), lets the test fill and click it.</summary>
        public static void WhenShown<T>(Action<T> act, Func<bool> ready = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null || (ready != null && !ready())) return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Selects the rows of the board's list whose key is one of these.</summary>
        public void SelectRows(params string[] keys)
        {
            DataGridView grid = Ui.MasterSource.DisapleProperty.Grid;
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = keys.Contains(((DataRowView)row.DataBoundItem)[Ui.MasterSource.KeyColumn]);
        }

        /// <summary>Clicks a button of the board's own strips by its field name.</summary>
        public void Click(string button)
        {
            Get<ToolStripItem>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks an item of a grid's row menu.</summary>
        public void RowMenu(string grid, int row, string item)
        {
            var g = Get<xzGrid>(grid);
            if (row < g.RowCount) g.CurrentCell = g[0, row];
            g.ContextMenuStrip.Items[item].PerformClick();
        }

        public void Type(string textBox, string text)
        {
            Get<xzBoundBox>(textBox).EditText = text;
        }

        /// <summary>A grid of the board's by its field name, or the grid of a detail source field.</summary>
        private DataGridView Grid(string field)
        {
            object member = Get<object>(field);
            return member as DataGridView ?? ((xzBindingSourceBase)member).DisapleProperty.Grid;
        }

        /// <summary>Presses a grid cell's lookup button, picking the list rows holding the values.</summary>
        public void CellButton(string grid, int row, string column, params string[] values)
        {
            WillPick(values);
            var g = Get<xzGrid>(grid);
            g.PerformCellButton(row, g.Columns[column].Index, xzTextBoxSelectStyle.Option);
        }

        /// <summary>Presses the mouse on a grid cell, as a user's click does.</summary>
        public static void MouseDown(DataGridView grid, int row, int column)
        {
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0) });
            Application.DoEvents();
        }

        /// <summary>Clears a grid cell's lookup (the Delete key on it).</summary>
        public void ClearCell(string grid, int row, string column)
        {
            var g = Get<xzGrid>(grid);
            g.PerformCellButton(row, g.Columns[column].Index, xzTextBoxSelectStyle.Clear);
        }

        /// <summary>Types a value into a grid cell and leaves it.</summary>
        public void EditCell(string grid, int row, string column, string text)
        {
            var g = Grid(grid);
            g.CurrentCell = g[column, row];
            Assert(g.BeginEdit(true), "cell not editable: " + column);
            g.EditingControl.Text = text;
            g.EndEdit();
            Application.DoEvents();
        }

        public List<DataRowView> Rows(string source)
        {
            return Get<BindingSource>(source).Cast<DataRowView>().ToList();
        }

        private static void Assert(bool condition, string message) { if (!condition) throw new InvalidOperationException(message); }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            xzModal.MessageShown = null;
            xzModal.QuestionAnswer = null;
            xzModal.PickAnswer = null;
            xzModal.LoginAnswer = null;
        }
    }
}
