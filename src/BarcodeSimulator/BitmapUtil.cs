/*
 * Loads images through a file dialog or by path, redraws them as 32bpp ARGB bitmaps, and builds
 * variants from them: separate red, green and blue images plus a gray copy, an 8-bit gray-palette
 * image centred in a target size, a 1-bit black-and-white image cut at a luminance threshold, and
 * conversions between bitmaps and byte arrays. Instance state is filled in two steps: OpenFile
 * sets the file name and the loaded bitmap, and Decompose, given a path, fills the channel bitmaps
 * exposed by the read-only properties. The static helpers share no state. Several rely on
 * redrawing into a new Bitmap, whose default format is 32bpp ARGB, so later code can count on four
 * bytes per pixel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace JalbeTix.DotNet.BarcodeSimulator
{
    /// <summary>
    /// Bitmap 関連ユーティリティクラス
    /// </summary>
    public class BitmapUtil
    {
        private string mFileName = null;
        /// <summary>
        /// Set only by OpenFile; each call resets it to null, and it stays null when the dialog is
        /// cancelled or loading fails.
        /// </summary>
        private Bitmap mBitmap = null;
        /// <summary>
        /// This and the next four fields are filled by Decompose: an unaltered ARGB copy, red,
        /// green and blue copies with the other two colour channels zeroed, and a gray copy; alpha
        /// is kept in all of them.
        /// </summary>
        private Bitmap mBitmapColor = null;
        private Bitmap mBitmapRed = null;
        private Bitmap mBitmapGreen = null;
        private Bitmap mBitmapBlue = null;
        private Bitmap mBitmapBw = null;

        /// <summary>
        /// One-based index into the dialog's filter list; 1 selects the combined image filter, and
        /// the choice from the last accepted dialog is reused next time.
        /// </summary>
        private int mFilterIndex = 1;
        /// <summary>
        /// Stays true until a dialog is accepted, so the initial directory is pushed into the
        /// dialog only before the first accepted selection.
        /// </summary>
        private bool mIsFirstTrial = true;

        // コンストラクタ定義
        public BitmapUtil()
        {
        }

        public Bitmap BitmapImage
        {
            get { return mBitmap; }
        }

        public Bitmap BitmapColor
        {
            get { return mBitmapColor; }
        }

        public Bitmap BitmapRed
        {
            get { return mBitmapRed; }
        }

        public Bitmap BitmapGreen
        {
            get { return mBitmapGreen; }
        }

        public Bitmap BitmapBlue
        {
            get { return mBitmapBlue; }
        }

        public Bitmap BitmapBw
        {
            get { return mBitmapBw; }
        }
        /// <summary>
        /// 指定した画像ファイルを、強制的に PixelFormat.Format32bppArgb として ロードする。
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Image LoadAsFormat32bppArgb(string fileName)
        {
            // 画像ファイルをロードする
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (Bitmap bmpOriginal = (Bitmap)Image.FromStream(fs))
            {
                // 元画像に合わせた描画領域を定義する
                Rectangle rect = new Rectangle(0, 0, bmpOriginal.Width, bmpOriginal.Height);

                // 描画先画像を作成する
                Image dstImage = new Bitmap(bmpOriginal.Width, bmpOriginal.Height);
                // The file is opened again by name for drawing, and the stream-loaded bitmap only
                // supplies the size. Drawing into a rectangle of that pixel size scales to it, so
                // the result keeps the source's pixel dimensions whatever its resolution.
                using (Graphics gpcDstImage = System.Drawing.Graphics.FromImage(dstImage))
                using (Image imageFile = Image.FromFile(fileName))
                {
                    // copy原画像描画領域を描画先画像にCopyする。
                    gpcDstImage.DrawImage(imageFile, rect);
                }
                // The returned bitmap holds its own drawn pixels, so disposing both sources when
                // the using blocks end leaves it valid; the caller owns it.
                return dstImage;
            }
        }
        /// <summary>
        /// 指定した Bitmap を Format32bppArgb に変換し、画素データを格納した byte配列を戻す
        /// </summary>
        /// <param name="bmpOriginal"></param>
        /// <returns></returns>
        public static unsafe byte[] GenerateMonochromeImage(Bitmap bmpOriginal)
        {
            // Copies every pixel of an ARGB redraw of the input into a packed array of four bytes
            // per pixel, in memory order blue, green, red, alpha, and drops any Stride padding.
            // Pixel (x, y) starts at index 4 * (y * width + x); for example (2, 1) in a
            // 10-pixel-wide image starts at 48. Colour values are not changed.
            Bitmap bmpArgb = ToFormat32bppArgb(bmpOriginal);
            int width = bmpArgb.Width;
            int height = bmpArgb.Height;

            Rectangle rectangle = new Rectangle(0, 0, width, height);
            BitmapData bmpData = bmpArgb.LockBits(
                rectangle,
                System.Drawing.Imaging.ImageLockMode.ReadWrite,
                bmpArgb.PixelFormat
                );
            byte* bmpPtr = (byte*)bmpData.Scan0.ToPointer();
            int nBytesPerPixel = 4;
            // ToFormat32bppArgb creates the default 32bpp ARGB format, so the throwing branch is
            // reached only if that format differs.
            switch (bmpArgb.PixelFormat)
            {
                case PixelFormat.Format32bppArgb:
                    nBytesPerPixel = 4;
                    break;
                default:
                    throw new Exception("Image Format Error!!! Please transform into Format32Argb!!");
            }
            byte[] byteData = new byte[nBytesPerPixel * width * height];
            for (int y = 0; y < height; y++)
            {
                int start = width * y;
                // The source offset advances by Stride and the destination offset by width, which
                // skips any row padding.
                int pStart = bmpData.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    byteData[(nBytesPerPixel * (start + x))] = bmpPtr[pStart];
                    byteData[(nBytesPerPixel * (start + x) + 1)] = bmpPtr[pStart + 1];
                    byteData[(nBytesPerPixel * (start + x) + 2)] = bmpPtr[pStart + 2];
                    byteData[(nBytesPerPixel * (start + x) + 3)] = bmpPtr[pStart + 3];
                    pStart += nBytesPerPixel;
                }
            }
            bmpArgb.UnlockBits(bmpData);
            // Only the temporary copy is disposed; the caller's bitmap is left untouched.
            bmpArgb.Dispose();

            return byteData;
        }

        /// <summary>
        /// ファイル選択ダイアログを開き、ファイル名を戻す
        /// </summary>
        /// <returns></returns>
        public string OpenFile()
        {
            // Uses a fresh dialog and a fixed starting directory, which is applied only if it
            // exists and no selection has been accepted yet.
            return OpenFile(new OpenFileDialog(), @"d:\");
        }
        public string OpenFile(OpenFileDialog openFileDialog1, string initialDirectory)
        {
            // Clearing both fields first means a cancelled dialog returns null and leaves
            // BitmapImage null.
            mBitmap = null;
            mFileName = null;
            openFileDialog1.Filter = "Image files(*.bmp,*.jpg,*.png,*.gif)|*.bmp;*.jpg;*.png;*.gif" + "|Bitmap files (*.bmp)|*.bmp|JPEG files (*.jpg)|*.jpg|PNG files (*.png)|*.png|GIF files (*.gif)|*.gif";
            openFileDialog1.FilterIndex = mFilterIndex;
            if (mIsFirstTrial && !string.IsNullOrEmpty(initialDirectory) && Directory.Exists(initialDirectory))
            {
                openFileDialog1.InitialDirectory = initialDirectory;
            }
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    mIsFirstTrial = false;
                    // The filter choice is read back so that it is preselected next time.
                    mFilterIndex = openFileDialog1.FilterIndex;
                    // The stream opened here is not read; the image is loaded again from FileName.
                    using (System.IO.Stream fs = openFileDialog1.OpenFile())
                    {
                        // The name is stored before loading, so if loading throws, the method
                        // still returns the name while BitmapImage stays null; a non-null return
                        // alone does not show that an image was loaded.
                        mFileName = openFileDialog1.FileName;
                        mBitmap = (Bitmap)LoadAsFormat32bppArgb(mFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or from loading are shown to the user instead of being
                // thrown.
                MessageBox.Show(ex.Message);
            }
            return mFileName;
        }
        /// <summary>
        /// Bitmap を Red, Green, Blue に分離し、それぞれ単色になったものを Bitmap に格納する
        /// </summary>
        /// <param name="fileName"></param>
        public void Decompose(string fileName)
        {
            // Five separate copies are loaded from the same file. Only mBitmapColor's pixels are
            // read, and the other four copies are fully overwritten below.
            mBitmapColor = (Bitmap)LoadAsFormat32bppArgb(fileName);
            mBitmapRed = (Bitmap)LoadAsFormat32bppArgb(fileName);
            mBitmapGreen = (Bitmap)LoadAsFormat32bppArgb(fileName);
            mBitmapBlue = (Bitmap)LoadAsFormat32bppArgb(fileName);
            mBitmapBw = (Bitmap)LoadAsFormat32bppArgb(fileName);
            Bitmap[] bmpArray = new Bitmap[4];
            int nBytesPerPixel = 4;
            int width = mBitmapColor.Width;
            int height = mBitmapColor.Height;
            bmpArray[0] = mBitmapRed;
            bmpArray[1] = mBitmapGreen;
            bmpArray[2] = mBitmapBlue;
            bmpArray[3] = mBitmapBw;

            // Any other format returns early, leaving all five fields as unaltered copies.
            switch (mBitmapColor.PixelFormat)
            {
                case PixelFormat.Format32bppArgb:
                    nBytesPerPixel = 4;
                    break;
                default:
                    return;
            }

            Rectangle rect = new Rectangle(0, 0, width, height);
            BitmapData bmpData = mBitmapColor.LockBits(rect, ImageLockMode.ReadWrite, mBitmapColor.PixelFormat);
            int stride = bmpData.Stride;
            // With four bytes per pixel the stride is already a multiple of 4, so this equals 4 *
            // width * height.
            int dataCountMax = stride * height;
            byte[] byteData = new byte[dataCountMax];
            BitmapData[] bmpDataArray = new BitmapData[4];

            // Copy Original Data to byteData
            Marshal.Copy(bmpData.Scan0, byteData, 0, dataCountMax);
            mBitmapColor.UnlockBits(bmpData);

            byte[] byteData2 = new byte[dataCountMax];
            // Passes follow the order of bmpArray: 0 red, 1 green, 2 blue, 3 gray.
            for (int ii = 0; ii < 4; ii++)
            {
                bmpDataArray[ii] = bmpArray[ii].LockBits(rect, ImageLockMode.ReadWrite, bmpArray[ii].PixelFormat);
                switch (ii)
                {
                    case 3:
                        for (int y = 0; y < height; y++)
                        {
                            int start = stride * y;
                            for (int x = 0; x < width; x++)
                            {
                                int idx = start + nBytesPerPixel * x;
                                // Gray is the plain mean of the three colour bytes; for example B
                                // 30, G 60 and R 90 give 60. The sum is at most 765, so the
                                // quotient always fits in a byte.
                                int b = (byteData[idx] + byteData[idx + 1] + byteData[idx + 2]) / 3;
                                byteData2[idx + 3] = byteData[idx + 3];
                                byteData2[idx + 2] = (byte)b;
                                byteData2[idx + 1] = (byte)b;
                                byteData2[idx + 0] = (byte)b;
                            }
                        }
                        break;
                    default:
                        // Clearing is needed because the previous pass left its own channel set in
                        // the shared buffer.
                        for (int idx = 0; idx < byteData.Length; idx++)
                        {
                            byteData2[idx] = 0;
                        }

                        for (int y = 0; y < height; y++)
                        {
                            int start = stride * y;
                            for (int x = 0; x < width; x++)
                            {
                                int idx = start + nBytesPerPixel * x;
                                byteData2[idx + 3] = byteData[idx + 3];
                                // Memory order is blue, green, red, alpha, so 2 - ii maps pass 0
                                // to offset 2 (red), pass 1 to offset 1 (green) and pass 2 to
                                // offset 0 (blue).
                                byteData2[idx + (2 - ii)] = byteData[idx + (2 - ii)];
                            }
                        }
                        break;
                }
                // Writes the whole buffer into this pass's locked bitmap before the next pass
                // reuses it.
                Marshal.Copy(byteData2, 0, bmpDataArray[ii].Scan0, dataCountMax);
                bmpArray[ii].UnlockBits(bmpDataArray[ii]);
            }
        }
        /// <summary>
        /// 8bpp Format に変換する
        /// </summary>
        /// <param name="bmp"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static unsafe Bitmap BitmapFormat8bppIndexed(Bitmap bmp, int width, int height)
        {
            Bitmap pImage = new Bitmap(width, height, PixelFormat.Format8bppIndexed);

            // A source larger than the target in either dimension is shrunk by one integer step d
            // on both axes, which keeps its aspect ratio. Because d = 1 + floor(size / target)
            // exceeds size / target, the result always fits. Example: 1000×500 into 300×300 gives
            // dx 4, dy 2, d 4, and Subsample returns 251×126.
            if (pImage.Width < bmp.Width || pImage.Height < bmp.Height)
            {
                int dx = 1 + (bmp.Width / pImage.Width);
                int dy = 1 + (bmp.Height / pImage.Height);
                int d = Math.Max(dx, dy);
                bmp = Subsample(bmp, d, d);
            }
            ColorPalette palette;
            // 明示的に８ビットのグレースケールパレットにする。
            palette = pImage.Palette;
            // Entry p shows gray level p, so each byte written below is drawn as that gray.
            for (int p = 0; p < 256; p++)
                palette.Entries[p] = Color.FromArgb(p, p, p);

            pImage.Palette = palette;
            // The whole target is locked, since the centred picture is written at an offset.
            Rectangle gDataBoundingbox = new Rectangle(0, 0, pImage.Width, pImage.Height);
            BitmapData gdataBoundingData = pImage.LockBits(gDataBoundingbox,
                ImageLockMode.ReadWrite, pImage.PixelFormat);
            byte* gdataBoundingPtr = (byte*)gdataBoundingData.Scan0.ToPointer();
            int[] ary = new int[3];
            // Centres the picture; in the example above the offsets are (300 - 251) / 2 = 24 and
            // (300 - 126) / 2 = 87. A smaller source is not enlarged, only centred.
            int offsetX = (pImage.Width - bmp.Width) / 2;
            int offsetY = (pImage.Height - bmp.Height) / 2;

            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    // The stored value is the mean of R, G and B.
                    ary[0] = bmp.GetPixel(x, y).R;
                    ary[1] = bmp.GetPixel(x, y).G;
                    ary[2] = bmp.GetPixel(x, y).B;
                    // At one byte per pixel, the column offset is added directly to the row start
                    // given by Stride.
                    gdataBoundingPtr[((y + offsetY) * gdataBoundingData.Stride) + (x + offsetX)]
                        = (byte)((ary[0] + ary[1] + ary[2]) / 3);
                }
            }
            pImage.UnlockBits(gdataBoundingData);
            return pImage;
        }

        /// <summary>
        /// 指定した色で 等色画像を生成する
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Bitmap UniformColorBitmap(int width, int height, Color color)
        {
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            // Fills one pixel at a time with SetPixel, so the cost grows with width times height.
            for (int i = 0; i < bmp.Height; ++i)
            {
                for (int j = 0; j < bmp.Width; ++j)
                {
                    bmp.SetPixel(j, i, color);
                }
            }
            return bmp;
        }
        /// <summary>
        /// 1 bitppIndexed format に変換する.
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static Bitmap ConvertTo1bppIndexed(Bitmap src)
        {
            // LuminanceCutOff: 輝度が128未満の色が黒，128以上が白になる．
            return ConvertTo1bppIndexed(src, 128);
        }
        public static unsafe Bitmap ConvertTo1bppIndexed(Bitmap src, int luminanceCutOff)
        {
            // 画像のサイズ
            int width = src.Width;
            int height = src.Height;

            // モノクロビットマップのPixelFormatもPixelFormat.Format1bppIndexedになる．
            Bitmap dst = new Bitmap(width, height, PixelFormat.Format1bppIndexed);
            // libgdiplus (Mono) gives a new bitmap a resolution of 0, which SetResolution refuses.
            if (0 < src.HorizontalResolution && 0 < src.VerticalResolution)
            {
                // Gives the result the same DPI as the source.
                dst.SetResolution(src.HorizontalResolution, src.VerticalResolution);
            }

            // ロック
            Rectangle rect = new Rectangle(0, 0, width, height);
            // The bits are locked write-only, but every bit for a pixel inside the width is set or
            // cleared below, so each result pixel depends only on the source.
            BitmapData bmpData = dst.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);

            // ポインタの先頭位置
            IntPtr ptr = bmpData.Scan0;
            unsafe
            {
                byte* data;
                // For a negative Stride the pointer is moved to the lowest-addressed row, and rows
                // are then written at increasing addresses in steps of the absolute Stride.
                if (bmpData.Stride > 0)
                {
                    data = (byte*)ptr.ToPointer();
                }
                else
                {
                    data = (byte*)ptr.ToPointer() + bmpData.Stride * (height - 1);
                }
                // 一行あたりのバイト数
                uint byteWidth = (uint)Math.Abs(bmpData.Stride);
                uint x, y;
                Color pixel;
                byte* p;
                byte bitPosition;
                double lum;
                // 最初の行から順番に書いていく．
                for (y = 0; y < height; ++y)
                {
                    // 一つの画素について
                    for (x = 0; x < width; ++x)
                    {
                        // 白黒にするために，その画素の色を調べる
                        pixel = src.GetPixel((int)x, (int)y);
                        // 書き込む位置
                        p = data + y * byteWidth + (x / 8);
                        // 書き込む位置は1bitの中の何bit目か(例えば9番目の画素だったら10000000を使う)
                        bitPosition = (byte)(128 >> (int)(x % 8));

                        // 輝度を計算
                        lum = pixel.R * 0.299d + pixel.G * 0.587d + pixel.B * 0.114d;
                        // Set bits select palette entry 1 and cleared bits select entry 0, which
                        // are white and black in the default 1bpp palette. Example with the
                        // default cutoff of 128: R 200, G 100, B 50 gives 59.8 + 58.7 + 5.7 =
                        // 124.2, which is below 128, so the pixel becomes black.
                        if (lum >= luminanceCutOff)
                        {
                            // 明るかったら1 (白い点だったら1をセット)
                            *p = (byte)(*p | bitPosition);
                        }
                        else
                        {
                            // 暗かったら0 (黒い点だったら1をリセット)
                            *p = (byte)(*p & ~bitPosition);
                        }
                    }
                }
            }
            // アンロック
            dst.UnlockBits(bmpData);
            return dst;
        }
        /// <summary>
        /// byte 配列を Bitmap に変換する
        /// </summary>
        /// <param name="byteData"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static unsafe Bitmap ToBitmap(byte[] byteData, int width, int height)
        {
            // byteData must hold one gray byte per pixel, row after row, and be at least width *
            // height long. Pixel (x, y) is read from index y * width + x and copied into its blue,
            // green and red bytes.
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            Rectangle rectangle = new Rectangle(0, 0, width, height);
            BitmapData bmpData = bmp.LockBits(
                rectangle,
                System.Drawing.Imaging.ImageLockMode.ReadWrite,
                PixelFormat.Format32bppRgb
                );
            byte* bmpPtr = (byte*)bmpData.Scan0.ToPointer();
            int nBytesPerPixel = 4;
            for (int y = 0; y < height; y++)
            {
                int start = width * y;
                int pStart = bmpData.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    byte b = byteData[start + x];
                    bmpPtr[pStart] = b;
                    bmpPtr[pStart + 1] = b;
                    bmpPtr[pStart + 2] = b;
                    // The fourth byte is set to 255, although Format32bppRgb does not treat it as
                    // alpha.
                    bmpPtr[pStart + 3] = 255;
                    pStart += nBytesPerPixel;
                }
            }
            bmp.UnlockBits(bmpData);
            return bmp;
        }

        /// <summary>
        /// 指定した Bitmap を Format32bppArgb の Bitmap に描画し直して戻す
        /// </summary>
        /// <param name="bmpOriginal"></param>
        /// <returns></returns>
        public static Bitmap ToFormat32bppArgb(Bitmap bmpOriginal)
        {
            // 描画先画像を作成する
            Bitmap dstImage = new Bitmap(bmpOriginal.Width, bmpOriginal.Height);
            // The constructor without a format yields 32bpp ARGB, and drawing into a rectangle of
            // the source's pixel size scales to it. The copy therefore has the same pixel
            // dimensions whatever the source's format or resolution.
            Rectangle rect = new Rectangle(0, 0, bmpOriginal.Width, bmpOriginal.Height);
            using (Graphics gpcDstImage = System.Drawing.Graphics.FromImage(dstImage))
            {
                // copy原画像描画領域を描画先画像にCopyする。
                gpcDstImage.DrawImage(bmpOriginal, rect);
            }
            // The caller owns the new bitmap and must dispose it; the source is not modified.
            return dstImage;
        }

        /// <summary>
        /// Keeps every dx-th column and every dy-th row starting at 0, so result pixel (i, j) is
        /// source pixel (i * dx, j * dy). Each axis of the result has 1 + floor(size / step)
        /// pixels; for example 1000 pixels with step 4 give 251 columns.
        /// </summary>
        private static Bitmap Subsample(Bitmap bmp, int dx, int dy)
        {
            int w = (1 + bmp.Width / dy);
            int h = (1 + bmp.Height / dx);
            Bitmap dstImg = new Bitmap(w, h, bmp.PixelFormat);
            for (int y = 0; y < bmp.Height; y += dy)
            {
                for (int x = 0; x < bmp.Width; x += dx)
                {
                    dstImg.SetPixel((x / dx), (y / dy), bmp.GetPixel(x, y));
                }
            }
            return dstImg;
        }

    }
}
