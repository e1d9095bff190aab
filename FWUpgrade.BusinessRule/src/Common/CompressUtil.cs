using System.IO;
using System.IO.Compression;

namespace FWUpgrade.Common
{
    /// <summary>
    /// 压缩工具类。
    /// </summary>
    public class CompressUtil
    {
        public static byte[] Compress(byte[] buffers)
        {
            using (var output = new MemoryStream())
            {
                using (var zip = new GZipStream(output, CompressionMode.Compress))
                {
                    zip.Write(buffers, 0, buffers.Length);
                }
                return output.ToArray();
            }
        }

        public static byte[] Decompress(byte[] buffers)
        {
            using (var input = new GZipStream(new MemoryStream(buffers), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
