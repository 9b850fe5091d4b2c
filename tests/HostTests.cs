/*
 * Opens a form for every module in the loaded database and checks that its board sits both in Tag
 * and as first control, has built child controls, and is bound to that module; the assembly turns
 * off parallel test runs.
 */
using System.Linq;
using System.Windows.Forms;
using AlroVo.Start;
using XzzLibrary.Server;
using XzzLibrary.Source;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlroVo.Tests
{
    public class HostTests
    {
        [Fact]
        public void EveryModuleOpensWithItsBoardCreated()
        {
            Database db = Host.LoadDatabase();
            foreach (string module in db.Modules().ToList())
            {
                using (Form form = Host.Open(db, module))
                {
                    form.Show();
                    // Lets the queued load events run before the board is inspected.
                    Application.DoEvents();
                    var board = (xzUIBoardBase)form.Tag;
                    Assert.Same(board, form.Controls[0]);
                    Assert.True(board.Controls.Count > 0, module);
                    Assert.Equal(module, board.MasterSource.ModuleName);
                    form.Close();
                }
            }
        }
    }
}
