/*
 * Asks for a user-defined FNC string and keeps it for the caller in FncUserDefined. On OK, the
 * text's byte count under the chosen encoding is checked against
 * Gs1Format.FncUserDefinedCharCountMax(). If it is over the limit, the text is cleared and the
 * form stays open; otherwise the form closes.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
    /// <summary>
    /// ユーザー定義FNC入力フォームクラスです。
    /// </summary>
    public class FormFncUserDefined : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox mTextBoxFncUserDefined;
        private Button mButtonClear;
        private Button mButtonOk;

        /// <summary>
        /// Stays empty until OK succeeds. Closing the form any other way keeps the previous value.
        /// </summary>
        private string mFncUserDefined = "";

        /// <summary>
        /// Replaced through StringEncoding, and used only for the byte-count check.
        /// </summary>
        private Encoding mEncoding = Encoding.GetEncoding("shift_jis");

        #region コンストラクタ

        public FormFncUserDefined()
        {
            InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <value>ユーザー定義FNC文字列。</value>
        public string FncUserDefined
        {
            get { return this.mFncUserDefined; }
        }

        public Encoding StringEncoding
        {
            set { this.mEncoding = value; }
        }

        #endregion

        #region メソッド

        private void Clear()
        {
            this.mTextBoxFncUserDefined.Text = "";
            this.mFncUserDefined = "";
        }

        #endregion

        #region イベント処理

        private void mButtonClear_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        private void mButtonOk_Click(object sender, EventArgs e)
        {
            // The text is stored before it is checked, so an oversized value is held until Clear
            // wipes it.
            this.mFncUserDefined = this.mTextBoxFncUserDefined.Text;
            if(Gs1Format.FncUserDefinedCharCountMax() < Gs1Format.ByteCount(this.mFncUserDefined, this.mEncoding))
            {
                // Clears both the text box and the stored value, so a rejected string is never
                // returned to the caller.
                this.Clear();
                MessageBox.Show("最大文字数(" + Gs1Format.FncUserDefinedCharCountMax() + "バイト)を越えています。");
            }
            else
                this.Close();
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFncUserDefined));
            this.mTextBoxFncUserDefined = new TextBox();
            this.mButtonClear = new Button();
            this.mButtonOk = new Button();
            this.SuspendLayout();
            // 
            // mTextBoxFncUserDefined
            // 
            this.mTextBoxFncUserDefined.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.mTextBoxFncUserDefined.Location = new System.Drawing.Point(48, 114);
            this.mTextBoxFncUserDefined.Margin = new Padding(4, 4, 4, 4);
            this.mTextBoxFncUserDefined.Name = "mTextBoxFncUserDefined";
            this.mTextBoxFncUserDefined.Size = new System.Drawing.Size(280, 31);
            this.mTextBoxFncUserDefined.TabIndex = 0;
            // 
            // mButtonClear
            // 
            this.mButtonClear.Location = new System.Drawing.Point(229, 46);
            this.mButtonClear.Margin = new Padding(4, 4, 4, 4);
            this.mButtonClear.Name = "mButtonClear";
            this.mButtonClear.Size = new System.Drawing.Size(100, 29);
            this.mButtonClear.TabIndex = 1;
            this.mButtonClear.Text = "クリア";
            this.mButtonClear.UseVisualStyleBackColor = true;
            this.mButtonClear.Click += new EventHandler(this.mButtonClear_Click);
            // 
            // mButtonOk
            // 
            this.mButtonOk.Location = new System.Drawing.Point(100, 46);
            this.mButtonOk.Margin = new Padding(4, 4, 4, 4);
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.Size = new System.Drawing.Size(100, 29);
            this.mButtonOk.TabIndex = 2;
            this.mButtonOk.Text = "OK";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new EventHandler(this.mButtonOk_Click);
            // 
            // FormFncUserDefined
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 196);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mButtonClear);
            this.Controls.Add(this.mTextBoxFncUserDefined);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "FormFncUserDefined";
            this.Text = "FormFncUserDefined";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
