using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 一行商品图片的加载任务
    /// </summary>
    public class PictureLoadItem
    {
        public string GoodsNo { get; set; }
        public string ColorID { get; set; }
        public PictureBox PictureBox { get; set; }
        public int RowIndex { get; set; }
    }

    /// <summary>
    /// 图片加载结果
    /// </summary>
    public class PictureWorkResult
    {
        public PictureLoadItem Item { get; set; }
        public Image Image { get; set; }
    }
}
