/*
 * Checks that AztecMenu.ToBitmap turns a command string into a square symbol bitmap, one pixel per
 * module by default or enlarged by the given scale. It also checks that an empty command, or one
 * over 1000 characters, is refused with a fixed message.
 */
using System;
using System.Drawing;
using Xunit;

namespace JalbeTix.DotNet.Tests
{
    public class AztecMenuTests
    {
        private const string Command = "9902D0001GS1DFTPRECA2SUFCA2";

        [Fact]
        public void MenuBitmapIsTheSymbolAtTheGivenScale()
        {
            Bitmap modules = AztecMenu.ToBitmap(Command);
            Bitmap preview = AztecMenu.ToBitmap(Command, 4);

            // This command gives a 19-module symbol, so the scale-4 preview must be 76 by 76
            // pixels.
            Assert.Equal(19, modules.Width);
            Assert.Equal(modules.Width, modules.Height);
            Assert.Equal(new Size(4 * modules.Width, 4 * modules.Height), preview.Size);
            // The bullseye's centre module is dark, and the ring around it light.
            Assert.Equal(Color.Black.ToArgb(), modules.GetPixel(9, 9).ToArgb());
            // Pixel (40, 36) of the scale-4 preview lies in module (10, 9), which is just right of
            // the centre module (9, 9).
            Assert.Equal(Color.White.ToArgb(), preview.GetPixel(4 * 10, 4 * 9).ToArgb());
        }

        [Fact]
        public void EmptyCommandAndOneOver1000CharactersAreRefused()
        {
            Exception empty = Assert.Throws<Exception>(() => AztecMenu.ToBitmap("", 4));
            Exception tooLong = Assert.Throws<Exception>(() => AztecMenu.ToBitmap(new string('A', 1001), 4));

            Assert.Equal("Invalid command of an Aztec Menu.", empty.Message);
            Assert.Equal("Aztecメニューの最大文字数(1000)を超えています(1001)。複数のメニューに分割してください。", tooLong.Message);
        }
    }
}
