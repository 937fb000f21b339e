/*
 * Downloads an image into memory and decodes it with GDI+. An empty URL or a WebException gives
 * null, but data that is not an image still makes Image.FromStream throw an ArgumentException.
 */
using System.Drawing;
using System.IO;
using System.Net;

namespace Torvoza.Common
{
    public static class GenericCommon
    {
        /// <summary>
        /// 从网址下载图片；地址为空或找不到图片时返回 null
        /// </summary>
        public static Image GetPictureFromWebUrl(string url)
        {
            if (string.IsNullOrEmpty(url)) return null;
            try
            {
                using (WebClient client = new WebClient())
                {
                    return Image.FromStream(new MemoryStream(client.DownloadData(url)));
                }
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
