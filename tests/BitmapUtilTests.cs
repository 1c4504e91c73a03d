/*
 * Exercises three BitmapUtil helpers: conversion of a colour bitmap to an 8-bit grey one, loading
 * an image file as 32-bit ARGB, and Decompose, which fills BitmapBw from a file. Each input is
 * built with UniformColorBitmap, and file inputs are first saved to the temp folder.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using JalbeTix.DotNet.BarcodeSimulator;
using Xunit;

namespace JalbeTix.DotNet.Tests
{
    public class BitmapUtilTests
    {
        [Fact]
        public void GreyOfABluePixelIsTheMeanOfItsColours()
        {
            Bitmap blue = BitmapUtil.UniformColorBitmap(1, 1, Color.FromArgb(255, 0, 0, 255));

            Bitmap grey = BitmapUtil.BitmapFormat8bppIndexed(blue, 1, 1);

            // Blue (0, 0, 255) averages to (0 + 0 + 255) / 3 = 85, so each channel of the grey
            // pixel is 85.
            Assert.Equal(Color.FromArgb(85, 85, 85).ToArgb(), grey.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void LoadingAnImageLeavesItsFileClosed()
        {
            string file = Path.Combine(Path.GetTempPath(), "bitmaputil-load.png");
            BitmapUtil.UniformColorBitmap(2, 2, Color.FromArgb(255, 255, 0, 0)).Save(file, ImageFormat.Png);

            Image image = BitmapUtil.LoadAsFormat32bppArgb(file);

            Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), ((Bitmap)image).GetPixel(1, 1).ToArgb());
            // Opening the file with FileShare.None throws while another handle still holds it, so
            // this line fails the test if loading left the file open.
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void DecomposeKeepsTheAlphaOfAnOpaquePixelInTheGreyImage()
        {
            string file = Path.Combine(Path.GetTempPath(), "bitmaputil-red.png");
            BitmapUtil.UniformColorBitmap(2, 2, Color.FromArgb(255, 255, 0, 0)).Save(file, ImageFormat.Png);
            BitmapUtil util = new BitmapUtil();

            util.Decompose(file);

            Assert.Equal(Color.FromArgb(255, 85, 85, 85).ToArgb(), util.BitmapBw.GetPixel(1, 1).ToArgb());
        }
    }
}
