/*
 * Drives the other-cost board through its category tree: selecting a node filters the item list,
 * and adding, editing and deleting items are checked against the messages the board records and
 * the DatumProduceCost table. Two helpers pick a tree node and read the listed codes, and each
 * test opens its own board and disposes it.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>Cost items under their category tree (uiProducePlanOtherCost, produce.md part C).</summary>
    public class OtherCostTests
    {
        /// <summary>
        /// A null code selects the root node; otherwise it selects the one root child whose Value
        /// matches, and Single throws when none or several match. DoEvents lets the selection
        /// handler refilter before the caller reads the list.
        /// </summary>
        private static void SelectCategory(Board b, string code)
        {
            TreeView tree = b.Get<xzBoardBill>("MainBoard").GroupTree;
            tree.SelectedNode = code == null ? tree.Nodes[0] : tree.Nodes[0].Nodes.Cast<xzTreeNode>().Single(n => n.Value == code);
            Application.DoEvents();
        }

        private static string[] Items(Board b)
        {
            // Codes in the order the master source currently lists them, after any category
            // filter.
            return b.Ui.MasterSource.Cast<DataRowView>().Select(r => (string)r["TheCode"]).ToArray();
        }

        [Fact]
        public void SelectingACategoryShowsItsItems()
        {
            using (var b = new Board("ProducePlanOtherCost"))
            {
                // Before any selection all nine items are listed; category F003 narrows this to
                // three.
                Assert.Equal(9, Items(b).Length);
                SelectCategory(b, "F003");
                Assert.Equal(new[] { "006", "035", "039" }, Items(b));
            }
        }

        [Fact]
        public void AnItemIsAddedUnderALevelOneCategoryWithAnUnusedCode()
        {
            using (var b = new Board("ProducePlanOtherCost"))
            {
                // With no category selected the item starts without one.
                b.Get<xzBoardBill>("MainBoard").GroupTree.SelectedNode = null;
                b.Toolbar("新增");
                Assert.Equal(System.DBNull.Value, b.Master["CostSort"]);
                b.Toolbar("取消");

                // The root and the category F001 both refuse a new item, F001 with a message
                // naming it; only F003 gives one, with its code and name filled in.
                SelectCategory(b, null);
                b.Toolbar("新增");
                Assert.Equal("请先选择具体[类别]节点再进行添加操作！", b.Messages.Last());
                SelectCategory(b, "F001");
                b.Toolbar("新增");
                Assert.StartsWith("无法直接增加[直接材料]", b.Messages.Last());

                SelectCategory(b, "F003");
                b.Toolbar("新增");
                Assert.Equal("F003", b.Master["CostSort"]);
                Assert.Equal("制造费用", b.Master["CostSortName"]);
                // Save checks the name before the code: with 035 and no name only the missing name
                // is reported, then 035 is reported as taken, and 041 is stored.
                b.Type("tbxTheCode", "035");
                b.Toolbar("保存");
                Assert.Equal("成本项目名称不能为空，请填写！", b.Messages.Last());
                b.Type("tbxTheName", "运输");
                b.Toolbar("保存");
                Assert.Equal("编号已经存在，无法进行当前操作！", b.Messages.Last());
                b.Type("tbxTheCode", "041");
                b.Toolbar("保存");
                Assert.Equal("运输", b.Db.Table("DatumProduceCost").Select("TheCode = '041' and CostSort = 'F003'")[0]["TheName"]);
            }
        }

        [Fact]
        public void AnEditedItemIsSaved()
        {
            using (var b = new Board("ProducePlanOtherCost"))
            {
                b.Ui.MasterSource.Locate("035");
                b.Toolbar("修改");
                b.Type("tbxTheName", "土地租金");
                // Saving with no new message counts as success.
                int messages = b.Messages.Count;
                b.Toolbar("保存");
                Assert.Equal(messages, b.Messages.Count);
                Assert.Equal("土地租金", b.Db.Table("DatumProduceCost").Select("TheCode = '035'")[0]["TheName"]);
            }
        }

        [Fact]
        public void AnItemUsedOnABillIsNotDeleted()
        {
            using (var b = new Board("ProducePlanOtherCost"))
            {
                // 033 is used on a bill, so its delete is refused and the row stays; 039 is not,
                // and it goes.
                b.Ui.MasterSource.Locate("033");
                b.Toolbar("删除");
                Assert.Equal("历史纪录中已经存在该规格，无法删除！", b.Messages.Last());
                b.Ui.MasterSource.Locate("039");
                b.Toolbar("删除");
                Assert.Empty(b.Db.Table("DatumProduceCost").Select("TheCode in ('039')"));
                Assert.Single(b.Db.Table("DatumProduceCost").Select("TheCode = '033'"));
            }
        }
    }
}
