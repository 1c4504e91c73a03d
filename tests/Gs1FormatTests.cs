/*
 * Tests Gs1Format, a static engine: ExecuteCommand changes its settings and Format applies them to
 * a string. Because the settings are shared, each test first sets a known state with one command
 * and then makes the call it checks.
 */
using System;
using System.Text;
using Xunit;

namespace JalbeTix.DotNet.Tests
{
    /// <summary>
    /// The error paths of the formatting engine that FormGs1 goes through.
    /// </summary>
    public class Gs1FormatTests
    {
        private static readonly Encoding ShiftJis = Encoding.GetEncoding("shift_jis");

        [Theory]
        [InlineData("GS1AIENA1GS1XYZ")]
        [InlineData("GS1AIENA1GS1FNCENA3")]
        [InlineData("GS1AIENA1GS1FNCBK2K414KMNUSAV")]
        [InlineData("GS1AIENA1PREBK2K414242KMNUSAVK41KMNUSAV")]
        [InlineData("GS1AIENA1GS1AIHDRBK2K3031KK41KMNUSAV")]
        public void RefusedCommandThrowsAndLeavesTheSettingsAsTheyWere(string refused)
        {
            Gs1Format.ExecuteCommand("GS1DFTPRECA2SUFCA2", ShiftJis);

            Assert.Throws<Exception>(() => Gs1Format.ExecuteCommand(refused, ShiftJis));

            // A refused command must leave the earlier settings in place, so 10ABC is still
            // formatted as (10)ABC.
            Assert.Equal("(10)ABC", Gs1Format.Format("10ABC", ShiftJis));
        }

        [Fact]
        public void BackslashSIsASpaceAndTheSecondByteOfAShiftJisCharacterIsNoEscape()
        {
            // ソ is 83 5C in Shift_JIS, and 5C is the backslash.
            Assert.Equal("20835C6E0A", Gs1Format.ToHex(@"\sソn\n", ShiftJis));
        }

        [Theory]
        [InlineData("5512")]
        [InlineData("01012345")]
        public void InputThatDoesNotSplitThrows(string original)
        {
            Gs1Format.ExecuteCommand("GS1DFTPRECA2SUFCA2", ShiftJis);

            Assert.Throws<Exception>(() => Gs1Format.Format(original, ShiftJis));
        }
    }
}
