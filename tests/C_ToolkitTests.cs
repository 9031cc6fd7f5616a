/*
 * xUnit tests for the toolkit, each calling one method with small fixed inputs and checking its
 * output. WinForms controls are created directly, without a form around them. xUnit builds a new
 * class instance per test, so the toolkit field is never shared between tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace elmenix.Tests
{
    public class C_ToolkitTests
    {

        private readonly C_Toolkit _toolkit = new C_Toolkit();

        [Fact]
        public void AddBackslashAddsOnlyOne()
        {

            Assert.Equal("C:\\dir\\", _toolkit.AddBackslash("C:\\dir"));
            // A path that already ends in a backslash comes back unchanged.
            Assert.Equal("C:\\dir\\", _toolkit.AddBackslash("C:\\dir\\"));

        }

        [Fact]
        public void AddStringToArrayGrowsTheArray()
        {

            string[] array = new string[0];

            _toolkit.AddStringToArray(ref array, "a");
            Assert.Equal(new[] { "a" }, array);

            _toolkit.AddStringToArray(ref array, "b");
            Assert.Equal(new[] { "a", "b" }, array);

        }

        [Fact]
        public void AppendRTFAppendsTheSecondBoxToTheFirst()
        {

            using (RichTextBox parent = new RichTextBox())
            using (RichTextBox append = new RichTextBox())
            {

                parent.Text = "first";
                append.Text = "second";

                RichTextBox result = _toolkit.AppendRTF(parent, append);

                // The result is the parent object itself, and the appended box keeps its text.
                Assert.Same(parent, result);
                // StartsWith allows for anything the rich text box puts after the joined text.
                Assert.StartsWith("firstsecond", parent.Text);
                Assert.Equal("second", append.Text);

            }

        }

        [Fact]
        public void CountCharIgnoresCaseUnlessAsked()
        {

            Assert.Equal(3, _toolkit.CountChar("bAnanA", "a"));
            // True makes the count case-sensitive: "bAnanA" has one lowercase a.
            Assert.Equal(1, _toolkit.CountChar("bAnanA", "a", true));

            // A character without case is counted once, not once per case.
            Assert.Equal(2, _toolkit.CountChar("1-2-3", "-"));

        }

        [Fact]
        public void FillNumericComboBoxFillsAndReselects()
        {

            ComboBox comboBox = new ComboBox();

            _toolkit.FillNumericComboBox(ref comboBox, 1, 10, 3);
            // Start 1, step 3 gives 1, 4, 7, 10, and the end value 10 is included.
            Assert.Equal(new object[] { "1", "4", "7", "10" }, comboBox.Items.Cast<object>());
            Assert.Equal(0, comboBox.SelectedIndex);

            // The old index is kept when it still fits, else index 0 is selected.
            comboBox.SelectedIndex = 2;
            _toolkit.FillNumericComboBox(ref comboBox, 1, 4, 1, true);
            Assert.Equal(new object[] { "1st", "2nd", "3rd", "4th" }, comboBox.Items.Cast<object>());
            Assert.Equal(2, comboBox.SelectedIndex);

            // Only two items now, so the old index 2 no longer fits and 0 is selected.
            _toolkit.FillNumericComboBox(ref comboBox, 1, 2);
            Assert.Equal(0, comboBox.SelectedIndex);

            comboBox.SelectedIndex = 1;
            // With the last argument false, index 0 is selected even though index 1 still fits.
            _toolkit.FillNumericComboBox(ref comboBox, 1, 2, 1, false, false);
            Assert.Equal(0, comboBox.SelectedIndex);

        }

        [Fact]
        public void SplitMultipleSplitsOnSeveralCharacters()
        {

            Assert.Equal(new[] { "a", "bb", "c" }, _toolkit.SplitMultiple("a::bb::c", "::"));
            // A leading or trailing delimiter yields an empty string at that end.
            Assert.Equal(new[] { "", "a", "" }, _toolkit.SplitMultiple("::a::", "::"));
            Assert.Equal(new[] { "abc" }, _toolkit.SplitMultiple("abc", "::"));

            // Overlapping matches: each match is skipped past, and the leftover ":" is kept.
            Assert.Equal(new[] { "a", ":b", ":" }, _toolkit.SplitMultiple("a:::b:::", "::"));

        }

    }
}
