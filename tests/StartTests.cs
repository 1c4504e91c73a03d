/*
 * A new FormGs1, even before it is shown, already has AIs 00, 01 and 02 picked. Their samples fill
 * the input box, and their bracketed form fills the output box.
 */
using System.Windows.Forms;
using Xunit;

namespace JalbeTix.DotNet.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheFirstThreeAis()
        {
            using (FormGs1 form = new FormGs1())
            {
                Assert.Equal("00012345678901234567010123456789012302" + "01234567890123",
                    Ui.Field<RichTextBox>(form, "mRichTextBoxInput").Text);
                Assert.Equal("(00)012345678901234567(01)01234567890123(02)01234567890123",
                    Ui.Field<RichTextBox>(form, "mRichTextBoxOutput").Text);
            }
        }
    }
}
