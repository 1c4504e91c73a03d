/*
 * Drives the main window through its private controls with Ui. A test picks AIs from the list,
 * changes settings or fills in a dialog, and then reads the formatted text in the output box. Each
 * test gets a newly shown form with both boxes cleared, and that form is disposed afterwards.
 * Modal dialogs are handed to a callback that must close them. Grid cells are filled either by
 * writing their values directly or through the editor that a real click opens.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalbeTix.DotNet.Tests
{
    /// <summary>
    /// The main window's jobs, through FormGs1 and its dialogs as the program joins them.
    /// </summary>
    public class FormGs1Tests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so no form state carries from one test to
        /// the next.
        /// </summary>
        private readonly FormGs1 mForm = new FormGs1();

        public FormGs1Tests()
        {
            mForm.Show();
            // A new form starts with AIs already picked, as StartTests shows. Clear empties them,
            // so each expected output holds only the test's own picks.
            Ui.Click(Control<Button>("mButtonAiClear"));
        }

        public void Dispose()
        {
            mForm.Dispose();
        }

        private T Control<T>(string name)
        {
            return Ui.Field<T>(mForm, name);
        }

        private string Input
        {
            get { return Control<RichTextBox>("mRichTextBoxInput").Text; }
        }

        private string Output
        {
            get { return Control<RichTextBox>("mRichTextBoxOutput").Text; }
        }

        /// <summary>
        /// Picks the AIs in the AI list by their labels, in turn.
        /// </summary>
        private void Pick(params string[] labels)
        {
            ListBox list = Control<ListBox>("mListBoxAi");
            foreach (string label in labels)
            {
                for (int i = 0; i < list.Items.Count; i++)
                {
                    if (list.Items[i].ToString() == label)
                    {
                        // Setting SelectedIndex is what the form takes as a pick. A label that
                        // matches no item selects nothing, and picking an AI a second time does
                        // not add it twice.
                        list.SelectedIndex = i;
                    }
                }
            }
        }

        private void Check(string name)
        {
            Control<RadioButton>(name).Checked = true;
        }

        /// <summary>
        /// Writes the values straight into a row of a dialog's grid, from its second column on,
        /// past the editor that a click opens.
        /// </summary>
        private static void Type(Form dialog, int row, params string[] values)
        {
            // Writing Value directly skips the cell editor, so a value can reach the dialog's own
            // OK check without passing through the editor. Column 0 holds the AI label, so values
            // start in column 1.
            DataGridView grid = Ui.Field<DataGridView>(dialog, "mGridAffix");
            for (int i = 0; i < values.Length; i++)
            {
                grid.Rows[row].Cells[i + 1].Value = values[i];
            }
        }

        /// <summary>
        /// Clicks a cell of a dialog's grid as the mouse does, and hands the editor that opens to
        /// edit, which must close it.
        /// </summary>
        private static void ClickCell(Form dialog, int column, int row, Action<Form> edit)
        {
            DataGridView grid = Ui.Field<DataGridView>(dialog, "mGridAffix");
            // Scrolling the row to the top makes it visible. GetCellDisplayRectangle returns an
            // empty rectangle for a cell that is not displayed.
            grid.FirstDisplayedScrollingRowIndex = row;
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            // The click lands at the cell's centre: a cell at (100, 22), 80 wide and 20 high, is
            // clicked at (140, 32).
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // OnMouseDown is protected, so it is called through reflection. Assert.True fails when
            // the click opened no editor.
            Assert.True(Ui.WithDialog(() => typeof(DataGridView)
                .GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { click }), edit));
        }

        /// <summary>
        /// Enters the values into a row of a dialog's grid, from its second column on, as a user
        /// does: a click on each cell, then the text in the editor that opens, and its OK.
        /// </summary>
        private static void Enter(Form dialog, int row, params string[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // Each value gets its own click and editor, so an empty string still opens that
                // cell's editor and confirms it with OK.
                ClickCell(dialog, i + 1, row, TypeInEditor(values[i]));
            }
        }

        /// <summary>
        /// Types the text into a cell's editor and closes it with OK.
        /// </summary>
        private static Action<Form> TypeInEditor(string text)
        {
            return editor =>
            {
                Ui.Field<TextBox>(editor, "mTextBoxEdit").Text = text;
                Ui.Field<Button>(editor, "mButtonOk").PerformClick();
            };
        }

        #region Picking AIs

        [Fact]
        public void PickedAisShowTheSampleAndItsFormattedOutput()
        {
            // Picking 10 again leaves two selected AIs. AI 10's variable-length value is followed
            // by [GS] because another AI comes after it, and the output puts each AI in brackets.
            Pick("10", "17", "10");

            Assert.Equal(2, Control<ListBox>("mListBoxAiSelected").Items.Count);
            Assert.Equal("1001234567890123456789[GS]17101200", Input);
            Assert.Equal("(10)01234567890123456789[GS](17)101200", Output);
        }

        [Fact]
        public void ClearEmptiesBothBoxesAndASettingThenOnlyPrompts()
        {
            Pick("10");
            Ui.Click(Control<Button>("mButtonAiClear"));

            // After Clear, changing a setting shows only the prompt to pick AIs, and both boxes
            // stay empty.
            string message = Ui.Message(() => Control<CheckBox>("mCheckBoxGtinCheckDigit").Checked = true);

            Assert.Equal("", Input);
            Assert.Equal("", Output);
            Assert.Equal("AIリストの中から、入力文字列に含まれるAIを選択してください。", message);
        }

        #endregion

        #region Settings tabs

        [Fact]
        public void Gs1DisabledOutputsTheInputAsItCame()
        {
            Pick("10", "17");

            // With GS1 handling disabled, the output is the input text unchanged, [GS] included.
            Check("mRadioButtonGs1Disable");

            Assert.Equal("1001234567890123456789[GS]17101200", Output);
        }

        [Fact]
        public void AiFormatWritesTheAiAsIsAsXmlOrNotAtAll()
        {
            Pick("10", "17");

            // As-is drops the brackets, XML wraps each AI in ai tags, and Without drops the AI
            // entirely, leaving only the values and the separator.
            Check("mRadioButtonAiFormatAsIs");
            Assert.Equal("1001234567890123456789[GS]17101200", Output);
            Check("mRadioButtonAiFormatXml");
            Assert.Equal("<ai>10</ai>01234567890123456789[GS]<ai>17</ai>101200", Output);
            Check("mRadioButtonAiFormatWithout");
            Assert.Equal("01234567890123456789[GS]101200", Output);
        }

        [Fact]
        public void Fnc1CanBeLeftOut()
        {
            Pick("10", "17");

            // Leaving out FNC1 removes the [GS] between AI 10's value and (17).
            Check("mRadioButtonFncWithout");

            Assert.Equal("(10)01234567890123456789(17)101200", Output);
        }

        [Fact]
        public void DateWithDay00LosesItsDay()
        {
            Pick("17", "10");

            // The sample date 101200 has day 00, so this setting cuts it to 1012. AI 10 comes last
            // here and needs no [GS] after it.
            Check("mRadioButtonDateWithout");

            Assert.Equal("(17)1012(10)01234567890123456789", Output);
        }

        [Fact]
        public void GtinEmulationOutputsGtin13Or14WithOrWithoutCheckDigit()
        {
            Pick("01", "10");

            // GTIN-13 drops the leading 0 and the check digit of 01234567890123, giving
            // 123456789012, and AI 10 is left out. The check-digit box restores the 3, and GTIN-14
            // gives all 14 digits.
            Check("mRadioButtonGtinEmulation13");
            Assert.Equal("123456789012", Output);
            Control<CheckBox>("mCheckBoxGtinCheckDigit").Checked = true;
            Assert.Equal("1234567890123", Output);
            Check("mRadioButtonGtinEmulation14");
            Assert.Equal("01234567890123", Output);
        }

        [Fact]
        public void DecimalPointGoesWhereTheUpDownBoxSays()
        {
            Pick("310n");

            // With the decimal point enabled, 310n's sample 012345 with n = 3 becomes 012.345.
            // Setting the box to 1 also changes the input's AI to 3101 and gives 01234.5.
            Check("mRadioButtonDecimalPointEnabled");
            Assert.Equal("(3103)012.345", Output);
            Control<NumericUpDown>("mNumericUpDownDecimalPoint").Value = 1;
            Assert.Equal("3101012345", Input);
            Assert.Equal("(3101)01234.5", Output);
        }

        [Fact]
        public void ExtendedUrlGivesWayToGtinEmulationOnlyWhenGtinComesFirst()
        {
            Pick("01", "8200");

            // The extended URL output ends with the GTIN. Because 01 comes first here, GTIN-13
            // emulation takes over unless the even-if-GTIN option is chosen.
            Check("mRadioButtonExtendedUrlEnabledUnlessGtin");
            Assert.Equal("www.barcode-vendor.example/01234567890123", Output);
            Check("mRadioButtonGtinEmulation13");
            Assert.Equal("123456789012", Output);
            Check("mRadioButtonExtendedUrlEnabledEvenIfGtin");
            Assert.Equal("www.barcode-vendor.example/01234567890123", Output);
        }

        #endregion

        #region Output order dialog

        [Fact]
        public void OrderListComesFirstAndExclusiveOutputDropsTheRest()
        {
            Pick("01", "10", "17");

            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonAiOrder")), dialog =>
            {
                ListBox list = Ui.Field<ListBox>(dialog, "mListBoxAi");
                // The AIs are chosen in the order they should lead, 17 first and then 10. The
                // unlisted 01 follows them, so 10 now needs a [GS] before (01), while 17 needs
                // none.
                list.SelectedIndex = list.FindStringExact("17");
                list.SelectedIndex = list.FindStringExact("10");
                Ui.Field<Button>(dialog, "mButtonOk").PerformClick();
            });
            Assert.Equal("(17)101200(10)01234567890123456789[GS](01)01234567890123", Output);

            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonAiOrder")), dialog =>
            {
                // Exclusive output keeps only the listed AIs, so 01 is dropped, and 10 ends the
                // data with no [GS].
                Ui.Field<CheckBox>(dialog, "mCheckBoxOutputExclusive").Checked = true;
                Ui.Field<Button>(dialog, "mButtonOk").PerformClick();
            });
            Assert.Equal("(17)101200(10)01234567890123456789", Output);
        }

        #endregion

        #region AI header / separator / trailer dialog

        [Fact]
        public void CommonAiAffixesWrapEveryAiUnlessFirstHeaderOrLastTrailerIsOff()
        {
            Pick("10", "17");

            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonAiHeader")), dialog =>
            {
                // Row 0 holds the header, separator and trailer shared by every AI: "<", "=" and
                // \t, which is shown as [TAB]. The [GS] follows each trailer.
                Enter(dialog, 0, "<", "=", @"\t");
                Ui.Field<Button>(dialog, "mButtonOk").PerformClick();
            });
            Assert.Equal("<(10)=01234567890123456789[TAB][GS]<(17)=101200[TAB]", Output);

            // These two settings remove the "<" before the first AI and the [TAB] after the last
            // value, and keep the affixes in between.
            Check("mRadioButtonAi1stDisable");
            Check("mRadioButtonAiLastDisable");
            Assert.Equal("(10)=01234567890123456789[TAB][GS]<(17)=101200", Output);
        }

        [Fact]
        public void AiAffixesOfOneAiApplyToItAloneAndA310RowToEvery310n()
        {
            Pick("10", "310n");

            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonAiHeader")), dialog =>
            {
                // Individual mode lists one row per AI, and rows are found by the label in column
                // 0. The 310n row's "<" reaches (3103), so it covers every 310n variant, while AI
                // 10 gets only the trailer T.
                Ui.Field<RadioButton>(dialog, "mRadioButtonIndividual").PerformClick();
                DataGridView grid = Ui.Field<DataGridView>(dialog, "mGridAffix");
                for (int row = 0; row < grid.Rows.Count; row++)
                {
                    if ("10".Equals(grid.Rows[row].Cells[0].Value))
                    {
                        Enter(dialog, row, "", "", "T");
                    }
                    if ("310n".Equals(grid.Rows[row].Cells[0].Value))
                    {
                        Enter(dialog, row, "<");
                    }
                }
                Ui.Field<Button>(dialog, "mButtonOk").PerformClick();
            });

            Assert.Equal("(10)01234567890123456789T[GS]<(3103)012345", Output);
        }

        [Fact]
        public void AiAffixDialogStaysOpenOverTheByteOrAiLimit()
        {
            Pick("10");
            string[] messages = new string[2];
            bool open = false;

            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonAiHeader")), dialog =>
            {
                Button ok = Ui.Field<Button>(dialog, "mButtonOk");
                // An 11-character value is over the 10-byte limit. Afterwards, 11 individual rows
                // exceed the limit of 10 AIs. OK shows an error box for each, and the dialog stays
                // open.
                Type(dialog, 0, "12345678901");
                messages[0] = Ui.Message(() => ok.PerformClick());
                Ui.Field<RadioButton>(dialog, "mRadioButtonIndividual").Checked = true;
                for (int row = 0; row < 11; row++)
                {
                    Type(dialog, row, "H");
                }
                messages[1] = Ui.Message(() => ok.PerformClick());
                open = dialog.Visible;
                // Clear resets the entries so that OK can close the dialog, as WithDialog's
                // callback must. The output is unchanged afterwards.
                Ui.Field<Button>(dialog, "mButtonClear").PerformClick();
                ok.PerformClick();
            });

            Assert.Equal("最大文字数(10バイト)を越えています。", messages[0]);
            Assert.Equal("個別に設定できるAIの最大数10個を越えています。", messages[1]);
            Assert.True(open);
            Assert.Equal("(10)01234567890123456789", Output);
        }

        #endregion

        #region FNC1 user string dialog

        [Fact]
        public void Fnc1UserStringReplacesGsAndTooLongAStringOrCancelKeepsTheOneBefore()
        {
            Pick("10", "17");
            string message = null;
            bool open = false;

            // The 11-character string is refused and the dialog stays open, then "<FNC1>" is
            // accepted. Cancelling after typing "zzz" keeps "<FNC1>", which a third opening reads
            // back and which replaces [GS] in the output.
            Check("mRadioButtonFncUserDefined");
            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonFncUserDefined")), dialog =>
            {
                TextBox edit = Ui.Field<TextBox>(dialog, "mTextBoxEdit");
                Button ok = Ui.Field<Button>(dialog, "mButtonOk");
                edit.Text = "12345678901";
                message = Ui.Message(() => ok.PerformClick());
                open = dialog.Visible;
                edit.Text = "<FNC1>";
                ok.PerformClick();
            });
            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonFncUserDefined")), dialog =>
            {
                Ui.Field<TextBox>(dialog, "mTextBoxEdit").Text = "zzz";
                Ui.Field<Button>(dialog, "mButtonCancel").PerformClick();
            });
            string reopened = null;
            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonFncUserDefined")), dialog =>
            {
                reopened = Ui.Field<TextBox>(dialog, "mTextBoxEdit").Text;
                Ui.Field<Button>(dialog, "mButtonCancel").PerformClick();
            });

            Assert.Equal("最大文字数を越えています。", message);
            Assert.True(open);
            Assert.Equal("<FNC1>", reopened);
            Assert.Equal("(10)01234567890123456789<FNC1>(17)101200", Output);
        }

        #endregion

        #region Prefix / suffix dialog

        [Fact]
        public void CommonPrefixAndSuffixWrapTheOutputUntilCleared()
        {
            Pick("10");

            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonGs1Affix")), dialog =>
            {
                // The prefix is "PRE" and the suffix is \r\n, which is shown as [CR][LF] and
                // followed by a real line feed.
                Enter(dialog, 0, "PRE", @"\r\n");
                Ui.Field<Button>(dialog, "mButtonOk").PerformClick();
            });
            Assert.Equal("PRE(10)01234567890123456789[CR][LF]\n", Output);

            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonGs1Affix")), dialog =>
            {
                // Clear empties both the prefix and the suffix, so only the new suffix END
                // remains.
                Ui.Field<Button>(dialog, "mButtonClear").PerformClick();
                ClickCell(dialog, 2, 0, TypeInEditor("END"));
                Ui.Field<Button>(dialog, "mButtonOk").PerformClick();
            });
            Assert.Equal("(10)01234567890123456789END", Output);
        }

        [Fact]
        public void ShiftJisCharacterWhoseSecondByteIs5CIsNoEscape()
        {
            Pick("10");

            // ソ is 83 5C in Shift_JIS, and 5C is the backslash.
            string message = Ui.Message(() => Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonGs1Affix")), dialog =>
            {
                // OK raises no error box, so the message is null, and "ソA" reaches the output
                // unchanged.
                Enter(dialog, 0, "ソA");
                Ui.Field<Button>(dialog, "mButtonOk").PerformClick();
            }));

            Assert.Null(message);
            Assert.Equal("ソA(10)01234567890123456789", Output);
        }

        [Fact]
        public void AimIdModeWritesTheAimIdOfTheSymbology()
        {
            Pick("10");

            Ui.WithDialog(() => Ui.Click(Control<Button>("mButtonGs1Affix")), dialog =>
            {
                // The prefix cell's editor is where the AIM ID mode is chosen.
                ClickCell(dialog, 1, 0, editor =>
                {
                    // The AIM ID written follows the chosen symbology, and changes as other
                    // symbology buttons are checked on the main form.
                    Ui.Field<RadioButton>(editor, "mRadioButtonModeAimId").PerformClick();
                    Ui.Field<Button>(editor, "mButtonOk").PerformClick();
                });
                ClickCell(dialog, 2, 0, TypeInEditor("END"));
                Ui.Field<Button>(dialog, "mButtonOk").PerformClick();
            });

            Assert.Equal("]C1(10)01234567890123456789END", Output);
            Check("mRadioButtonGsDataBar");
            Assert.Equal("]e0(10)01234567890123456789END", Output);
            Check("mRadioButtonGsDataMatrix");
            Assert.Equal("]d2(10)01234567890123456789END", Output);
        }

        #endregion
    }
}
