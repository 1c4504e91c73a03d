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
                Assert.Equal("(00)012345678901234567(01)01234567890123(02)01234567890123",
                    Ui.Field<System.Windows.Forms.RichTextBox>(form, "mRichTextBoxOutput").Text);
            }
        }
    }
}
