/*
 * Builds a numeric verification code and renders it as a JPEG. CreateValidateCode draws one start
 * seed from the cryptographic generator and seeds a separate System.Random for each digit from
 * steps of 10000 above it. It takes a large number from each and keeps one randomly chosen digit
 * of that number. CreateValidateGraphic draws the resulting string over noise lines and dots in an
 * image 12 pixels wide per character and 22 high. GetImageWidth and GetImageHeight report sizes
 * for callers laying out the image. CreateValidateCode does not check the length it is given
 * against MaxLength and MinLength.
 */
using System;
using System.Text;

namespace TORTANIX.Common
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class ValidateCode
    {
        public ValidateCode()
        {
        }

        /// <summary>
        /// 验证码的最大长度
        /// </summary>
        public int MaxLength
        {
            get { return 10; }
        }
        /// <summary>
        /// 验证码的最小长度
        /// </summary>
        public int MinLength
        {
            get { return 1; }
        }

        /// <summary>
        /// 生成验证码
        /// </summary>
        /// <param name="length">指定验证码的长度</param>
        /// <returns></returns>
        public string CreateValidateCode(int length)
        {
            // A negative length throws when these arrays are created; a length of 0 skips every
            // loop and returns an empty string.
            int[] randMembers = new int[length];
            int[] validateNums = new int[length];
            string validateNumberStr = "";
            //生成起始序列值
            int beginSeek = NextSecureInt(0, Int32.MaxValue - length * 10000);
            int[] seeks = new int[length];
            // beginSeek was drawn below Int32.MaxValue - length * 10000, so adding 10000 length
            // times cannot overflow. For length 4, the seeds are start + 10000 through start +
            // 40000.
            for (int i = 0; i < length; i++)
            {
                beginSeek += 10000;
                seeks[i] = beginSeek;
            }
            //生成随机数字
            for (int i = 0; i < length; i++)
            {
                // Each digit gets its own Random seeded from its own value, so the same beginSeek
                // always reproduces the same numbers.
                Random rand = new Random(seeks[i]);
                // The floor is 10^length, at most 10^9 (an int holds no more), so each number is
                // positive and has more than one digit to pick from. For length 4, every number is
                // at least 10000.
                int pownum = 1 * (int)Math.Pow(10, Math.Min(length, 9));
                randMembers[i] = rand.Next(pownum, Int32.MaxValue);
            }
            //抽取随机数字
            for (int i = 0; i < length; i++)
            {
                string numStr = randMembers[i].ToString();
                int numLength = numStr.Length;
                // NextSecureInt excludes its upper bound, so the digit comes from positions 0 to
                // numLength - 2. For the 10-digit number 1234567890, the pick is one of the digits
                // 1 to 9.
                int numPosition = NextSecureInt(0, numLength - 1);
                // A one-character substring of a non-negative number is always a digit, so
                // int.Parse gives 0 to 9.
                validateNums[i] = int.Parse(numStr.Substring(numPosition, 1));
            }
            //生成验证码
            for (int i = 0; i < length; i++)
            {
                validateNumberStr += validateNums[i].ToString();
            }
            return validateNumberStr;
        }

        private static int NextSecureInt(int minValue, int maxValue)
        {
            // An empty or inverted range returns minValue without drawing any random bytes.
            if (maxValue <= minValue)
                return minValue;
            byte[] buffer = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }
            // The range is computed as a long so that maxValue - minValue cannot overflow. The
            // random uint modulo the range falls in 0 to range - 1, so maxValue itself is never
            // returned.
            long range = (long)maxValue - minValue;
            return (int)(minValue + (BitConverter.ToUInt32(buffer, 0) % range));
        }

        /// <summary>
        /// 创建验证码的图片
        /// </summary>
        /// <param name="validateCode">验证码</param>
        public byte[] CreateValidateGraphic(string validateCode)
        {
            // The width is 12 pixels per character and the height is 22, so a 4-character code
            // gives a 48 by 22 image. An empty code gives width 0, which the Bitmap constructor
            // rejects.
            Bitmap image = new Bitmap((int)Math.Ceiling((validateCode.Length * 12.0)), 22);
            Graphics g = Graphics.FromImage(image);
            // The finally block disposes the Graphics and the Bitmap even if drawing or saving
            // throws.
            try
            {
                //生成随机生成器
                Random random = new Random();
                //清空图片背景色
                g.Clear(Color.White);
                //画图片的背景噪音线
                for (int i = 0; i < 25; i++)
                {
                    int x1 = random.Next(image.Width);
                    int x2 = random.Next(image.Width);
                    int y1 = random.Next(image.Height);
                    int y2 = random.Next(image.Height);
                    g.DrawLine(Pens.Silver, x1, y1, x2, y2);
                }
                using (Font font = new Font("Arial", 12, (FontStyle.Bold | FontStyle.Italic)))
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, image.Width, image.Height),
                 Color.Blue, Color.DarkRed, 1.2f, true))
                {
                    g.DrawString(validateCode, font, brush, 3, 2);
                }

                //画图片的前景噪音点
                for (int i = 0; i < 100; i++)
                {
                    int x = random.Next(image.Width);
                    int y = random.Next(image.Height);
                    image.SetPixel(x, y, Color.FromArgb(random.Next()));
                }

                //画图片的边框线
                g.DrawRectangle(Pens.Silver, 0, 0, image.Width - 1, image.Height - 1);
                //保存图片数据
                MemoryStream stream = new MemoryStream();
                // The image is encoded as JPEG into memory, and ToArray copies the encoded bytes
                // out for the caller.
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                return stream.ToArray();
            }
            finally
            {
                g.Dispose();
                image.Dispose();
            }
        }

        public static int GetImageWidth(int validateNumLength)
        {
            // Agrees with the width built in CreateValidateGraphic for whole numbers of
            // characters: 4 characters gives 48.
            return (int)(validateNumLength * 12.0);
        }
        public static double GetImageHeight()
        {
            return 22.5;
        }
    }
}
