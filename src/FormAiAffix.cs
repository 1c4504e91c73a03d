/*
 * Dialog that collects the text to insert before each identifier, after it, and after its data,
 * either as one set shared by all items or as one set per item taken from the caller's list box.
 * The grid is bound to a table that SetDataTable rebuilds whenever the mode changes or Clear runs,
 * and each cell is edited through a FormAffixInput dialog opened on mouse-down. Pressing OK runs
 * StringFromDataTable, which checks the byte count of every entered string after escape processing
 * and copies the grid into the common fields or into parallel arrays. The form closes only if that
 * check succeeds, and the caller then reads the results through the public properties and methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
    // Manage the Affix of AI code
    public partial class FormAiAffix : Form
    {
        /// <summary>
        /// Upper bound on how many rows may carry text in per-item mode; StringFromDataTable checks
        /// it, and the help text prints it.
        /// </summary>
        static int AI_COUNT_MAX = 10;

        // 表示用データ
        System.Data.DataSet mDsAffix;
        /// <summary>
        /// mDtAffix is the single table shown in the grid; mDsAffix holds it and mBsAffix binds it
        /// to mGridAffix.
        /// </summary>
        System.Data.DataTable mDtAffix;
        System.Windows.Forms.BindingSource mBsAffix;
        /// <summary>
        /// Private copy of the caller's items. Row r of the per-item table is built from item r,
        /// and StringFromDataTable casts item r to IGs1ElementString, so every item must implement
        /// that interface.
        /// </summary>
        System.Windows.Forms.ListBox mListBoxAi;

        // AI 文字列
        string mCommonHeader = "";
        string mCommonSeparator = "";
        string mCommonTrailer = "";
        /// <summary>
        /// These arrays and mGs1ElementString are kept parallel and equally long: entry k of each
        /// belongs to the same stored row, and all start empty.
        /// </summary>
        string[] mIndividualHeader = new string[] { };
        string[] mIndividualSeparator = new string[] { };
        string[] mIndividualTrailer = new string[] { };
        IGs1ElementString[] mGs1ElementString = new IGs1ElementString[] { };    // 文字列を出力するＡＩを特定する

        /// <summary>
        /// Used to count the bytes of entered strings against the limit and handed to the input
        /// dialog.
        /// </summary>
        System.Text.Encoding mEncoding = System.Text.Encoding.GetEncoding("shift_jis");

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="listBoxAi"></param>
        public FormAiAffix(ListBox listBoxAi)
        {
            // InitializeComponent has to run first because SetDataTable works on mGridAffix and
            // reads mRadioButtonCommon.
            InitializeComponent();

            // AI一覧表示用
            this.mListBoxAi = new ListBox();
            // AddRange copies the item references, so later additions or removals in the caller's
            // list box do not change the rows shown here.
            this.mListBoxAi.Items.AddRange(listBoxAi.Items);

            //
            mDsAffix = new System.Data.DataSet("Affix Data Set");
            // The table, data set and binding source must exist before SetDataTable runs. The
            // designer checks the common button before attaching CheckedChanged, so no handler
            // runs earlier, and the first table has the single shared row.
            mDtAffix = new System.Data.DataTable("Affix Data Table");
            mBsAffix = new System.Windows.Forms.BindingSource();
            SetDataTable(mRadioButtonCommon.Checked);
        }

        /// <summary>
        /// 文字列で使用する Shift-JIS と UTF-8
        /// </summary>
        public System.Text.Encoding StringEncoding
        {
            // Affects only byte counts and dialogs from now on; strings already stored are not
            // checked again.
            set { mEncoding = value; }
        }

        /// <summary>
        /// 共通 or 個別の AIを識別する
        /// </summary>
        public bool IsCommonAffix
        {
            // Reads the live radio button, so it reports the mode shown at the time of the call,
            // which can differ from the mode of the last successful OK if the user switched and
            // then closed the form another way.
            get { return (mRadioButtonCommon.Checked); }
        }

        /// <summary>
        /// 各 AI 文字付加共通のヘッダ／セパレータ／トレーラー
        /// </summary>
        public string CommonHeader
        {
            // The three common strings hold what the last successful OK stored in shared mode, or
            // empty strings after construction or Clear.
            get { return (mCommonHeader); }
        }
        public string CommonSeparator
        {
            get { return (mCommonSeparator); }
        }
        public string CommonTrailer
        {
            get { return (mCommonTrailer); }
        }

        /// <summary>
        /// 個別 AI 文字付加される AI に対応する付属文字列
        /// </summary>
        public int IndividualCount
        {
            // Zero until an OK in per-item mode stores at least one row, and never more than
            // AI_COUNT_MAX.
            get { return (mIndividualHeader.Length); }
        }

        /// <summary>
        /// 個別 AI 文字列付加を利用する場合、文字列を取得
        /// <para>IndividualCount は 0以上とする</para>
        /// <para>index の値は、0 ～ IndividualCount-1</para>
        /// </summary>
        /// <param name="index">配列 index ( 0 ～ IndividualCount-1 )</param>
        /// <returns>付加する文字列</returns>
        public string IndividualHeader(int index)
        {
            // Plain array indexing, so an index outside 0 to IndividualCount-1 throws
            // IndexOutOfRangeException.
            return (mIndividualHeader[index]);
        }
        public string IndividualSeparator(int index)
        {
            return (mIndividualSeparator[index]);
        }
        public string IndividualTrailer(int index)
        {
            return (mIndividualTrailer[index]);
        }

        /// <summary>
        /// 個別 AI 文字列付加を利用する場合、文字列を付加するAIを特定
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public IGs1ElementString ElementString(int index)
        {
            // Entry k is the list item whose row produced IndividualHeader(k); because empty rows
            // are skipped, k need not equal the grid row.
            return (mGs1ElementString[index]);
        }
        #region Clear: 個々の文字列データをクリア
        /// <summary>
        /// 個々の文字列データをクリア
        /// </summary>
        void Clear()
        {
            // Rebuilds the grid with empty cells in the current mode, then forgets every stored
            // string, so the properties read as they did after construction.
            SetDataTable(mRadioButtonCommon.Checked);
            mCommonHeader = "";
            mCommonSeparator = "";
            mCommonTrailer = "";
            Array.Resize(ref mIndividualHeader, 0);
            Array.Resize(ref mIndividualSeparator, 0);
            Array.Resize(ref mIndividualTrailer, 0);
            Array.Resize(ref mGs1ElementString, 0);

        }
        #endregion//Clear

        #region SetDataTable: 表示するDataTableのカラムを更新する
        /// <summary>
        /// 入力するAI文字列の場合により
        /// 表示するDataTableのカラムを更新する
        /// </summary>
        /// <param name="isCommonAi">
        /// true: 共通 の場合は、mDtAffix に 1行になるようにする<para/>
        /// false:個別 の場合は、mDtAffix に mListBoxAi の数  行になるようにする
        /// </param>
        void SetDataTable(bool isCommonAi)
        {
            // 作り直す間はグリッドのバインドを外す (最後にバインドし直す)
            mGridAffix.DataSource = null;
            // 各カラムをデータテーブルに格納
            mDtAffix.Columns.Clear();
            // Columns go in a fixed order: StringFromDataTable reads header, separator and trailer
            // by index 1, 2 and 3, and the mouse-down handler edits only those indexes.
            mDtAffix.Rows.Clear();
            mDtAffix.Columns.Add("AI", System.Type.GetType("System.String"));
            mDtAffix.Columns.Add("ヘッダー", System.Type.GetType("System.String"));
            mDtAffix.Columns.Add("セパレータ―", System.Type.GetType("System.String"));
            mDtAffix.Columns.Add("トレーラー", System.Type.GetType("System.String"));

            //
            if (isCommonAi)
            {
                // Shared mode has exactly one row, so StringFromDataTable can always read rows[0].
                mDtAffix.Rows.Add(new object[]{"共通",
                                               "",
                                               "",
                                               ""});
            }
            else
            {
                // One row per list item, labelled with the item's ToString; a Gs1Dimension for 310
                // shows "310n". Every cell starts empty, so switching modes discards text typed
                // but not yet stored by OK.
                for (int i = 0; i < mListBoxAi.Items.Count; i++)
                {
                    mDtAffix.Rows.Add(new object[]{mListBoxAi.Items[i].ToString(),
                                                   "",
                                                   "",
                                                   ""});
                }
            }

            // テーブルを描画用にバインディング
            mDsAffix.Tables.Clear();
            // The preceding Clear takes the table out of the data set, so it can be added again on
            // each rebuild; adding a table that already belongs to the set would throw.
            mDsAffix.Tables.Add(mDtAffix);
            mBsAffix.DataSource = mDsAffix;
            mBsAffix.DataMember = mDsAffix.Tables[0].TableName;
            // Binding generates the grid columns from the table, which is why column 0 can be made
            // read-only only after this line.
            mGridAffix.DataSource = mBsAffix;

            // AI識別子を編集不可とする
            mGridAffix.Columns[0].ReadOnly = true;
            WriteRichTextBox();
  
            return;
        }
        void WriteRichTextBox()
        {
            // Clearing the text leaves the caret at the start. Each SelectedText assignment then
            // inserts at the caret and moves past it, so the lines append in order, each in the
            // colour set just before it.
            mRichTextBoxHelp.Text = "";
            mRichTextBoxHelp.SelectionColor = System.Drawing.Color.Black;
            mRichTextBoxHelp.SelectedText = "個別に設定できるAIの数は、最大" + AI_COUNT_MAX.ToString() + "個です。\r\n";
            mRichTextBoxHelp.SelectedText = "ヘッダー      ：AIの直前に付加する文字列(例 \"(H)\")\r\n";
            mRichTextBoxHelp.SelectedText = "セパレータ―  ：AIの直後に付加する文字列(例 \"(S)\")\r\n";
            mRichTextBoxHelp.SelectedText = "トレーラ―    ：データの直後に付加する文字列(例 \"(T)\")\r\n";
            mRichTextBoxHelp.SelectedText = "(例)　入力値が";
            AddRichTextBox(mRichTextBoxHelp, "01", "14912345678901");
            AddRichTextBox(mRichTextBoxHelp, "17", "100420");
            AddRichTextBox(mRichTextBoxHelp, "10", "ABC");
            mRichTextBoxHelp.SelectionColor = System.Drawing.Color.Black;
            mRichTextBoxHelp.SelectedText = "の場合、\r\n";
            mRichTextBoxHelp.SelectedText = "(H)01(S)14912345678901(T)(H)17(S)100420(T)(H)10(S)ABC(T)\r\n";
            mRichTextBoxHelp.SelectedText = "となります。\r\n";

            mRichTextBoxHelp.SelectedText = "入力できる制御文字は、以下のものです。\r\n";
            mRichTextBoxHelp.SelectedText = "　　改行(Linux)　　　  : \\n \r\n";
            mRichTextBoxHelp.SelectedText = "　　復帰(Mac)　　　    : \\r \r\n";
            mRichTextBoxHelp.SelectedText = "　　復帰改行(Windows)　: \\r\\n \r\n";
            mRichTextBoxHelp.SelectedText = "　　水平タブ　         : \\t \r\n";
            mRichTextBoxHelp.SelectedText = "　　バックスラッシュ　 : \\\\ \r\n";
        }
        void AddRichTextBox(RichTextBox richTextBox, string ai, string aiData)
        {
            // Appends the identifier in red and its data in black, leaving black selected for the
            // next text.
            richTextBox.SelectionColor = System.Drawing.Color.Red;
            richTextBox.SelectedText = ai;
            richTextBox.SelectionColor = System.Drawing.Color.Black;
            richTextBox.SelectedText = aiData;
        }
        #endregion//SetDataTable

        #region StringFromDataTable : データテーブルより文字列データを取得
        /// <summary>
        /// データテーブルより文字列データを取得
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        bool StringFromDataTable(System.Data.DataTable dt)
        {
            // チェック : 最大文字数以下、AIエレメント文字列数以下
            System.Data.DataColumnCollection columns = dt.Columns;
            System.Data.DataRowCollection rows = dt.Rows;

            //
            if (mRadioButtonCommon.Checked)
            {
                // Each of the single row's three strings is measured after escape processing, and
                // a byte count equal to the limit is accepted. On failure a message is shown, and
                // the stored common strings keep their previous values.
                for (int i = 1; i < columns.Count; i++)  // 0 はAIの識別用
                {             
                    // 共通の場合は、行数は必ず 1行
                    if (Gs1Format.AiAffixCharCountMax() < Gs1Format.ByteCount(rows[0][i].ToString(), mEncoding))
                    {
                        MessageBox.Show("最大文字数(" + Gs1Format.AiAffixCharCountMax() + "バイト)を越えています。");
                        return (false);
                    }
                }

                // 共通 AI文字列
                mCommonHeader = rows[0][1].ToString();
                mCommonSeparator = rows[0][2].ToString();
                mCommonTrailer = rows[0][3].ToString();

            }
            else
            {
                // 記憶した文字列 と AIの紐づけを行う配列の初期化
                Array.Resize(ref mIndividualHeader, 0);
                Array.Resize(ref mIndividualSeparator, 0);
                Array.Resize(ref mIndividualTrailer, 0);
                Array.Resize(ref mGs1ElementString, 0);

                // Rows whose three cells are all empty are skipped, so stored entry k maps to the
                // k-th row with text. For example, if only rows 0 and 2 have text, IndividualCount
                // is 2 and ElementString(1) is item 2.
                for (int r = 0; r < rows.Count; r++)
                {
                    //行の文字列がすべてNULLならスキップ
                    bool hasValue = false;
                    for (int i = 1; i < columns.Count; i++)  // 0 はAIの識別用
                    {
                        string cellText = rows[r][i].ToString();
                        // Only non-empty cells are measured; any one over the limit ends the whole
                        // check with false.
                        if ("" != cellText)
                        {
                            hasValue = true;

                            // 最大文字数のチェック
                            if (Gs1Format.AiAffixCharCountMax() < Gs1Format.ByteCount(cellText, mEncoding))
                            {
                                MessageBox.Show("最大文字数(" + Gs1Format.AiAffixCharCountMax() + "バイト)を越えています。");
                                return (false);
                            }
                        }
                    }
                    // この行の文字列が記憶する必要がある
                    if (hasValue)
                    {
                        // The limit is checked before the arrays grow: the eleventh row with text
                        // gives count 11, which exceeds AI_COUNT_MAX, so a message is shown and
                        // false is returned.
                        int count = mIndividualHeader.Length + 1;
                        if (AI_COUNT_MAX < count)
                        {
                            MessageBox.Show("個別に設定できるAIの最大数" + AI_COUNT_MAX.ToString() + "個を越えています。");
                            return (false);
                        }

                        // All four arrays grow together so they stay equally long and index k
                        // keeps referring to one row.
                        Array.Resize(ref mIndividualHeader, count);
                        Array.Resize(ref mIndividualSeparator, count);
                        Array.Resize(ref mIndividualTrailer, count);
                        Array.Resize(ref mGs1ElementString, count);

                        mIndividualHeader[count - 1] = rows[r][1].ToString();
                        mIndividualSeparator[count - 1] = rows[r][2].ToString();
                        mIndividualTrailer[count - 1] = rows[r][3].ToString();
                        // The cast throws InvalidCastException if the item is not an
                        // IGs1ElementString.
                        mGs1ElementString[count - 1] = (IGs1ElementString)mListBoxAi.Items[r];
                    }
                }
            }   // if (mRadioButtonCommon.Checked) else
            // Reached only when every measured string fits and, in per-item mode, no more than
            // AI_COUNT_MAX rows have text.
            return (true);

        }   // StringFromDataTable()
        #endregion//StringFromDataTable

        #region mRadioButton_CheckedChanged: AIヘッダー等をする場合の種類
        /// <summary>
        /// AIヘッダー等をする場合の種類
        /// 「共通のAIヘッダー等を使う」か、個別か
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons share this handler and both fire on a switch, so the table is rebuilt
            // twice, ending in the newly checked mode either way.
            SetDataTable(mRadioButtonCommon.Checked);
            return;
        }
        #endregion//mRadioButton_CheckedChanged

        #region mButtonOk_Click: OK ボタン
        /// <summary>
        /// OK ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            // データグリッドビューのデータを記憶する
            if (StringFromDataTable(mDtAffix) == false)
            {
                // After a failed check the form stays open with the grid unchanged, so the user
                // can correct the entries.
                return;
            }
            this.Close();
        }
        #endregion//mButtonOk_Click

        #region mButtonClear_Click: クリアボタン
        /// <summary>
        /// クリアボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mButtonClear_Click(object sender, EventArgs e)
        {
            Clear();
            return;
        }
        #endregion//mButtonClear_Click

        #region mGridAffix_CellMouseDown: データグリッドビュー上でのマウスダウン
        /// <summary>
        /// データグリッドビュー上でのマウスダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mGridAffix_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // セルが選択されている時
            DataGridView dgTable = (DataGridView)sender;
            // Row index -1 is the header row and column 0 is the read-only label, so only the
            // three string cells open the dialog.
            if (0 < dgTable.SelectedCells.Count && 0 <= e.RowIndex
                && 1 <= e.ColumnIndex && e.ColumnIndex <= 3)
            {
                // 現在の値を取得
                string strCurrent = dgTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                // Columns 1 and 2 pick the header and separator titles, and column 3 falls through
                // to the trailer title.
                string strTitle = (1 == e.ColumnIndex) ? "AIヘッダー" :
                                  (2 == e.ColumnIndex) ? "AIセパレータ―" : "AIトレーラー";

                int maxLength = Gs1Format.AiAffixCharCountMax();
                strTitle += "を編集中です。最大文字数は、" + maxLength + "バイトです\r\n";

                // The dialog gets the current text, the title with the byte limit, the current
                // encoding and the same limit that StringFromDataTable checks.
                FormAffixInput dlg = new FormAffixInput(strCurrent, strTitle,
                                                        mEncoding, false, maxLength);
                dlg.ShowDialog();

                // 指定したセルに入力した文字列を格納する
                dgTable.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dlg.AffixText;
                // AffixText is read into the cell before the dialog is disposed.
                dlg.Dispose();
                dgTable.RefreshEdit();  // 開いている編集コントロールにも反映する

            }
        }
        #endregion//mGridAffix_CellMouseDown
    }
}
