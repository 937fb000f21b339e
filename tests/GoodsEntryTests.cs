/*
 * Drives the goods entry of the main analysis form. Typing or picking a goods No in 货号 fills 颜色
 * with 整款 and that goods' colours, and the chosen goods and colour are handed to each analysis
 * view on the tabs. Helpers save a small goods set, type into 货号 and leave it, read the colour
 * list, choose a row in the 货品选择 picker, and send raw mouse and key messages so the editors' own
 * handlers run. The tests cover the picker opened by its button, by Enter or by unmatched text,
 * help-code lookup, Cancel clearing everything, and a view's refresh querying the chosen colour.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Eip;
using Xunit;

namespace GoodsAnalysis.Tests
{
    public class GoodsEntryTests
    {
        /// <summary>G1 (help code YRS) in colours 01 and 02, G2 in 05, 06 and 07, G3 in none; shop S1 sold 2 of G1/01, 3 of G1/02.</summary>
        internal static void SaveGoods(bool withSales = true)
        {
            DataSet ds = TestData.Empty();
            ds.Tables["Goods"].Rows.Add("G1", "羊绒衫", "YRS", "南风", "针织", "秋冬", 2025, 500m, TestData.Day(60));
            ds.Tables["Goods"].Rows.Add("G2", "风衣", "", "南风", "外套", "春秋", 2025, 800m, TestData.Day(40));
            ds.Tables["Goods"].Rows.Add("G3", "半身裙", "", "南风", "裙装", "夏", 2025, 200m, TestData.Day(20));
            foreach (string[] c in new[] { new[] { "G1", "01", "米白" }, new[] { "G1", "02", "藏青" }, new[] { "G2", "05", "卡其" }, new[] { "G2", "06", "黑色" }, new[] { "G2", "07", "灰色" } })
                ds.Tables["GoodsColor"].Rows.Add(c[0], c[1], c[2]);
            ds.Tables["Customer"].Rows.Add("S1", "东门店", "直营", "线下", "商场", "S1", "东门店", true);
            // S1's 2 pieces plus 3 pieces give 5 for the whole style and 3 for colour 02, as the
            // first test checks.
            ds.Tables["Sales"].Rows.Add("B1", TestData.Day(1), "S1", "G1", "01", 2m, 900m, "零售");
            ds.Tables["Sales"].Rows.Add("B2", TestData.Day(2), "S1", "G1", "02", 3m, 1350m, "零售");
            // Dropping Sales keeps goods lookups working while every sales analysis fails.
            if (!withSales)
                ds.Tables.Remove("Sales");
            TestData.Save(ds);
        }

        /// <summary>Types into 货号 and leaves it for 颜色, as the user does.</summary>
        internal static void TypeAndLeave(Form form, string text)
        {
            ButtonEdit goodsNo = Ui.Find<ButtonEdit>(form, "sltGoodsNo");
            goodsNo.Focus();
            goodsNo.Text = text;
            // The text is assigned in code, so IsModified is set to make the edit treat it as
            // changed. Moving focus to 颜色 is what makes 货号 lose focus and run its lookup.
            goodsNo.IsModified = true;
            Ui.Find<LookUpEdit>(form, "cboColor").Focus();
        }

        private static string[] Colours(LookUpEdit color)
        {
            // Trailing spaces are trimmed so each entry compares as colour ID, two spaces and
            // name, e.g. "05  卡其".
            return color.Items.Cast<object>().Select(i => color.GetItemText(i).TrimEnd()).ToArray();
        }

        /// <summary>Chooses the row of goodsNo in the goods picker and presses OK.</summary>
        private static void Pick(Form picker, string goodsNo)
        {
            DataGridView grid = Ui.Find<DataGridView>(picker, "grid");
            // First throws if the goods No is not listed, so the test fails rather than picking
            // another row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["GoodsID"].Value == goodsNo).Cells["GoodsID"];
            Ui.Find<Button>(picker, "btnOK").PerformClick();
        }

        internal static BaseAnalysisView[] Views(Form form)
        {
            // Searches every page of the tab control for analysis views; the tests expect five.
            return form.Controls.Find("tabControl", true)[0].Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<BaseAnalysisView>()).ToArray();
        }

        /// <summary>Sends the control what a user's click (message 0x201, 0x202) or Enter key (0x100, 0x101) sends.</summary>
        private static void Send(Control control, int down, int key)
        {
            // down + 1 is the matching release: 0x202 follows 0x201, and 0x101 follows 0x100.
            foreach (int msg in new[] { down, down + 1 })
            {
                // lParam packs the point (5, 5), with y in the high word and x in the low. wParam
                // is 1 (left button down) for the click and 13 (Enter) for the key. Passing the
                // message to WindowTarget runs the control's window procedure at once, without
                // going through the message queue.
                Message m = Message.Create(control.Handle, msg, (IntPtr)key, (IntPtr)(5 << 16 | 5));
                control.WindowTarget.OnMessage(ref m);
            }
        }

        [Fact]
        public void TheGoodsAndColourChosenReachEveryViewAndItsOwnRefresh()
        {
            Ui.Start();
            SaveGoods();
            using (GoodsAnalysisForm form = new GoodsAnalysisForm())
            {
                form.Show();
                Ui.Pump(200);
                ButtonEdit goodsNo = Ui.Find<ButtonEdit>(form, "sltGoodsNo");
                LookUpEdit color = Ui.Find<LookUpEdit>(form, "cboColor");

                // The field's button, and Enter in an empty 货号, open 货品选择; the row chosen fills 货号, its colours and
                // 整款; Enter in 颜色 moves to 查询.
                var boxes = Ui.WithModal(() => Send(goodsNo.Controls.OfType<Button>().Single(), 0x201, 1), picker => Pick(picker, "G2"));
                Assert.Equal("G2", goodsNo.Text);
                Assert.Equal(new[] { "整款", "05  卡其", "06  黑色", "07  灰色" }, Colours(color));
                Assert.Equal("整款", color.EditValue);
                // Emptying 货号 first makes Enter open the picker rather than look up a goods No.
                goodsNo.Focus();
                goodsNo.Text = "";
                boxes.AddRange(Ui.WithModal(() => Send(goodsNo, 0x100, 13), picker => Pick(picker, "G3")));
                Assert.Equal(new[] { "货品选择", "货品选择" }, boxes);
                Assert.Equal("G3", goodsNo.Text);
                // G3 has no colours, so only 整款 is listed.
                Assert.Equal(new[] { "整款" }, Colours(color));
                Assert.True(color.Focused);
                Send(color, 0x100, 13);
                Assert.True(Ui.Find<SimpleButton>(form, "btnQuery").Focused);

                // An existing goods No is kept; a help code, in any case, becomes its goods No; each loads its colours.
                TypeAndLeave(form, "G2");
                Assert.Equal("G2", goodsNo.Text);
                Assert.Equal(new[] { "整款", "05  卡其", "06  黑色", "07  灰色" }, Colours(color));
                // yrs is G1's help code YRS in lower case, and it is replaced by G1.
                TypeAndLeave(form, "yrs");
                Assert.Equal("G1", goodsNo.Text);
                Assert.Equal(new[] { "整款", "01  米白", "02  藏青" }, Colours(color));
                Assert.Equal("整款", color.Text.TrimEnd());

                // A colour picked goes to every view; the shop view's own refresh then queries it.
                CustomerAnalysisView shops = Ui.Find<CustomerAnalysisView>(form, "CustomerAnalysisView");
                GridView grid = (GridView)Ui.Find<GridControl>(shops, "dgCustomerAnalysis").MainView;
                // Index 2 is colour 02, since index 0 is 整款 and index 1 is 01.
                color.SelectedIndex = 2;
                Ui.Find<XtraTabControl>(form, "tabControl").SelectedTabPage = (XtraTabPage)shops.Parent;
                // All five views already hold G1 and colour 02 before any query runs.
                Assert.Equal(Enumerable.Repeat("G1/02", 5), Views(form).Select(v => v.GoodsNo + "/" + v.ColorID));
                Ui.Find<SimpleButton>(shops, "btnRefresh").PerformClick();
                Ui.PumpUntil(() => !shops.IsQuerying);
                // Shop S1 sold 3 of G1 in colour 02.
                Assert.Equal("3", grid.GetRowCellDisplayText(0, "TotalSales"));

                // 整款 is the whole style: both colours.
                color.SelectedIndex = 0;
                Ui.Find<SimpleButton>(shops, "btnRefresh").PerformClick();
                Ui.PumpUntil(() => !shops.IsQuerying);
                // This is the 2 pieces of 01 plus the 3 pieces of 02.
                Assert.Equal("5", grid.GetRowCellDisplayText(0, "TotalSales"));
            }
        }

        [Fact]
        public void ATextMatchingNoGoodsOpensThePickerWithItAsFilter()
        {
            Ui.Start();
            SaveGoods();
            using (GoodsAnalysisForm form = new GoodsAnalysisForm())
            {
                form.Show();
                Ui.Pump(200);
                ButtonEdit goodsNo = Ui.Find<ButtonEdit>(form, "sltGoodsNo");
                LookUpEdit color = Ui.Find<LookUpEdit>(form, "cboColor");
                string filter = null;
                string listed = null;

                // "g" is neither a goods No nor a help code, so the picker opens with it as its
                // filter. The label, filter and listed IDs are read inside the box before G2 is
                // chosen.
                var boxes = Ui.WithModal(() => TypeAndLeave(form, "g"), picker =>
                {
                    filter = Ui.Find<Label>(picker, "lblFilter").Text + ":" + Ui.Find<TextBox>(picker, "txtFilter").Text;
                    listed = string.Join(",", Ui.Find<DataGridView>(picker, "grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GoodsID"].Value));
                    Pick(picker, "G2");
                });
                Assert.Equal(new[] { "货品选择" }, boxes);
                Assert.Equal("货号或助记码:g", filter);
                // All three goods are listed under that filter.
                Assert.Equal("G1,G2,G3", listed);
                Assert.Equal("G2", goodsNo.Text);
                Assert.Equal(new[] { "整款", "05  卡其", "06  黑色", "07  灰色" }, Colours(color));

                // Cancel empties 货号 and 颜色, for the views too, and puts the cursor back in 货号.
                boxes = Ui.WithModal(() => TypeAndLeave(form, "zzz"), picker => Ui.Find<Button>(picker, "btnCancel").PerformClick());
                Assert.Equal(new[] { "货品选择" }, boxes);
                Assert.Equal("", goodsNo.Text);
                Assert.Equal("", color.Text);
                Assert.Empty(color.Items);
                Assert.True(goodsNo.Focused);
                // Each view's goods No and colour ID are empty, so the joined pair is just "/".
                Assert.Equal(Enumerable.Repeat("/", 5), Views(form).Select(v => v.GoodsNo + "/" + v.ColorID));
            }
        }
    }
}
