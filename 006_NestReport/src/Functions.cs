/*
 * Static helpers that report templates call to format values: unit and currency suffixes,
 * localized text, image thumbnails and second counts as clock text. SystemUnit and CurrencySymbol
 * are shared mutable settings read at each formatting call, so setting them before a report
 * renders changes all later output.
 */
using System;
using Bravevia.NcEditor.Localization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;


namespace NestReport
{
    public static class Functions
    {
        /// <summary>
        /// "0" selects millimetres; any other value selects inches.
        /// </summary>
        public static string SystemUnit { get; set; } = "0";

        public static string CurrencySymbol { get; set; } = "￥";

        public static string LS(string key, string value)
        {
            return Localizer.LS(key, value);
        }

        public static string StringFormatLength(string value)
        {
            if (SystemUnit == "0")
            {
                value += " mm";
            }
            else
            {
                value += " in";
            }

            return value;
        }

        public static string StringFormatCurrency(string value)
        {
            return CurrencySymbol + value;
        }

        /// <summary>
        /// Loads the image and, when it exceeds the target box, shrinks it to fit while keeping its
        /// aspect ratio; the caller owns the returned image and must dispose it.
        /// </summary>
        public static Image GetImageByPath(string imagePath, int width, int height)
        {
            Image orgImage = Image.FromFile(imagePath);
            int srcWidth = orgImage.Width;
            int srcHeight = orgImage.Height;
            //目标宽高大于等于原始宽高，返回原图
            if (width >= srcWidth && height >= srcHeight)
            {
                // Returned as loaded when no shrinking is needed, so the target box never enlarges
                // an image.
                return orgImage;
            }

            int x = 0;
            int y = 0;

            //计算缩放的等比例系数
            decimal xx = (decimal)width / srcWidth;
            // The smaller ratio wins so both sides fit: a 400x200 source into 100x100 gives xx
            // 0.25 and yy 0.5, so height becomes 50 and the result is 100x50. Equal ratios leave
            // both target sizes as given.
            decimal yy = (decimal)height / srcHeight;
            //按比例缩小
            if (xx > yy)
            {
                //宽比例大，以高为基准
                width = (int)(srcWidth * yy);
            }
            else if (xx < yy)
            {
                //高比例大，以宽为基准
                height = (int)(srcHeight * xx);
            }

            //新建一个image对象 
            Bitmap thumbnailImage = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            //设置新建image对象的分辨率（像素大小）
            thumbnailImage.SetResolution(orgImage.HorizontalResolution, orgImage.VerticalResolution);
            //创建一个画布 
            using (Graphics g = Graphics.FromImage(thumbnailImage))
            {
                //清空画布并以白色背景色填充
                g.Clear(Color.White);

                //在指定位置并且按指定大小绘制原图片的指定部分
                //设置质量
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.DrawImage(orgImage, new Rectangle(x, y, width, height), new Rectangle(0, 0, srcWidth, srcHeight), GraphicsUnit.Pixel);
                orgImage.Dispose();

                return thumbnailImage;
            }
        }

        /// <summary>
        /// Hours are not wrapped at 24: 3725 gives 01:02:05 and 90000 gives 25:00:00.
        /// </summary>
        public static string SecondsToTime(int seconds)
        {
            int second = seconds % 60; //秒数取余
            int minute = (seconds % 3600) / 60;  //分钟求秒数后的整数
            int hour = seconds / 3600;
            return String.Format("{0:00}:{1:00}:{2:00}", hour, minute, second);
        }

    }
}
