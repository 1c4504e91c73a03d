/*
 * Lets the user edit one affix string. The constructor fills the edit box with the given text and
 * help message. OK commits the text only if its encoded byte count is within the limit, Cancel
 * restores the last committed text, and the caller reads AffixText once the dialog closes. The
 * control-character buttons append escape sequences as plain text, a backslash followed by a
 * letter. When AIM mode is allowed, choosing it puts a fixed marker in the box and locks editing
 * until the user switches back.
 */
using System.Text;
using System.Windows.Forms;
namespace JalbeTix.DotNet
{
    /// <summary>
    /// 入力フォーム
    /// </summary>
    public partial class FormAffixInput : Form
    {
        private bool mIsAimId = false;
        private bool mIsEnabledAimId = false;
        private Encoding mEncoding;
        private int mCharCountMax;

        private string mOriginalText = "";
        private string mAffixText = "";
        private string AIM_ID_TEXT = "\\AIM";

        // コンストラクタ定義
        public FormAffixInput(string originalString, string message, Encoding encoding, bool isEnabledAimId, int charCountMax)
        {
            InitializeComponent();
            mOriginalText = originalString;
            mAffixText = originalString;
            mTextBoxEdit.Text = originalString;
            mIsEnabledAimId = isEnabledAimId;
            // AIM mode starts selected only when it is allowed and the text equals the marker
            // exactly. Setting Checked to true fires the CheckedChanged handler wired in
            // InitializeComponent, which locks the edit box.
            mIsAimId = isEnabledAimId && (originalString == AIM_ID_TEXT);
            mRadioButtonModeAimId.Checked = mIsAimId;
            mGroupBoxMode.Enabled = mIsEnabledAimId;
            mRichTextBoxHelp.Text = message;
            mEncoding = encoding;
            mCharCountMax = charCountMax;
        }
        public string AffixText
        {
            get { return mAffixText; }
        }

        public Encoding StringEncoding
        {
            set { mEncoding = value; }
        }
        private void EnableControlCharButtons(bool isEnabled)
        {
            mButtonControlCr.Enabled = isEnabled;
            mButtonControlCrLf.Enabled = isEnabled;
            mButtonControlLf.Enabled = isEnabled;
            mButtonControlTab.Enabled = isEnabled;
        }

        private void mButtonCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel hands back the text last accepted with OK (the text the dialog was opened
            // with until then), even if OK was rejected earlier, and shows it again next time.
            mAffixText = mOriginalText;
            mTextBoxEdit.Text = mOriginalText;
            Close();
        }

        private void mButtonOk_Click(object sender, System.EventArgs e)
        {
            // The limit counts encoded bytes, not characters. With UTF-8, for example, one kana
            // takes three bytes, and each appended escape such as backslash plus n counts as two
            // characters.
            if (mCharCountMax < mEncoding.GetByteCount(mTextBoxEdit.Text))
            {
                MessageBox.Show("最大文字数を越えています。");
                return;
            }

            mAffixText = mTextBoxEdit.Text;
            mOriginalText = mAffixText;
            Close();
        }

        private void mButtonControlLf_Click(object sender, System.EventArgs e)
        {
            mTextBoxEdit.Text += "\\n";
        }

        private void mButtonControlCr_Click(object sender, System.EventArgs e)
        {
            mTextBoxEdit.Text += "\\r";
        }

        private void mButtonControlCrLf_Click(object sender, System.EventArgs e)
        {
            mTextBoxEdit.Text += "\\r\\n";
        }

        private void mButtonControlTab_Click(object sender, System.EventArgs e)
        {
            mTextBoxEdit.Text += "\\t";
        }

        private void mRadioButtonModeAimId_CheckedChanged(object sender, System.EventArgs e)
        {
            if (mRadioButtonModeAimId.Checked)
            {
                mTextBoxEdit.Text = AIM_ID_TEXT;
                mTextBoxEdit.Enabled = false;
                EnableControlCharButtons(false);
            }
            else
            {
                // Restores the last committed text, not what was typed before AIM mode was chosen.
                mTextBoxEdit.Text = mAffixText;
                mTextBoxEdit.Enabled = true;
                EnableControlCharButtons(true);
            }
        }
    }
}
