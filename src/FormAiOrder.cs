/*
 * A dialog that lets the user pick an output order for Application Identifiers from a copy of a
 * caller's list. Each pick in the left list is appended to the right list and to two parallel
 * arrays of AI numbers and element strings. A pick whose AI number is already chosen is ignored.
 * Clear empties all three. Callers read the results through the properties and accessors after OK
 * stores the checkbox state and closes the form.
 */
using System;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
	public partial class FormAiOrder : Form
	{
		/// <param name="listBoxAi">使われるApplication Identifierの一覧</param>
		/// <param name="isEnabledOutputExclusive">他のBarcodeを生成する処理から、他のApplication Identifierをつけないで出力して良いか</param>
		public FormAiOrder(ListBox listBoxAi, bool isEnabledOutputExclusive )
		{
			InitializeComponent();

			mIsEnabledOutputExclusive = isEnabledOutputExclusive;
			// Only the item references are copied, so the caller's list box is left unchanged.
			for (int i = 0; i < listBoxAi.Items.Count; i++)
			{
				this.mListBoxAi.Items.Add(listBoxAi.Items[i]);
			}
		}
		public int AiCount
		{
			get
			{
				// This length matches mAiInt, because both arrays always grow or reset together.
				return(mGs1ElementString.Length);
			}
		}
		public int[] AiInt32
		{
			get
			{
				return(mAiInt);
			}
		}
		public bool IsEnabledOutputExclusive
		{
			get
			{
				return (mIsEnabledOutputExclusive);
			}
		}
		public int Ai(int index)
		{
			return(mAiInt[index]);
		}
		public IGs1ElementString ElementString(int index)
		{
			return ( mGs1ElementString[index] );
		}
		private void Clear()
		{
			// New arrays replace the old ones, so an array already returned by AiInt32 keeps its
			// earlier contents.
			mAiInt = new int[0]; // ApplicationIdentifier : int[], parallel to mGs1ElementString
			mGs1ElementString = new IGs1ElementString[0];
			mListBoxAiSelected.Items.Clear();
		}

		/// <summary>
		/// フォームを読み込む
		/// </summary>
		private void FormAiOrder_Load(object sender, EventArgs e)
		{
			mCheckBoxOutputExclusive.Checked = mIsEnabledOutputExclusive;
		}
		private void mButtonClear_Click(object sender, EventArgs e)
		{
			Clear();
		}
		/// <summary>
		/// リストボックスで選択しているApplication Identifierを
		/// AND出力順を指定するリストボックスに追加する。
		/// </summary>
		private void mListBoxAi_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Duplicates are detected by AI number, not by item reference.
			for (int i = 0; i < mListBoxAiSelected.Items.Count; i++)
			{
				IGs1ElementString gs1 = (IGs1ElementString)mListBoxAiSelected.Items[i];
				IGs1ElementString selected = (IGs1ElementString)((ListBox)sender).Items[((ListBox)sender).SelectedIndex];
				if ( gs1.AsAiNumber.ToInt32() == selected.AsAiNumber.ToInt32() )
				{
					return;
				}
			}

			mListBoxAiSelected.Items.Add(mListBoxAi.SelectedItem);
			IGs1ElementString gs = (IGs1ElementString)mListBoxAiSelected.Items[mListBoxAiSelected.Items.Count - 1];
			// On the first pick, arrays of size 1 are created; after that, Array.Resize copies
			// each array into a new one that is one element longer.
			if (1 == mListBoxAiSelected.Items.Count)
			{
				mAiInt = new int[1]; // ApplicationIdentifier : int[], parallel to mGs1ElementString
				mAiInt[0] = gs.AsAiNumber.ToInt32();
				mGs1ElementString = new IGs1ElementString[1];
				mGs1ElementString[0] = gs;
			}
			else
			{
				System.Array.Resize<int>(ref mAiInt, mAiInt.Length + 1);
				mAiInt[mAiInt.Length - 1] = gs.AsAiNumber.ToInt32();
				System.Array.Resize < IGs1ElementString >(ref mGs1ElementString, mGs1ElementString.Length + 1);
				mGs1ElementString[mGs1ElementString.Length - 1] = gs;
			}
		}

		private void mButtonOk_Click(object sender, EventArgs e)
		{
			// The checkbox is read only here, so closing the form any other way keeps the value
			// passed to the constructor.
			mIsEnabledOutputExclusive = mCheckBoxOutputExclusive.Checked;
			Close();
		}
		/// <summary>
		/// Application Identifierを格納する
		/// </summary>
		private int[] mAiInt = new int[0]; // ApplicationIdentifier : int[],
		/// <summary>
		/// Application Identifierに対応するエレメント文字列を格納する。
		/// </summary>
		private IGs1ElementString[] mGs1ElementString = new IGs1ElementString[0];
	}
}
