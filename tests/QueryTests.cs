using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Eip;
using Xunit;

namespace GoodsAnalysis.Tests
{
    public class QueryTests
    {
        private static WaitDialogForm Wait()
        {
            return Application.OpenForms.OfType<WaitDialogForm>().SingleOrDefault();
        }

        [Fact]
        public void TheWaitDialogStaysUntilTheShownTabsViewHasItsData()
        {
            Ui.Start();
            GoodsEntryTests.SaveGoods();
            using (GoodsAnalysisForm form = new GoodsAnalysisForm())
            {
                form.Show();
                Ui.Pump(200);
                SimpleButton query = Ui.Find<SimpleButton>(form, "btnQuery");
                XtraTabControl tabs = Ui.Find<XtraTabControl>(form, "tabControl");
                BaseAnalysisView[] views = GoodsEntryTests.Views(form);

                // An empty 货号 asks for one, takes the cursor back there and queries nothing.
                Assert.Equal(new[] { "提示:请输入货号" }, Ui.WithModal(query.PerformClick, box => box.DialogResult = DialogResult.OK));
                Assert.True(Ui.Find<ButtonEdit>(form, "sltGoodsNo").Focused);
                Assert.Null(Wait());
                Assert.DoesNotContain(views, v => v.IsQuerying);

                // The dialog shows at once and closes only when the shown view, 销售分析 over ten years here, has its data.
                tabs.SelectedTabPage = tabs.TabPages[1];
                Ui.Find<DateEdit>(form, "deSalesAnalysisBegin").DateTime = DateTime.Today.AddYears(-10);
                GoodsEntryTests.TypeAndLeave(form, "G1");
                query.PerformClick();
                Assert.True(Wait().Visible);
                Assert.Equal("正在查询数据，请稍候...", Wait().Controls.OfType<Label>().Single().Text);
                Assert.All(views, v => Assert.True(v.IsQuerying));
                GridView grid = (GridView)Ui.Find<GridControl>(form, "dgSalesAnalysis").MainView;
                bool closedEarly = false;
                foreach (BaseAnalysisView view in views)
                    view.QueryCompleted += (s, e) => closedEarly |= views[1].IsQuerying && Wait() == null;
                Ui.PumpUntil(() => grid.RowCount > 0);
                Assert.False(closedEarly);
                Assert.Null(Wait());
                Assert.Equal("合计：5", grid.GetFooterText("SalesQty"));
                Ui.PumpUntil(() => views.All(v => !v.IsQuerying));

                // Back on a tab whose view still queries (here after its own refresh), the dialog shows again.
                Ui.Find<SimpleButton>(views[1], "btnRefresh").PerformClick();
                tabs.SelectedTabPage = tabs.TabPages[0];
                Assert.Null(Wait());
                tabs.SelectedTabPage = tabs.TabPages[1];
                Assert.True(Wait().Visible);
                // A tab whose view has its data, or that holds none, takes it away.
                foreach (int other in new[] { 0, 3 })
                {
                    tabs.SelectedTabPage = tabs.TabPages[other];
                    Assert.Null(Wait());
                    tabs.SelectedTabPage = tabs.TabPages[1];
                    Assert.True(Wait().Visible);
                }
                Ui.PumpUntil(() => Wait() == null);
                Assert.False(views[1].IsQuerying);
            }
        }

        [Fact]
        public void AFailingServerCallShowsItsErrorAndTakesTheWaitDialogAway()
        {
            Ui.Start();
            GoodsEntryTests.SaveGoods();
            using (GoodsAnalysisForm form = new GoodsAnalysisForm())
            {
                form.Show();
                Ui.Pump(200);
                SimpleButton query = Ui.Find<SimpleButton>(form, "btnQuery");
                BaseAnalysisView[] views = GoodsEntryTests.Views(form);
                GoodsEntryTests.TypeAndLeave(form, "G1");

                // The goods are found but every analysis fails: each view shows its 查询失败 box.
                GoodsEntryTests.SaveGoods(false);
                var boxes = Ui.WithModal(() =>
                {
                    query.PerformClick();
                    Ui.PumpUntil(() => views.All(v => !v.IsQuerying));
                }, box => box.DialogResult = DialogResult.OK);
                Assert.Equal(5, boxes.Count);
                Assert.All(boxes, b => Assert.StartsWith("错误:查询失败：", b));
                Assert.Null(Wait());

                // An unreadable data file fails 商品概况 before its worker starts: the error goes up to Program's
                // handler, and the wait dialog goes too.
                TestData.Break();
                Assert.Throws<XmlException>(() => query.PerformClick());
                Assert.Null(Wait());
            }
        }
    }
}
