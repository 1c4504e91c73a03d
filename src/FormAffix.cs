/*
 * Lets the user enter prefix and suffix strings in a grid bound to a one-row DataTable, then keeps
 * them for the caller to read after the form closes. SetDataTable rebuilds the table, binding and
 * help text, and it runs at construction, on a radio-button change and on Clear. On OK,
 * StringFromDataTable checks each cell's byte count under mEncoding against
 * Gs1Format.AffixCharCountMax() and copies the cells into the common fields or the individual
 * arrays. Clicking a prefix or suffix cell opens FormAffixInput, and its result is written back
 * into that cell.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace JalbeTix.DotNet
{
    /// <summary>
    /// プリフィックス・サフィックス入力フォームクラスです。
    /// </summary>
    public class FormAffix : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button mButtonOk;
        private Button mButtonClear;
        private RichTextBox mRichTextBoxHelp;
        private DataGridView mGridAffix;
        private GroupBox mGroupBoxAffix;
        private RadioButton mRadioButtonCommon;
        private RadioButton mRadioButtonIndividual;
        private DataSet mDsAffix;
        private DataTable mDtAffix;
        private BindingSource mBsAffix;

        /// <summary>
        /// Results read by the caller: the common mode fills these two, and the individual mode
        /// fills the two arrays below. Closing the form without a successful OK leaves them at
        /// their previous values, which start empty.
        /// </summary>
        private String mCommonHeader = "";
        private String mCommonTrailer = "";
        private String[] mIndividualHeader = new String[0];
        private String[] mIndividualTrailer = new String[0];

        /// <summary>
        /// Used for every byte-count check and passed on to FormAffixInput; StringEncoding replaces
        /// it.
        /// </summary>
        private System.Text.Encoding mEncoding = System.Text.Encoding.GetEncoding("shift_jis");

        #region コンストラクタ

        public FormAffix()
        {
            this.InitializeComponent();

            this.mDsAffix = new DataSet("Affix Data Set");  // 繰返し、利用できる1:Nテーブルを格納できるセット
            this.mDtAffix = new DataTable("Affix Data Table");  // データテーブル
            this.mBsAffix = new BindingSource();  // バインディングソース
            // SetDataTable uses mDtAffix, mDsAffix and mBsAffix, so it can run only after all
            // three exist.
            this.SetDataTable(this.mRadioButtonCommon.Checked);
        }

        #endregion

        #region プロパティ

        public Encoding StringEncoding
        {
            set { this.mEncoding = value; }
        }

        public bool IsCommonAffix
        {
            get { return this.mRadioButtonCommon.Checked; }
        }

        public String CommonHeader
        {
            get { return this.mCommonHeader; }
        }

        public String CommonTrailer
        {
            get { return this.mCommonTrailer; }
        }

        public Int32 IndividualCount
        {
            get { return this.mIndividualHeader.Length; }
        }

        /// <summary>
        /// Valid indices are 0 to IndividualCount - 1; any other index throws.
        /// </summary>
        public String IndividualHeader(Int32 index)
        {
            return this.mIndividualHeader[index];
        }

        public String IndividualTrailer(Int32 index)
        {
            return this.mIndividualTrailer[index];
        }

        #endregion

        #region メソッド

        /// <summary>
        /// Resets both the grid and the stored results, but keeps the form open.
        /// </summary>
        private void Clear()
        {
            this.SetDataTable(this.mRadioButtonCommon.Checked);
            this.mCommonHeader = "";
            this.mCommonTrailer = "";
            Array.Resize(ref this.mIndividualHeader, 0);
            Array.Resize(ref this.mIndividualTrailer, 0);
        }

        /// <summary>
        /// Rebuilds the table from scratch, so any text typed into the grid is discarded.
        /// </summary>
        private void SetDataTable(Boolean isCommonAi)
        {
            // 作り直す間はグリッドのバインドを外す (最後にバインドし直す)
            this.mGridAffix.DataSource = null;
            // データテーブルをクリア
            this.mDtAffix.Columns.Clear();
            this.mDtAffix.Rows.Clear();

            // 列の追加
            this.mDtAffix.Columns.Add("AI", System.Type.GetType("System.String"));
            this.mDtAffix.Columns.Add("プリフィックス", System.Type.GetType("System.String"));
            this.mDtAffix.Columns.Add("サフィックス", System.Type.GetType("System.String"));

            // 行の追加
            if(isCommonAi)
                this.mDtAffix.Rows.Add("共通", "", "");
            else
                this.mDtAffix.Rows.Add("GS1", "", "");

            // データセットのテーブルをクリアに、作成したデータテーブルを追加
            this.mDsAffix.Tables.Clear();
            // The table is removed and then re-added so that the set holds exactly this one table.
            this.mDsAffix.Tables.Add(this.mDtAffix);

            // バインディングソースにデータセットを設定
            this.mBsAffix.DataSource = this.mDsAffix;
            // Binds to the table by name, so mBsAffix exposes that table's rows to the grid.
            this.mBsAffix.DataMember = this.mDsAffix.Tables[0].TableName;

            // ソースに対応したデータが行となるように、DATAGRIDVIEWに紐付ける
            this.mGridAffix.DataSource = this.mBsAffix;
            // Set only after binding, because the grid's columns are generated when DataSource is
            // assigned; column 0 holds the fixed AI label.
            this.mGridAffix.Columns[0].ReadOnly = true; // 最初の列を編集不可
            this.WriteRichTextBox();
        }

        private void WriteRichTextBox()
        {
            // RichTextBoxにエントリ画面の使用方法などを記述
            this.mRichTextBoxHelp.Text = "";
            this.mRichTextBoxHelp.SelectionColor = System.Drawing.Color.Black;
            this.mRichTextBoxHelp.SelectedText = "プリフィックス・サフィックスは、GS1のみ対応しています。";
            this.mRichTextBoxHelp.SelectedText = "入力できる制御文字は、以下のものです。" + "\r\n";

            this.mRichTextBoxHelp.SelectedText = "　　復帰(Linux)　　   : \\n " + "\r\n";
            this.mRichTextBoxHelp.SelectedText = "　　改行(Mac)　　　   : \\r " + "\r\n";
            this.mRichTextBoxHelp.SelectedText = "　　復帰改行(Windows) : \\r\\n " + "\r\n";
            this.mRichTextBoxHelp.SelectedText = "　　水平タブ　        : \\t " + "\r\n";
            this.mRichTextBoxHelp.SelectedText = "　　バックスラッシュ　: \\\\ " + "\r\n";
            this.mRichTextBoxHelp.SelectedText = "　　AIM-ID※          : \\AIM " + "\r\n";

            this.mRichTextBoxHelp.SelectedText = "※ AIM-IDを使用する場合、他の文字を前後に付加することはできません。" + "\r\n";
        }

        /// <summary>
        /// テキストボックスに文字を追加します。<br />
        /// Append text to the text box.
        /// </summary>
        /// <param name="richTextBox">テキストボックス<br />
        /// text box</param>
        /// <param name="ai">赤字で表示する部分<br />
        /// text shown in red</param>
        /// <param name="aiData">黒字で表示する部分<br />
        /// text shown in black</param>
        private void AddRichTextBox(RichTextBox richTextBox, string ai, string aiData)
        {
            richTextBox.SelectionColor = System.Drawing.Color.Red;
            richTextBox.SelectedText = ai;
            richTextBox.SelectionColor = System.Drawing.Color.Black;
            richTextBox.SelectedText = aiData;
        }

        /// <summary>
        /// Returns false on the first cell whose byte count exceeds the maximum, and stores nothing
        /// more once it fails.
        /// </summary>
        private Boolean StringFromDataTable(DataTable dt)
        {
            DataColumnCollection dcc = dt.Columns;
            DataRowCollection drc = dt.Rows;

            // 共通付属文字？
            if(this.mRadioButtonCommon.Checked)
            {
                // ヘッダ・トレイラのバイト数チェック
                for(Int32 index = 1 ; index < dcc.Count ; ++index)
                {
                    // The index starts at 1 to skip the AI column. Both cells are checked before
                    // either is stored, so a failure leaves the common fields unchanged.
                    if(Gs1Format.AffixCharCountMax() < Gs1Format.ByteCount(drc[0][index].ToString(), this.mEncoding))
                        return false;
                }

                this.mCommonHeader = drc[0][1].ToString();
                this.mCommonTrailer = drc[0][2].ToString();
            }
            else
            {
                // The arrays are rebuilt on every OK. If a later check fails, they stay partly
                // filled.
                Array.Resize(ref this.mIndividualHeader, 0);
                Array.Resize(ref this.mIndividualTrailer, 0);

                for(Int32 i = 0 ; i < drc.Count ; ++i)
                {
                    Boolean isSet = false;
                    for(Int32 index = 1 ; index < dcc.Count ; ++index)
                    {
                        String cellText = drc[i][index].ToString();
                        if("" != cellText)
                        {
                            isSet = true;

                            // ヘッダ・トレイラのバイト数チェック
                            if(Gs1Format.AffixCharCountMax() < Gs1Format.ByteCount(cellText, this.mEncoding))
                                return false;
                        }
                    }
                    if(isSet)
                    {
                        // An entry is added only for a row with at least one non-empty cell, so
                        // the entries are packed. For example, a row with prefix "" and suffix "X"
                        // gives header[0] = "" and trailer[0] = "X".
                        Int32 count = this.mIndividualHeader.Length + 1;
                        Array.Resize(ref this.mIndividualHeader, count);
                        Array.Resize(ref this.mIndividualTrailer, count);
                        this.mIndividualHeader[count - 1] = drc[i][1].ToString();
                        this.mIndividualTrailer[count - 1] = drc[i][2].ToString();
                    }
                }
            }

            return true;
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// Both radio buttons share this handler, so a single switch raises it for the button being
        /// unchecked and for the one being checked. Each call rebuilds the table from the current
        /// Checked state.
        /// </summary>
        private void mRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.SetDataTable(this.mRadioButtonCommon.Checked);
        }

        private void mButtonOk_Click(object sender, EventArgs e)
        {
            // The form stays open when the check fails, so the user can edit the grid and press OK
            // again.
            if(false == this.StringFromDataTable(this.mDtAffix))
            {
                MessageBox.Show("最大文字数(" + Gs1Format.AffixCharCountMax() + "バイト)を越えています。");
            }
            else
                this.Close();
        }

        private void mButtonClear_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        private void mGridAffix_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // セルが選択中で、プリフィックス列またはサフィックス列のセルか
            if(0 < dgv.SelectedCells.Count && 0 <= e.RowIndex && 1 <= e.ColumnIndex && e.ColumnIndex <= 2)
            {
                String initialText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                String titleText = (1 == e.ColumnIndex) ? "プリフィックス" : "サフィックス";

                Int32 affixCharCountMax = Gs1Format.AffixCharCountMax();
                titleText = titleText + "を編集中です。最大文字数は、" + affixCharCountMax + "バイトです" + "\r\n";

                FormAffixInput form = new FormAffixInput(initialText, titleText, this.mEncoding, true, affixCharCountMax);
                form.ShowDialog();
                // The dialog's AffixText is written back however the dialog was closed.
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = form.AffixText;
                form.Dispose();
                dgv.RefreshEdit();  // 開いている編集コントロールにも反映する
            }
        }

        #endregion

        #region フォームデザイナ

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turning off AllowUserToAddRows keeps the grid limited to the single row that
        /// SetDataTable adds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAffix));
            this.mButtonOk = new Button();
            this.mButtonClear = new Button();
            this.mRichTextBoxHelp = new RichTextBox();
            this.mGridAffix = new DataGridView();
            this.mGroupBoxAffix = new GroupBox();
            this.mRadioButtonIndividual = new RadioButton();
            this.mRadioButtonCommon = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)this.mGridAffix).BeginInit();
            this.mGroupBoxAffix.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonOk
            // 
            this.mButtonOk.Location = new System.Drawing.Point(467, 35);
            this.mButtonOk.Margin = new Padding(4, 4, 4, 4);
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.Size = new System.Drawing.Size(100, 29);
            this.mButtonOk.TabIndex = 0;
            this.mButtonOk.Text = "OK";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new EventHandler(this.mButtonOk_Click);
            // 
            // mButtonClear
            // 
            this.mButtonClear.Location = new System.Drawing.Point(587, 35);
            this.mButtonClear.Margin = new Padding(4, 4, 4, 4);
            this.mButtonClear.Name = "mButtonClear";
            this.mButtonClear.Size = new System.Drawing.Size(100, 29);
            this.mButtonClear.TabIndex = 1;
            this.mButtonClear.Text = "クリア";
            this.mButtonClear.UseVisualStyleBackColor = true;
            this.mButtonClear.Click += new EventHandler(this.mButtonClear_Click);
            // 
            // mRichTextBoxHelp
            // 
            this.mRichTextBoxHelp.Location = new System.Drawing.Point(35, 130);
            this.mRichTextBoxHelp.Margin = new Padding(4, 4, 4, 4);
            this.mRichTextBoxHelp.Name = "mRichTextBoxHelp";
            this.mRichTextBoxHelp.ReadOnly = true;
            this.mRichTextBoxHelp.Size = new System.Drawing.Size(651, 153);
            this.mRichTextBoxHelp.TabIndex = 2;
            this.mRichTextBoxHelp.Text = "";
            // 
            // mGridAffix
            // 
            this.mGridAffix.AllowUserToAddRows = false;
            this.mGridAffix.AllowUserToDeleteRows = false;
            this.mGridAffix.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mGridAffix.EditMode = DataGridViewEditMode.EditOnEnter;
            this.mGridAffix.Location = new System.Drawing.Point(35, 316);
            this.mGridAffix.Margin = new Padding(4, 4, 4, 4);
            this.mGridAffix.Name = "mGridAffix";
            this.mGridAffix.RowTemplate.Height = 21;
            this.mGridAffix.Size = new System.Drawing.Size(652, 188);
            this.mGridAffix.TabIndex = 3;
            this.mGridAffix.CellMouseDown += new DataGridViewCellMouseEventHandler(this.mGridAffix_CellMouseDown);
            // 
            // mGroupBoxAffix
            // 
            this.mGroupBoxAffix.Controls.Add(this.mRadioButtonIndividual);
            this.mGroupBoxAffix.Controls.Add(this.mRadioButtonCommon);
            this.mGroupBoxAffix.Enabled = false;
            this.mGroupBoxAffix.Location = new System.Drawing.Point(147, 15);
            this.mGroupBoxAffix.Margin = new Padding(4, 4, 4, 4);
            this.mGroupBoxAffix.Name = "mGroupBoxAffix";
            this.mGroupBoxAffix.Padding = new Padding(4, 4, 4, 4);
            this.mGroupBoxAffix.Size = new System.Drawing.Size(300, 89);
            this.mGroupBoxAffix.TabIndex = 4;
            this.mGroupBoxAffix.TabStop = false;
            this.mGroupBoxAffix.Text = "文字列の設定";
            // 
            // mRadioButtonIndividual
            // 
            this.mRadioButtonIndividual.AutoSize = true;
            this.mRadioButtonIndividual.Location = new System.Drawing.Point(25, 56);
            this.mRadioButtonIndividual.Margin = new Padding(4, 4, 4, 4);
            this.mRadioButtonIndividual.Name = "mRadioButtonIndividual";
            this.mRadioButtonIndividual.Size = new System.Drawing.Size(213, 19);
            this.mRadioButtonIndividual.TabIndex = 1;
            this.mRadioButtonIndividual.Text = "コードごとに異なる文字列を使う";
            this.mRadioButtonIndividual.UseVisualStyleBackColor = true;
            this.mRadioButtonIndividual.CheckedChanged += new EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonCommon
            // 
            this.mRadioButtonCommon.AutoSize = true;
            this.mRadioButtonCommon.Checked = true;
            this.mRadioButtonCommon.Location = new System.Drawing.Point(25, 28);
            this.mRadioButtonCommon.Margin = new Padding(4, 4, 4, 4);
            this.mRadioButtonCommon.Name = "mRadioButtonCommon";
            this.mRadioButtonCommon.Size = new System.Drawing.Size(234, 19);
            this.mRadioButtonCommon.TabIndex = 0;
            this.mRadioButtonCommon.TabStop = true;
            this.mRadioButtonCommon.Text = "全てのコードに共通の文字列を使う";
            this.mRadioButtonCommon.UseVisualStyleBackColor = true;
            this.mRadioButtonCommon.CheckedChanged += new EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // FormAffix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 538);
            this.Controls.Add(this.mGroupBoxAffix);
            this.Controls.Add(this.mGridAffix);
            this.Controls.Add(this.mRichTextBoxHelp);
            this.Controls.Add(this.mButtonClear);
            this.Controls.Add(this.mButtonOk);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "FormAffix";
            this.Text = "FormAffix";
            ((System.ComponentModel.ISupportInitialize)this.mGridAffix).EndInit();
            this.mGroupBoxAffix.ResumeLayout(false);
            this.mGroupBoxAffix.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
