// The host program's part (a stand-in for the maker's host, which loads these boards): it loads the
// server's data, logs in its user, creates the board of the module named on the command line, hands it
// SystemParam, ServerSked and ModuleName, calls initial() and shows it in a window.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XzzLibrary.Server;
using XzzLibrary.Source;

namespace AlroVo.Start
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Database db = Host.LoadDatabase();
            if (args.Length == 0)
            {
                Console.WriteLine("AlroVo.Start.exe <module> [user] (or fmVerificationCost); modules:");
                foreach (string module in db.Modules()) Console.WriteLine("  " + module);
                return 0;
            }
            Application.EnableVisualStyles();
            if (args[0] == "fmVerificationCost")
            {
                // The allocation rule dialog on its own: the rule chosen is printed when it closes as OK.
                using (var dialog = new fmVerificationCost())
                    if (dialog.ShowDialog() == DialogResult.OK) Console.WriteLine(dialog.VerificationSort);
                return 0;
            }
            Application.Run(Host.Open(db, args[0], args.Length > 1 ? args[1] : null));
            return 0;
        }
    }

    public static class Host
    {
        public static Database LoadDatabase()
        {
            return Database.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database.xml"));
        }

        /// <summary>A window with the module's board, started as the host starts it for the user (the LoginUser setting
        /// when none is given); the board is the window's Tag.</summary>
        public static Form Open(Database db, string module, string user = null)
        {
            DataRow definition = db.Module(module);
            // The project's boards, or a stand-in for a module of the host's own.
            Type boardType = typeof(uiProducePlan).Assembly.GetType("AlroVo." + definition["BoardClass"])
                ?? typeof(xzUIBoardBase).Assembly.GetType("XzzLibrary.Source." + definition["BoardClass"], true);
            var board = (xzUIBoardBase)Activator.CreateInstance(boardType);
            var server = new ServerSked(db, module);
            xzLoginInfo login = db.Login(user ?? db.Setting("LoginUser"));
            if (login == null) throw new InvalidOperationException("没有用户 " + user);
            board.SystemParam = new xzSystemParam(db, login, server) { OpenModule = m => Show(db, m, login.LoginUser) };
            if (definition["BoardMode"] is string)
                boardType.GetProperty("ProduceBoard").SetValue(board, Enum.Parse(boardType.GetProperty("ProduceBoard").PropertyType, (string)definition["BoardMode"]));
            board.ServerSked = server;
            board.ModuleName = module;

            var form = new Form { Text = (string)definition["Caption"], Width = 1200, Height = 700, Tag = board };
            var status = new StatusStrip();
            status.Items.Add(board.StatusLabel);
            board.Dock = DockStyle.Fill;
            form.Controls.Add(board);
            form.Controls.Add(status);
            board.initial();
            return form;
        }

        private static xzUIBoardBase Show(Database db, string module, string user)
        {
            Form form = Open(db, module, user);
            form.Show();
            return (xzUIBoardBase)form.Tag;
        }
    }
}
