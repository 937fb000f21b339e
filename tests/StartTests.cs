/*
 * Opens GoodsAnalysisForm over empty saved data and checks its tab texts in order, which view type
 * each tab holds, and that four tabs hold none. It also checks the default sales range, from one
 * month before today to today.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Torvoza.Eip;
using Xunit;

namespace GoodsAnalysis.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheWindowOpensWithAViewOnEachAnalysisTab()
        {
            Ui.Start();
            TestData.Save(TestData.Empty());
            using (GoodsAnalysisForm form = new GoodsAnalysisForm())
            {
                form.Show();
                Ui.Pump(200);
                XtraTabControl tabs = Ui.Find<XtraTabControl>(form, "tabControl");
                // Maps each tab's text to the type name of its first child control, or to "" when
                // the page holds nothing.
                var views = tabs.TabPages.Cast<XtraTabPage>().ToDictionary(p => p.Text, p => p.Controls.Count > 0 ? p.Controls[0].GetType().Name : "");

                Assert.Equal(new[] { "商品概况", "销售分析", "店铺分析", "活动分析", "连带分析", "采购分析", "会员分析", "全渠道分析", "流转在途" }, views.Keys);
                Assert.Equal("GoodsOverviewView", views["商品概况"]);
                Assert.Equal("SalesAnalysisView", views["销售分析"]);
                Assert.Equal("CustomerAnalysisView", views["店铺分析"]);
                Assert.Equal("RelatedAnalysisView", views["连带分析"]);
                Assert.Equal("FullChannelsAnalysisView", views["全渠道分析"]);
                Assert.Equal("", views["活动分析"] + views["采购分析"] + views["会员分析"] + views["流转在途"]);
                // The default range is read from the date editors' display text in yyyy-MM-dd
                // format.
                Assert.Equal(DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd"), Ui.Find<DateEdit>(form, "deSalesAnalysisBegin").Text);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Ui.Find<DateEdit>(form, "deSalesAnalysisEnd").Text);
            }
        }
    }
}
