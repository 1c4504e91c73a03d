/*
 * Implements a Windows Forms editor where the user picks GS1 Application Identifiers (AIs) for a
 * sample label, sets output options, and sees how the Gs1Format library reformats that sample.
 * Picking an AI adds it to the selected list. GenerateAiString then rebuilds both the colored
 * input view and the raw string mOriginal, which holds real GS separators, and UpdateTextBox runs
 * ExecuteCommandString and Gs1Format.Format to fill the output view. ExecuteCommandString joins
 * one command fragment per option group and sub-dialog; options left at the form's initial choices
 * add nothing. Each option change, dialog close or decimal-place change runs this chain again. The
 * encoding in mEncoding is shared by hex conversion, formatting and the sub-dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
	/// <summary>
	/// GS1の出力条件を設定する画面です。
	/// </summary>
	public class FormGs1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox mGroupBoxGs1;
		private System.Windows.Forms.RadioButton mRadioButtonGs1Disable;
		private System.Windows.Forms.RadioButton mRadioButtonGs1Enable;
		private System.Windows.Forms.GroupBox mGroupBoxFncFormat;
		private System.Windows.Forms.RadioButton mRadioButtonFncWithout;
		private System.Windows.Forms.RadioButton mRadioButtonFncUserDefined;
		private System.Windows.Forms.RadioButton mRadioButtonFncGs;
		private System.Windows.Forms.GroupBox mGroupBoxDate;
		private System.Windows.Forms.RadioButton mRadioButtonDateWithout;
		private System.Windows.Forms.RadioButton mRadioButtonDateWith;
		/// <summary>
		/// Read-only view of the sample input, built by GenerateAiString: AI labels in red, data in
		/// black, separators as green [GS] tags. It is only for display; formatting works on
		/// mOriginal.
		/// </summary>
		private System.Windows.Forms.RichTextBox mRichTextBoxInput;
		/// <summary>
		/// Read-only view of the formatted result, written by AddToRichTextBox with control
		/// characters shown as green tags.
		/// </summary>
		private System.Windows.Forms.RichTextBox mRichTextBoxOutput;
		private System.Windows.Forms.Button mButtonFncUserDefined;
		private System.Windows.Forms.Button mButtonAiHeader;
		private System.Windows.Forms.Button mButtonAiOrder;
		private System.Windows.Forms.GroupBox mGroupBoxAiList;
		private System.Windows.Forms.Button mButtonAiClear;
		private System.Windows.Forms.Label mLabelInput;
		private System.Windows.Forms.Label mLabelOutput;
		/// <summary>
		/// AIs picked so far, in pick order, which is also their order in the sample input.
		/// mListBoxAi_SelectedIndexChanged keeps AI numbers unique here.
		/// </summary>
		private System.Windows.Forms.ListBox mListBoxAiSelected;
		/// <summary>
		/// Catalogue of every selectable AI, filled in the constructor. Its item order matters
		/// because the constructor selects items by index.
		/// </summary>
		private System.Windows.Forms.ListBox mListBoxAi;
		private System.Windows.Forms.RadioButton mRadioButtonAiLastEnable;
		private System.Windows.Forms.RadioButton mRadioButtonAiLastDisable;
		private System.Windows.Forms.GroupBox mGroupBoxAiLast;
		private System.Windows.Forms.RadioButton mRadioButtonAi1stEnable;
		private System.Windows.Forms.RadioButton mRadioButtonAi1stDisable;
		private System.Windows.Forms.GroupBox mGroupBoxAi1st;
		private System.Windows.Forms.RadioButton mRadioButtonAiFormatAsIs;
		private System.Windows.Forms.RadioButton mRadioButtonAiFormatBracket;
		private System.Windows.Forms.RadioButton mRadioButtonAiFormatXml;
		private System.Windows.Forms.RadioButton mRadioButtonAiFormatWithout;
		private System.Windows.Forms.GroupBox mGroupBoxAiFormat;
		private System.Windows.Forms.GroupBox mGroupBoxEncode;
		private System.Windows.Forms.RadioButton mRadioButtonEncodeUtf8;
		private System.Windows.Forms.RadioButton mRadioButtonEncodeShiftJis;
		private System.Windows.Forms.Button mButtonGs1Affix;
		private System.Windows.Forms.GroupBox mGroupBoxGs1Affix;
		private System.Windows.Forms.Label mLabelAiList;
		private System.Windows.Forms.Label mLabelAiSelected;
		private System.Windows.Forms.RadioButton mRadioButtonGsDataMatrix;
		private System.Windows.Forms.RadioButton mRadioButtonGsDataBar;
		private System.Windows.Forms.RadioButton mRadioButtonGs128;
		private System.Windows.Forms.Button mButtonBarcode;
		private System.Windows.Forms.MenuStrip mMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemHelp;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItemVersion;
		/// <summary>
		/// Hidden box holding the last command string with a fixed prefix. It is passed to the menu
		/// code dialog and read by mButtonCopy_Click.
		/// </summary>
		private System.Windows.Forms.RichTextBox mRichTextBoxCommand;
		private System.Windows.Forms.TabControl mTabControlSetting;
		private System.Windows.Forms.TabPage mTabPageGeneric;
		private System.Windows.Forms.TabPage mTabPageAiFormat;
		private System.Windows.Forms.TabPage mTabPageMiscellaneous;
		private System.Windows.Forms.GroupBox mGroupBoxEan13Emulation;
		private System.Windows.Forms.CheckBox mCheckBoxGtinCheckDigit;
		private System.Windows.Forms.RadioButton mRadioButtonGtinEmulationNon;
		private System.Windows.Forms.RadioButton mRadioButtonGtinEmulation14;
		private System.Windows.Forms.RadioButton mRadioButtonGtinEmulation13;
		private System.Windows.Forms.GroupBox mGroupBoxDecimalPoint;
		private System.Windows.Forms.RadioButton mRadioButtonDecimalPointDisabled;
		private System.Windows.Forms.GroupBox mGroupBoxExtendedUrl;
		private System.Windows.Forms.RadioButton mRadioButtonDecimalPointEnabled;
		private System.Windows.Forms.RadioButton mRadioButtonExtendedUrlEnabledUnlessGtin;
		private System.Windows.Forms.RadioButton mRadioButtonExtendedUrlDisabled;
		private System.Windows.Forms.Label mLabelDecimalPoint;
		/// <summary>
		/// Decimal places substituted for 'n' in AI-31nn to 36nn labels. The range is 0 to 9 with a
		/// default of 3, and because the box is read-only only the arrows change it.
		/// </summary>
		private System.Windows.Forms.NumericUpDown mNumericUpDownDecimalPoint;
		private System.Windows.Forms.RadioButton mRadioButtonExtendedUrlEnabledEvenIfGtin;
		/// <summary>
		/// Sub-dialogs are created once in the constructor and shown again on each button press, so
		/// the same instances, with whatever they hold, feed every command build.
		/// </summary>
		private JalbeTix.DotNet.FormAiAffix mFormAiAffix;
		private JalbeTix.DotNet.FormAiOrder mFormAiOrder;
		private JalbeTix.DotNet.FormAffixInput mFormFnc;
		private JalbeTix.DotNet.FormAffix mFormGs1Affix;
		/// <summary>
		/// Encoding used to turn text into bytes in ToHex and ToByteArrayWithTerminator, passed to
		/// Gs1Format and given to the sub-dialogs. It is set in the constructor before anything
		/// reads it.
		/// </summary>
		private System.Text.Encoding mEncoding;
		/// <summary>
		/// Decides whether CommandAffix may turn the affix text "\AIM" into the fixed AIM element.
		/// CommandAiAffix clears it and CommandAffix(FormAffix) sets it, so its value depends on
		/// their call order in ExecuteCommandString.
		/// </summary>
		private bool mIsEnabledAimId;

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// Builds the layout: an AI picker group on the left, a three-tab settings area on the
		/// right, and input and output views below. Each option radio button and the GTIN check
		/// digit box is wired to mRadioButton_CheckedChanged. The two encoding radios are disabled
		/// and have no handler, so they only show the encoding. Each default Checked or Value is
		/// assigned before its handler is attached.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGs1));
            this.mGroupBoxGs1 = new System.Windows.Forms.GroupBox();
            this.mRadioButtonGs1Disable = new System.Windows.Forms.RadioButton();
            this.mRadioButtonGs1Enable = new System.Windows.Forms.RadioButton();
            this.mButtonGs1Affix = new System.Windows.Forms.Button();
            this.mGroupBoxFncFormat = new System.Windows.Forms.GroupBox();
            this.mButtonFncUserDefined = new System.Windows.Forms.Button();
            this.mRadioButtonFncWithout = new System.Windows.Forms.RadioButton();
            this.mRadioButtonFncUserDefined = new System.Windows.Forms.RadioButton();
            this.mRadioButtonFncGs = new System.Windows.Forms.RadioButton();
            this.mGroupBoxDate = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDateWithout = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDateWith = new System.Windows.Forms.RadioButton();
            this.mRichTextBoxInput = new System.Windows.Forms.RichTextBox();
            this.mRichTextBoxOutput = new System.Windows.Forms.RichTextBox();
            this.mButtonAiOrder = new System.Windows.Forms.Button();
            this.mButtonAiHeader = new System.Windows.Forms.Button();
            this.mGroupBoxAiList = new System.Windows.Forms.GroupBox();
            this.mNumericUpDownDecimalPoint = new System.Windows.Forms.NumericUpDown();
            this.mLabelDecimalPoint = new System.Windows.Forms.Label();
            this.mRadioButtonGsDataMatrix = new System.Windows.Forms.RadioButton();
            this.mRadioButtonGsDataBar = new System.Windows.Forms.RadioButton();
            this.mRadioButtonGs128 = new System.Windows.Forms.RadioButton();
            this.mLabelAiList = new System.Windows.Forms.Label();
            this.mLabelAiSelected = new System.Windows.Forms.Label();
            this.mListBoxAiSelected = new System.Windows.Forms.ListBox();
            this.mListBoxAi = new System.Windows.Forms.ListBox();
            this.mButtonAiClear = new System.Windows.Forms.Button();
            this.mLabelInput = new System.Windows.Forms.Label();
            this.mLabelOutput = new System.Windows.Forms.Label();
            this.mRadioButtonAiLastEnable = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAiLastDisable = new System.Windows.Forms.RadioButton();
            this.mGroupBoxAiLast = new System.Windows.Forms.GroupBox();
            this.mRadioButtonAi1stEnable = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAi1stDisable = new System.Windows.Forms.RadioButton();
            this.mGroupBoxAi1st = new System.Windows.Forms.GroupBox();
            this.mRadioButtonAiFormatAsIs = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAiFormatBracket = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAiFormatXml = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAiFormatWithout = new System.Windows.Forms.RadioButton();
            this.mGroupBoxAiFormat = new System.Windows.Forms.GroupBox();
            this.mGroupBoxEncode = new System.Windows.Forms.GroupBox();
            this.mRadioButtonEncodeUtf8 = new System.Windows.Forms.RadioButton();
            this.mRadioButtonEncodeShiftJis = new System.Windows.Forms.RadioButton();
            this.mGroupBoxGs1Affix = new System.Windows.Forms.GroupBox();
            this.mButtonBarcode = new System.Windows.Forms.Button();
            this.mMenuStrip = new System.Windows.Forms.MenuStrip();
            this.mToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolStripMenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mRichTextBoxCommand = new System.Windows.Forms.RichTextBox();
            this.mTabControlSetting = new System.Windows.Forms.TabControl();
            this.mTabPageGeneric = new System.Windows.Forms.TabPage();
            this.mTabPageAiFormat = new System.Windows.Forms.TabPage();
            this.mTabPageMiscellaneous = new System.Windows.Forms.TabPage();
            this.mGroupBoxExtendedUrl = new System.Windows.Forms.GroupBox();
            this.mRadioButtonExtendedUrlEnabledUnlessGtin = new System.Windows.Forms.RadioButton();
            this.mRadioButtonExtendedUrlDisabled = new System.Windows.Forms.RadioButton();
            this.mGroupBoxDecimalPoint = new System.Windows.Forms.GroupBox();
            this.mRadioButtonDecimalPointEnabled = new System.Windows.Forms.RadioButton();
            this.mRadioButtonDecimalPointDisabled = new System.Windows.Forms.RadioButton();
            this.mGroupBoxEan13Emulation = new System.Windows.Forms.GroupBox();
            this.mRadioButtonGtinEmulationNon = new System.Windows.Forms.RadioButton();
            this.mRadioButtonGtinEmulation14 = new System.Windows.Forms.RadioButton();
            this.mRadioButtonGtinEmulation13 = new System.Windows.Forms.RadioButton();
            this.mCheckBoxGtinCheckDigit = new System.Windows.Forms.CheckBox();
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin = new System.Windows.Forms.RadioButton();
            this.mGroupBoxGs1.SuspendLayout();
            this.mGroupBoxFncFormat.SuspendLayout();
            this.mGroupBoxDate.SuspendLayout();
            this.mGroupBoxAiList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownDecimalPoint)).BeginInit();
            this.mGroupBoxAiLast.SuspendLayout();
            this.mGroupBoxAi1st.SuspendLayout();
            this.mGroupBoxAiFormat.SuspendLayout();
            this.mGroupBoxEncode.SuspendLayout();
            this.mGroupBoxGs1Affix.SuspendLayout();
            this.mMenuStrip.SuspendLayout();
            this.mTabControlSetting.SuspendLayout();
            this.mTabPageGeneric.SuspendLayout();
            this.mTabPageAiFormat.SuspendLayout();
            this.mTabPageMiscellaneous.SuspendLayout();
            this.mGroupBoxExtendedUrl.SuspendLayout();
            this.mGroupBoxDecimalPoint.SuspendLayout();
            this.mGroupBoxEan13Emulation.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxGs1
            // 
            this.mGroupBoxGs1.Controls.Add(this.mRadioButtonGs1Disable);
            this.mGroupBoxGs1.Controls.Add(this.mRadioButtonGs1Enable);
            this.mGroupBoxGs1.Location = new System.Drawing.Point(32, 22);
            this.mGroupBoxGs1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxGs1.Name = "mGroupBoxGs1";
            this.mGroupBoxGs1.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxGs1.Size = new System.Drawing.Size(242, 63);
            this.mGroupBoxGs1.TabIndex = 2;
            this.mGroupBoxGs1.TabStop = false;
            this.mGroupBoxGs1.Text = "GS1フォーマット";
            // 
            // mRadioButtonGs1Disable
            // 
            this.mRadioButtonGs1Disable.AutoSize = true;
            this.mRadioButtonGs1Disable.Location = new System.Drawing.Point(137, 28);
            this.mRadioButtonGs1Disable.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonGs1Disable.Name = "mRadioButtonGs1Disable";
            this.mRadioButtonGs1Disable.Size = new System.Drawing.Size(69, 22);
            this.mRadioButtonGs1Disable.TabIndex = 1;
            this.mRadioButtonGs1Disable.Text = "無効";
            this.mRadioButtonGs1Disable.UseVisualStyleBackColor = true;
            this.mRadioButtonGs1Disable.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonGs1Enable
            // 
            this.mRadioButtonGs1Enable.AutoSize = true;
            this.mRadioButtonGs1Enable.Checked = true;
            this.mRadioButtonGs1Enable.Location = new System.Drawing.Point(30, 28);
            this.mRadioButtonGs1Enable.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonGs1Enable.Name = "mRadioButtonGs1Enable";
            this.mRadioButtonGs1Enable.Size = new System.Drawing.Size(69, 22);
            this.mRadioButtonGs1Enable.TabIndex = 0;
            this.mRadioButtonGs1Enable.TabStop = true;
            this.mRadioButtonGs1Enable.Text = "有効";
            this.mRadioButtonGs1Enable.UseVisualStyleBackColor = true;
            this.mRadioButtonGs1Enable.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mButtonGs1Affix
            // 
            this.mButtonGs1Affix.Location = new System.Drawing.Point(87, 20);
            this.mButtonGs1Affix.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mButtonGs1Affix.Name = "mButtonGs1Affix";
            this.mButtonGs1Affix.Size = new System.Drawing.Size(107, 34);
            this.mButtonGs1Affix.TabIndex = 2;
            this.mButtonGs1Affix.Text = "設定";
            this.mButtonGs1Affix.UseVisualStyleBackColor = true;
            this.mButtonGs1Affix.Click += new System.EventHandler(this.mButtonGs1Affix_Click);
            // 
            // mGroupBoxFncFormat
            // 
            this.mGroupBoxFncFormat.Controls.Add(this.mButtonFncUserDefined);
            this.mGroupBoxFncFormat.Controls.Add(this.mRadioButtonFncWithout);
            this.mGroupBoxFncFormat.Controls.Add(this.mRadioButtonFncUserDefined);
            this.mGroupBoxFncFormat.Controls.Add(this.mRadioButtonFncGs);
            this.mGroupBoxFncFormat.Location = new System.Drawing.Point(25, 266);
            this.mGroupBoxFncFormat.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxFncFormat.Name = "mGroupBoxFncFormat";
            this.mGroupBoxFncFormat.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxFncFormat.Size = new System.Drawing.Size(685, 136);
            this.mGroupBoxFncFormat.TabIndex = 6;
            this.mGroupBoxFncFormat.TabStop = false;
            this.mGroupBoxFncFormat.Text = "FNC1";
            // 
            // mButtonFncUserDefined
            // 
            this.mButtonFncUserDefined.Location = new System.Drawing.Point(418, 27);
            this.mButtonFncUserDefined.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mButtonFncUserDefined.Name = "mButtonFncUserDefined";
            this.mButtonFncUserDefined.Size = new System.Drawing.Size(232, 45);
            this.mButtonFncUserDefined.TabIndex = 3;
            this.mButtonFncUserDefined.Text = "ユーザー定義文字列";
            this.mButtonFncUserDefined.UseVisualStyleBackColor = true;
            this.mButtonFncUserDefined.Click += new System.EventHandler(this.mButtonFncUserDefined_Click);
            // 
            // mRadioButtonFncWithout
            // 
            this.mRadioButtonFncWithout.AutoSize = true;
            this.mRadioButtonFncWithout.Location = new System.Drawing.Point(30, 98);
            this.mRadioButtonFncWithout.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonFncWithout.Name = "mRadioButtonFncWithout";
            this.mRadioButtonFncWithout.Size = new System.Drawing.Size(112, 22);
            this.mRadioButtonFncWithout.TabIndex = 2;
            this.mRadioButtonFncWithout.Text = "出力しない";
            this.mRadioButtonFncWithout.UseVisualStyleBackColor = true;
            this.mRadioButtonFncWithout.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonFncUserDefined
            // 
            this.mRadioButtonFncUserDefined.AutoSize = true;
            this.mRadioButtonFncUserDefined.Location = new System.Drawing.Point(30, 63);
            this.mRadioButtonFncUserDefined.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonFncUserDefined.Name = "mRadioButtonFncUserDefined";
            this.mRadioButtonFncUserDefined.Size = new System.Drawing.Size(262, 22);
            this.mRadioButtonFncUserDefined.TabIndex = 1;
            this.mRadioButtonFncUserDefined.Text = "ユーザー定義文字列を出力する";
            this.mRadioButtonFncUserDefined.UseVisualStyleBackColor = true;
            this.mRadioButtonFncUserDefined.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonFncGs
            // 
            this.mRadioButtonFncGs.AutoSize = true;
            this.mRadioButtonFncGs.Checked = true;
            this.mRadioButtonFncGs.Location = new System.Drawing.Point(30, 28);
            this.mRadioButtonFncGs.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonFncGs.Name = "mRadioButtonFncGs";
            this.mRadioButtonFncGs.Size = new System.Drawing.Size(135, 22);
            this.mRadioButtonFncGs.TabIndex = 0;
            this.mRadioButtonFncGs.TabStop = true;
            this.mRadioButtonFncGs.Text = "GSを出力する";
            this.mRadioButtonFncGs.UseVisualStyleBackColor = true;
            this.mRadioButtonFncGs.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mGroupBoxDate
            // 
            this.mGroupBoxDate.Controls.Add(this.mRadioButtonDateWithout);
            this.mGroupBoxDate.Controls.Add(this.mRadioButtonDateWith);
            this.mGroupBoxDate.Location = new System.Drawing.Point(15, 15);
            this.mGroupBoxDate.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxDate.Name = "mGroupBoxDate";
            this.mGroupBoxDate.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxDate.Size = new System.Drawing.Size(348, 106);
            this.mGroupBoxDate.TabIndex = 7;
            this.mGroupBoxDate.TabStop = false;
            this.mGroupBoxDate.Text = "日付(YYMMDD) : AI-11,13,15,17";
            // 
            // mRadioButtonDateWithout
            // 
            this.mRadioButtonDateWithout.AutoSize = true;
            this.mRadioButtonDateWithout.Location = new System.Drawing.Point(30, 63);
            this.mRadioButtonDateWithout.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonDateWithout.Name = "mRadioButtonDateWithout";
            this.mRadioButtonDateWithout.Size = new System.Drawing.Size(232, 22);
            this.mRadioButtonDateWithout.TabIndex = 1;
            this.mRadioButtonDateWithout.Text = "DDが00の場合、出力しない";
            this.mRadioButtonDateWithout.UseVisualStyleBackColor = true;
            this.mRadioButtonDateWithout.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonDateWith
            // 
            this.mRadioButtonDateWith.AutoSize = true;
            this.mRadioButtonDateWith.Checked = true;
            this.mRadioButtonDateWith.Location = new System.Drawing.Point(30, 28);
            this.mRadioButtonDateWith.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonDateWith.Name = "mRadioButtonDateWith";
            this.mRadioButtonDateWith.Size = new System.Drawing.Size(218, 22);
            this.mRadioButtonDateWith.TabIndex = 0;
            this.mRadioButtonDateWith.TabStop = true;
            this.mRadioButtonDateWith.Text = "DDが00の場合、出力する";
            this.mRadioButtonDateWith.UseVisualStyleBackColor = true;
            this.mRadioButtonDateWith.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRichTextBoxInput
            // 
            this.mRichTextBoxInput.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRichTextBoxInput.Location = new System.Drawing.Point(142, 562);
            this.mRichTextBoxInput.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRichTextBoxInput.Name = "mRichTextBoxInput";
            this.mRichTextBoxInput.ReadOnly = true;
            this.mRichTextBoxInput.Size = new System.Drawing.Size(1092, 120);
            this.mRichTextBoxInput.TabIndex = 8;
            this.mRichTextBoxInput.Text = "";
            this.mRichTextBoxInput.WordWrap = false;
            // 
            // mRichTextBoxOutput
            // 
            this.mRichTextBoxOutput.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRichTextBoxOutput.Location = new System.Drawing.Point(142, 693);
            this.mRichTextBoxOutput.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRichTextBoxOutput.Name = "mRichTextBoxOutput";
            this.mRichTextBoxOutput.ReadOnly = true;
            this.mRichTextBoxOutput.Size = new System.Drawing.Size(1092, 116);
            this.mRichTextBoxOutput.TabIndex = 9;
            this.mRichTextBoxOutput.Text = "";
            this.mRichTextBoxOutput.WordWrap = false;
            // 
            // mButtonAiOrder
            // 
            this.mButtonAiOrder.Location = new System.Drawing.Point(198, 24);
            this.mButtonAiOrder.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mButtonAiOrder.Name = "mButtonAiOrder";
            this.mButtonAiOrder.Size = new System.Drawing.Size(223, 30);
            this.mButtonAiOrder.TabIndex = 7;
            this.mButtonAiOrder.Text = "出力順";
            this.mButtonAiOrder.UseVisualStyleBackColor = true;
            this.mButtonAiOrder.Click += new System.EventHandler(this.mButtonAiOrder_Click);
            // 
            // mButtonAiHeader
            // 
            this.mButtonAiHeader.Location = new System.Drawing.Point(193, 82);
            this.mButtonAiHeader.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mButtonAiHeader.Name = "mButtonAiHeader";
            this.mButtonAiHeader.Size = new System.Drawing.Size(228, 69);
            this.mButtonAiHeader.TabIndex = 4;
            this.mButtonAiHeader.Text = "ヘッダー / セパレータ― / トレーラー";
            this.mButtonAiHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mButtonAiHeader.UseVisualStyleBackColor = true;
            this.mButtonAiHeader.Click += new System.EventHandler(this.mButtonAiHeader_Click);
            // 
            // mGroupBoxAiList
            // 
            this.mGroupBoxAiList.Controls.Add(this.mNumericUpDownDecimalPoint);
            this.mGroupBoxAiList.Controls.Add(this.mLabelDecimalPoint);
            this.mGroupBoxAiList.Controls.Add(this.mRadioButtonGsDataMatrix);
            this.mGroupBoxAiList.Controls.Add(this.mRadioButtonGsDataBar);
            this.mGroupBoxAiList.Controls.Add(this.mRadioButtonGs128);
            this.mGroupBoxAiList.Controls.Add(this.mLabelAiList);
            this.mGroupBoxAiList.Controls.Add(this.mLabelAiSelected);
            this.mGroupBoxAiList.Controls.Add(this.mListBoxAiSelected);
            this.mGroupBoxAiList.Controls.Add(this.mListBoxAi);
            this.mGroupBoxAiList.Controls.Add(this.mButtonAiClear);
            this.mGroupBoxAiList.Location = new System.Drawing.Point(20, 44);
            this.mGroupBoxAiList.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxAiList.Name = "mGroupBoxAiList";
            this.mGroupBoxAiList.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxAiList.Size = new System.Drawing.Size(425, 510);
            this.mGroupBoxAiList.TabIndex = 12;
            this.mGroupBoxAiList.TabStop = false;
            this.mGroupBoxAiList.Text = "読取ラベル例";
            // 
            // mNumericUpDownDecimalPoint
            // 
            this.mNumericUpDownDecimalPoint.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mNumericUpDownDecimalPoint.Location = new System.Drawing.Point(320, 464);
            this.mNumericUpDownDecimalPoint.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.mNumericUpDownDecimalPoint.Name = "mNumericUpDownDecimalPoint";
            this.mNumericUpDownDecimalPoint.ReadOnly = true;
            this.mNumericUpDownDecimalPoint.Size = new System.Drawing.Size(77, 31);
            this.mNumericUpDownDecimalPoint.TabIndex = 21;
            this.mNumericUpDownDecimalPoint.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.mNumericUpDownDecimalPoint.ValueChanged += new System.EventHandler(this.mNumericUpDownDecimalPoint_ValueChanged);
            // 
            // mLabelDecimalPoint
            // 
            this.mLabelDecimalPoint.AutoSize = true;
            this.mLabelDecimalPoint.Location = new System.Drawing.Point(39, 464);
            this.mLabelDecimalPoint.Name = "mLabelDecimalPoint";
            this.mLabelDecimalPoint.Size = new System.Drawing.Size(227, 18);
            this.mLabelDecimalPoint.TabIndex = 20;
            this.mLabelDecimalPoint.Text = "AI-31nn～36nnの小数点位置";
            // 
            // mRadioButtonGsDataMatrix
            // 
            this.mRadioButtonGsDataMatrix.AutoSize = true;
            this.mRadioButtonGsDataMatrix.Location = new System.Drawing.Point(33, 106);
            this.mRadioButtonGsDataMatrix.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonGsDataMatrix.Name = "mRadioButtonGsDataMatrix";
            this.mRadioButtonGsDataMatrix.Size = new System.Drawing.Size(201, 22);
            this.mRadioButtonGsDataMatrix.TabIndex = 19;
            this.mRadioButtonGsDataMatrix.Text = "GS1 Data Matrix( ]d2 )";
            this.mRadioButtonGsDataMatrix.UseVisualStyleBackColor = true;
            this.mRadioButtonGsDataMatrix.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonGsDataBar
            // 
            this.mRadioButtonGsDataBar.AutoSize = true;
            this.mRadioButtonGsDataBar.Location = new System.Drawing.Point(33, 72);
            this.mRadioButtonGsDataBar.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonGsDataBar.Name = "mRadioButtonGsDataBar";
            this.mRadioButtonGsDataBar.Size = new System.Drawing.Size(181, 22);
            this.mRadioButtonGsDataBar.TabIndex = 18;
            this.mRadioButtonGsDataBar.Text = "GS1 Data Bar( ]e0 )";
            this.mRadioButtonGsDataBar.UseVisualStyleBackColor = true;
            this.mRadioButtonGsDataBar.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonGs128
            // 
            this.mRadioButtonGs128.AutoSize = true;
            this.mRadioButtonGs128.Checked = true;
            this.mRadioButtonGs128.Location = new System.Drawing.Point(33, 38);
            this.mRadioButtonGs128.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonGs128.Name = "mRadioButtonGs128";
            this.mRadioButtonGs128.Size = new System.Drawing.Size(148, 22);
            this.mRadioButtonGs128.TabIndex = 17;
            this.mRadioButtonGs128.TabStop = true;
            this.mRadioButtonGs128.Text = "GS1-128( ]C1 )";
            this.mRadioButtonGs128.UseVisualStyleBackColor = true;
            this.mRadioButtonGs128.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mLabelAiList
            // 
            this.mLabelAiList.AutoSize = true;
            this.mLabelAiList.Location = new System.Drawing.Point(30, 273);
            this.mLabelAiList.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.mLabelAiList.Name = "mLabelAiList";
            this.mLabelAiList.Size = new System.Drawing.Size(300, 18);
            this.mLabelAiList.TabIndex = 16;
            this.mLabelAiList.Text = "GS1ラベルに含まれるAIを選択してください";
            // 
            // mLabelAiSelected
            // 
            this.mLabelAiSelected.AutoSize = true;
            this.mLabelAiSelected.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mLabelAiSelected.Location = new System.Drawing.Point(30, 148);
            this.mLabelAiSelected.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.mLabelAiSelected.Name = "mLabelAiSelected";
            this.mLabelAiSelected.Size = new System.Drawing.Size(101, 18);
            this.mLabelAiSelected.TabIndex = 15;
            this.mLabelAiSelected.Text = "選択されたAI";
            // 
            // mListBoxAiSelected
            // 
            this.mListBoxAiSelected.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mListBoxAiSelected.FormattingEnabled = true;
            this.mListBoxAiSelected.ItemHeight = 24;
            this.mListBoxAiSelected.Location = new System.Drawing.Point(33, 177);
            this.mListBoxAiSelected.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mListBoxAiSelected.Name = "mListBoxAiSelected";
            this.mListBoxAiSelected.Size = new System.Drawing.Size(364, 76);
            this.mListBoxAiSelected.TabIndex = 14;
            // 
            // mListBoxAi
            // 
            this.mListBoxAi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mListBoxAi.FormattingEnabled = true;
            this.mListBoxAi.ItemHeight = 24;
            this.mListBoxAi.Location = new System.Drawing.Point(33, 296);
            this.mListBoxAi.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mListBoxAi.Name = "mListBoxAi";
            this.mListBoxAi.Size = new System.Drawing.Size(364, 148);
            this.mListBoxAi.TabIndex = 13;
            this.mListBoxAi.SelectedIndexChanged += new System.EventHandler(this.mListBoxAi_SelectedIndexChanged);
            // 
            // mButtonAiClear
            // 
            this.mButtonAiClear.Location = new System.Drawing.Point(275, 27);
            this.mButtonAiClear.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mButtonAiClear.Name = "mButtonAiClear";
            this.mButtonAiClear.Size = new System.Drawing.Size(125, 34);
            this.mButtonAiClear.TabIndex = 12;
            this.mButtonAiClear.Text = "クリア";
            this.mButtonAiClear.UseVisualStyleBackColor = true;
            this.mButtonAiClear.Click += new System.EventHandler(this.mButtonAiClear_Click);
            // 
            // mLabelInput
            // 
            this.mLabelInput.AutoSize = true;
            this.mLabelInput.Location = new System.Drawing.Point(23, 594);
            this.mLabelInput.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.mLabelInput.Name = "mLabelInput";
            this.mLabelInput.Size = new System.Drawing.Size(98, 18);
            this.mLabelInput.TabIndex = 13;
            this.mLabelInput.Text = "入力文字列";
            this.mLabelInput.Click += new System.EventHandler(this.mLabelInput_Click);
            // 
            // mLabelOutput
            // 
            this.mLabelOutput.AutoSize = true;
            this.mLabelOutput.Location = new System.Drawing.Point(23, 724);
            this.mLabelOutput.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.mLabelOutput.Name = "mLabelOutput";
            this.mLabelOutput.Size = new System.Drawing.Size(98, 18);
            this.mLabelOutput.TabIndex = 14;
            this.mLabelOutput.Text = "出力文字列";
            // 
            // mRadioButtonAiLastEnable
            // 
            this.mRadioButtonAiLastEnable.AutoSize = true;
            this.mRadioButtonAiLastEnable.Checked = true;
            this.mRadioButtonAiLastEnable.Location = new System.Drawing.Point(37, 28);
            this.mRadioButtonAiLastEnable.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonAiLastEnable.Name = "mRadioButtonAiLastEnable";
            this.mRadioButtonAiLastEnable.Size = new System.Drawing.Size(98, 22);
            this.mRadioButtonAiLastEnable.TabIndex = 0;
            this.mRadioButtonAiLastEnable.TabStop = true;
            this.mRadioButtonAiLastEnable.Text = "出力する";
            this.mRadioButtonAiLastEnable.UseVisualStyleBackColor = true;
            this.mRadioButtonAiLastEnable.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonAiLastDisable
            // 
            this.mRadioButtonAiLastDisable.AutoSize = true;
            this.mRadioButtonAiLastDisable.Location = new System.Drawing.Point(37, 63);
            this.mRadioButtonAiLastDisable.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonAiLastDisable.Name = "mRadioButtonAiLastDisable";
            this.mRadioButtonAiLastDisable.Size = new System.Drawing.Size(112, 22);
            this.mRadioButtonAiLastDisable.TabIndex = 1;
            this.mRadioButtonAiLastDisable.Text = "出力しない";
            this.mRadioButtonAiLastDisable.UseVisualStyleBackColor = true;
            this.mRadioButtonAiLastDisable.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mGroupBoxAiLast
            // 
            this.mGroupBoxAiLast.Controls.Add(this.mRadioButtonAiLastDisable);
            this.mGroupBoxAiLast.Controls.Add(this.mRadioButtonAiLastEnable);
            this.mGroupBoxAiLast.Location = new System.Drawing.Point(472, 150);
            this.mGroupBoxAiLast.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxAiLast.Name = "mGroupBoxAiLast";
            this.mGroupBoxAiLast.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxAiLast.Size = new System.Drawing.Size(237, 108);
            this.mGroupBoxAiLast.TabIndex = 5;
            this.mGroupBoxAiLast.TabStop = false;
            this.mGroupBoxAiLast.Text = "最後のAIトレーラー";
            // 
            // mRadioButtonAi1stEnable
            // 
            this.mRadioButtonAi1stEnable.AutoSize = true;
            this.mRadioButtonAi1stEnable.Checked = true;
            this.mRadioButtonAi1stEnable.Location = new System.Drawing.Point(37, 28);
            this.mRadioButtonAi1stEnable.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonAi1stEnable.Name = "mRadioButtonAi1stEnable";
            this.mRadioButtonAi1stEnable.Size = new System.Drawing.Size(98, 22);
            this.mRadioButtonAi1stEnable.TabIndex = 0;
            this.mRadioButtonAi1stEnable.TabStop = true;
            this.mRadioButtonAi1stEnable.Text = "出力する";
            this.mRadioButtonAi1stEnable.UseVisualStyleBackColor = true;
            this.mRadioButtonAi1stEnable.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonAi1stDisable
            // 
            this.mRadioButtonAi1stDisable.AutoSize = true;
            this.mRadioButtonAi1stDisable.Location = new System.Drawing.Point(37, 72);
            this.mRadioButtonAi1stDisable.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonAi1stDisable.Name = "mRadioButtonAi1stDisable";
            this.mRadioButtonAi1stDisable.Size = new System.Drawing.Size(112, 22);
            this.mRadioButtonAi1stDisable.TabIndex = 1;
            this.mRadioButtonAi1stDisable.Text = "出力しない";
            this.mRadioButtonAi1stDisable.UseVisualStyleBackColor = true;
            this.mRadioButtonAi1stDisable.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mGroupBoxAi1st
            // 
            this.mGroupBoxAi1st.Controls.Add(this.mRadioButtonAi1stDisable);
            this.mGroupBoxAi1st.Controls.Add(this.mRadioButtonAi1stEnable);
            this.mGroupBoxAi1st.Location = new System.Drawing.Point(472, 21);
            this.mGroupBoxAi1st.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxAi1st.Name = "mGroupBoxAi1st";
            this.mGroupBoxAi1st.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxAi1st.Size = new System.Drawing.Size(238, 120);
            this.mGroupBoxAi1st.TabIndex = 4;
            this.mGroupBoxAi1st.TabStop = false;
            this.mGroupBoxAi1st.Text = "最初のAIヘッダー";
            // 
            // mRadioButtonAiFormatAsIs
            // 
            this.mRadioButtonAiFormatAsIs.AutoSize = true;
            this.mRadioButtonAiFormatAsIs.Location = new System.Drawing.Point(30, 28);
            this.mRadioButtonAiFormatAsIs.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonAiFormatAsIs.Name = "mRadioButtonAiFormatAsIs";
            this.mRadioButtonAiFormatAsIs.Size = new System.Drawing.Size(89, 22);
            this.mRadioButtonAiFormatAsIs.TabIndex = 0;
            this.mRadioButtonAiFormatAsIs.Text = "そのまま";
            this.mRadioButtonAiFormatAsIs.UseVisualStyleBackColor = true;
            this.mRadioButtonAiFormatAsIs.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonAiFormatBracket
            // 
            this.mRadioButtonAiFormatBracket.AutoSize = true;
            this.mRadioButtonAiFormatBracket.Checked = true;
            this.mRadioButtonAiFormatBracket.Location = new System.Drawing.Point(30, 63);
            this.mRadioButtonAiFormatBracket.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonAiFormatBracket.Name = "mRadioButtonAiFormatBracket";
            this.mRadioButtonAiFormatBracket.Size = new System.Drawing.Size(101, 22);
            this.mRadioButtonAiFormatBracket.TabIndex = 1;
            this.mRadioButtonAiFormatBracket.TabStop = true;
            this.mRadioButtonAiFormatBracket.Text = "括弧付き";
            this.mRadioButtonAiFormatBracket.UseVisualStyleBackColor = true;
            this.mRadioButtonAiFormatBracket.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonAiFormatXml
            // 
            this.mRadioButtonAiFormatXml.AutoSize = true;
            this.mRadioButtonAiFormatXml.Location = new System.Drawing.Point(30, 98);
            this.mRadioButtonAiFormatXml.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonAiFormatXml.Name = "mRadioButtonAiFormatXml";
            this.mRadioButtonAiFormatXml.Size = new System.Drawing.Size(67, 22);
            this.mRadioButtonAiFormatXml.TabIndex = 2;
            this.mRadioButtonAiFormatXml.Text = "XML";
            this.mRadioButtonAiFormatXml.UseVisualStyleBackColor = true;
            this.mRadioButtonAiFormatXml.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonAiFormatWithout
            // 
            this.mRadioButtonAiFormatWithout.AutoSize = true;
            this.mRadioButtonAiFormatWithout.Location = new System.Drawing.Point(30, 130);
            this.mRadioButtonAiFormatWithout.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonAiFormatWithout.Name = "mRadioButtonAiFormatWithout";
            this.mRadioButtonAiFormatWithout.Size = new System.Drawing.Size(112, 22);
            this.mRadioButtonAiFormatWithout.TabIndex = 3;
            this.mRadioButtonAiFormatWithout.Text = "出力しない";
            this.mRadioButtonAiFormatWithout.UseVisualStyleBackColor = true;
            this.mRadioButtonAiFormatWithout.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mGroupBoxAiFormat
            // 
            this.mGroupBoxAiFormat.Controls.Add(this.mButtonAiOrder);
            this.mGroupBoxAiFormat.Controls.Add(this.mButtonAiHeader);
            this.mGroupBoxAiFormat.Controls.Add(this.mRadioButtonAiFormatWithout);
            this.mGroupBoxAiFormat.Controls.Add(this.mRadioButtonAiFormatXml);
            this.mGroupBoxAiFormat.Controls.Add(this.mRadioButtonAiFormatBracket);
            this.mGroupBoxAiFormat.Controls.Add(this.mRadioButtonAiFormatAsIs);
            this.mGroupBoxAiFormat.Location = new System.Drawing.Point(25, 20);
            this.mGroupBoxAiFormat.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxAiFormat.Name = "mGroupBoxAiFormat";
            this.mGroupBoxAiFormat.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxAiFormat.Size = new System.Drawing.Size(437, 165);
            this.mGroupBoxAiFormat.TabIndex = 3;
            this.mGroupBoxAiFormat.TabStop = false;
            this.mGroupBoxAiFormat.Text = "AIフォーマット";
            // 
            // mGroupBoxEncode
            // 
            this.mGroupBoxEncode.Controls.Add(this.mRadioButtonEncodeUtf8);
            this.mGroupBoxEncode.Controls.Add(this.mRadioButtonEncodeShiftJis);
            this.mGroupBoxEncode.Location = new System.Drawing.Point(32, 171);
            this.mGroupBoxEncode.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxEncode.Name = "mGroupBoxEncode";
            this.mGroupBoxEncode.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxEncode.Size = new System.Drawing.Size(242, 112);
            this.mGroupBoxEncode.TabIndex = 17;
            this.mGroupBoxEncode.TabStop = false;
            this.mGroupBoxEncode.Text = "エンコード";
            // 
            // mRadioButtonEncodeUtf8
            // 
            this.mRadioButtonEncodeUtf8.AutoSize = true;
            this.mRadioButtonEncodeUtf8.Enabled = false;
            this.mRadioButtonEncodeUtf8.Location = new System.Drawing.Point(30, 63);
            this.mRadioButtonEncodeUtf8.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonEncodeUtf8.Name = "mRadioButtonEncodeUtf8";
            this.mRadioButtonEncodeUtf8.Size = new System.Drawing.Size(84, 22);
            this.mRadioButtonEncodeUtf8.TabIndex = 1;
            this.mRadioButtonEncodeUtf8.Text = "UTF-8";
            this.mRadioButtonEncodeUtf8.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonEncodeShiftJis
            // 
            this.mRadioButtonEncodeShiftJis.AutoSize = true;
            this.mRadioButtonEncodeShiftJis.Checked = true;
            this.mRadioButtonEncodeShiftJis.Enabled = false;
            this.mRadioButtonEncodeShiftJis.Location = new System.Drawing.Point(30, 28);
            this.mRadioButtonEncodeShiftJis.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonEncodeShiftJis.Name = "mRadioButtonEncodeShiftJis";
            this.mRadioButtonEncodeShiftJis.Size = new System.Drawing.Size(98, 22);
            this.mRadioButtonEncodeShiftJis.TabIndex = 0;
            this.mRadioButtonEncodeShiftJis.TabStop = true;
            this.mRadioButtonEncodeShiftJis.Text = "シフトJIS";
            this.mRadioButtonEncodeShiftJis.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxGs1Affix
            // 
            this.mGroupBoxGs1Affix.Controls.Add(this.mButtonGs1Affix);
            this.mGroupBoxGs1Affix.Location = new System.Drawing.Point(32, 99);
            this.mGroupBoxGs1Affix.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxGs1Affix.Name = "mGroupBoxGs1Affix";
            this.mGroupBoxGs1Affix.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxGs1Affix.Size = new System.Drawing.Size(242, 63);
            this.mGroupBoxGs1Affix.TabIndex = 18;
            this.mGroupBoxGs1Affix.TabStop = false;
            this.mGroupBoxGs1Affix.Text = "プリフィックス/サフィックス";
            // 
            // mButtonBarcode
            // 
            this.mButtonBarcode.Location = new System.Drawing.Point(1072, 508);
            this.mButtonBarcode.Name = "mButtonBarcode";
            this.mButtonBarcode.Size = new System.Drawing.Size(165, 46);
            this.mButtonBarcode.TabIndex = 19;
            this.mButtonBarcode.Text = "メニューコード";
            this.mButtonBarcode.UseVisualStyleBackColor = true;
            this.mButtonBarcode.Click += new System.EventHandler(this.mButtonBarcode_Click);
            // 
            // mMenuStrip
            // 
            this.mMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemHelp});
            this.mMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mMenuStrip.Name = "mMenuStrip";
            this.mMenuStrip.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.mMenuStrip.Size = new System.Drawing.Size(1250, 37);
            this.mMenuStrip.TabIndex = 20;
            this.mMenuStrip.Text = "menuStrip1";
            // 
            // mToolStripMenuItemHelp
            // 
            this.mToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolStripMenuItemVersion});
            this.mToolStripMenuItemHelp.Name = "mToolStripMenuItemHelp";
            this.mToolStripMenuItemHelp.Size = new System.Drawing.Size(78, 31);
            this.mToolStripMenuItemHelp.Text = "ヘルプ";
            // 
            // mToolStripMenuItemVersion
            // 
            this.mToolStripMenuItemVersion.Name = "mToolStripMenuItemVersion";
            this.mToolStripMenuItemVersion.Size = new System.Drawing.Size(210, 32);
            this.mToolStripMenuItemVersion.Text = "バージョン情報";
            this.mToolStripMenuItemVersion.Click += new System.EventHandler(this.mToolStripMenuItemVersion_Click);
            // 
            // mRichTextBoxCommand
            // 
            this.mRichTextBoxCommand.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mRichTextBoxCommand.Location = new System.Drawing.Point(480, 580);
            this.mRichTextBoxCommand.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRichTextBoxCommand.Name = "mRichTextBoxCommand";
            this.mRichTextBoxCommand.ReadOnly = true;
            this.mRichTextBoxCommand.Size = new System.Drawing.Size(749, 30);
            this.mRichTextBoxCommand.TabIndex = 10;
            this.mRichTextBoxCommand.Text = "";
            this.mRichTextBoxCommand.Visible = false;
            // 
            // mTabControlSetting
            // 
            this.mTabControlSetting.Controls.Add(this.mTabPageGeneric);
            this.mTabControlSetting.Controls.Add(this.mTabPageAiFormat);
            this.mTabControlSetting.Controls.Add(this.mTabPageMiscellaneous);
            this.mTabControlSetting.Location = new System.Drawing.Point(475, 44);
            this.mTabControlSetting.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mTabControlSetting.Name = "mTabControlSetting";
            this.mTabControlSetting.SelectedIndex = 0;
            this.mTabControlSetting.Size = new System.Drawing.Size(762, 462);
            this.mTabControlSetting.TabIndex = 21;
            // 
            // mTabPageGeneric
            // 
            this.mTabPageGeneric.Controls.Add(this.mGroupBoxGs1);
            this.mTabPageGeneric.Controls.Add(this.mGroupBoxGs1Affix);
            this.mTabPageGeneric.Controls.Add(this.mGroupBoxEncode);
            this.mTabPageGeneric.Location = new System.Drawing.Point(4, 28);
            this.mTabPageGeneric.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mTabPageGeneric.Name = "mTabPageGeneric";
            this.mTabPageGeneric.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mTabPageGeneric.Size = new System.Drawing.Size(754, 430);
            this.mTabPageGeneric.TabIndex = 0;
            this.mTabPageGeneric.Text = "全体";
            this.mTabPageGeneric.UseVisualStyleBackColor = true;
            // 
            // mTabPageAiFormat
            // 
            this.mTabPageAiFormat.Controls.Add(this.mGroupBoxAiFormat);
            this.mTabPageAiFormat.Controls.Add(this.mGroupBoxAi1st);
            this.mTabPageAiFormat.Controls.Add(this.mGroupBoxAiLast);
            this.mTabPageAiFormat.Controls.Add(this.mGroupBoxFncFormat);
            this.mTabPageAiFormat.Location = new System.Drawing.Point(4, 28);
            this.mTabPageAiFormat.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mTabPageAiFormat.Name = "mTabPageAiFormat";
            this.mTabPageAiFormat.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mTabPageAiFormat.Size = new System.Drawing.Size(754, 430);
            this.mTabPageAiFormat.TabIndex = 1;
            this.mTabPageAiFormat.Text = "AIフォーマット";
            this.mTabPageAiFormat.UseVisualStyleBackColor = true;
            // 
            // mTabPageMiscellaneous
            // 
            this.mTabPageMiscellaneous.Controls.Add(this.mGroupBoxExtendedUrl);
            this.mTabPageMiscellaneous.Controls.Add(this.mGroupBoxDecimalPoint);
            this.mTabPageMiscellaneous.Controls.Add(this.mGroupBoxEan13Emulation);
            this.mTabPageMiscellaneous.Controls.Add(this.mGroupBoxDate);
            this.mTabPageMiscellaneous.Location = new System.Drawing.Point(4, 28);
            this.mTabPageMiscellaneous.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mTabPageMiscellaneous.Name = "mTabPageMiscellaneous";
            this.mTabPageMiscellaneous.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mTabPageMiscellaneous.Size = new System.Drawing.Size(754, 430);
            this.mTabPageMiscellaneous.TabIndex = 2;
            this.mTabPageMiscellaneous.Text = "その他";
            this.mTabPageMiscellaneous.UseVisualStyleBackColor = true;
            // 
            // mGroupBoxExtendedUrl
            // 
            this.mGroupBoxExtendedUrl.Controls.Add(this.mRadioButtonExtendedUrlEnabledEvenIfGtin);
            this.mGroupBoxExtendedUrl.Controls.Add(this.mRadioButtonExtendedUrlEnabledUnlessGtin);
            this.mGroupBoxExtendedUrl.Controls.Add(this.mRadioButtonExtendedUrlDisabled);
            this.mGroupBoxExtendedUrl.Location = new System.Drawing.Point(377, 15);
            this.mGroupBoxExtendedUrl.Name = "mGroupBoxExtendedUrl";
            this.mGroupBoxExtendedUrl.Size = new System.Drawing.Size(356, 132);
            this.mGroupBoxExtendedUrl.TabIndex = 10;
            this.mGroupBoxExtendedUrl.TabStop = false;
            this.mGroupBoxExtendedUrl.Text = "URL : AI-01 + AI-8200";
            // 
            // mRadioButtonExtendedUrlEnabledUnlessGtin
            // 
            this.mRadioButtonExtendedUrlEnabledUnlessGtin.AutoSize = true;
            this.mRadioButtonExtendedUrlEnabledUnlessGtin.Location = new System.Drawing.Point(33, 63);
            this.mRadioButtonExtendedUrlEnabledUnlessGtin.Name = "mRadioButtonExtendedUrlEnabledUnlessGtin";
            this.mRadioButtonExtendedUrlEnabledUnlessGtin.Size = new System.Drawing.Size(244, 22);
            this.mRadioButtonExtendedUrlEnabledUnlessGtin.TabIndex = 1;
            this.mRadioButtonExtendedUrlEnabledUnlessGtin.Text = "URLを有効にする(GTIN優先)";
            this.mRadioButtonExtendedUrlEnabledUnlessGtin.UseVisualStyleBackColor = true;
            this.mRadioButtonExtendedUrlEnabledUnlessGtin.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonExtendedUrlDisabled
            // 
            this.mRadioButtonExtendedUrlDisabled.AutoSize = true;
            this.mRadioButtonExtendedUrlDisabled.Checked = true;
            this.mRadioButtonExtendedUrlDisabled.Location = new System.Drawing.Point(33, 28);
            this.mRadioButtonExtendedUrlDisabled.Name = "mRadioButtonExtendedUrlDisabled";
            this.mRadioButtonExtendedUrlDisabled.Size = new System.Drawing.Size(159, 22);
            this.mRadioButtonExtendedUrlDisabled.TabIndex = 0;
            this.mRadioButtonExtendedUrlDisabled.TabStop = true;
            this.mRadioButtonExtendedUrlDisabled.Text = "URLを無効にする";
            this.mRadioButtonExtendedUrlDisabled.UseVisualStyleBackColor = true;
            this.mRadioButtonExtendedUrlDisabled.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mGroupBoxDecimalPoint
            // 
            this.mGroupBoxDecimalPoint.Controls.Add(this.mRadioButtonDecimalPointEnabled);
            this.mGroupBoxDecimalPoint.Controls.Add(this.mRadioButtonDecimalPointDisabled);
            this.mGroupBoxDecimalPoint.Location = new System.Drawing.Point(15, 311);
            this.mGroupBoxDecimalPoint.Name = "mGroupBoxDecimalPoint";
            this.mGroupBoxDecimalPoint.Size = new System.Drawing.Size(348, 108);
            this.mGroupBoxDecimalPoint.TabIndex = 9;
            this.mGroupBoxDecimalPoint.TabStop = false;
            this.mGroupBoxDecimalPoint.Text = "小数点 : AI-31nn～36nn";
            // 
            // mRadioButtonDecimalPointEnabled
            // 
            this.mRadioButtonDecimalPointEnabled.AutoSize = true;
            this.mRadioButtonDecimalPointEnabled.Location = new System.Drawing.Point(30, 64);
            this.mRadioButtonDecimalPointEnabled.Name = "mRadioButtonDecimalPointEnabled";
            this.mRadioButtonDecimalPointEnabled.Size = new System.Drawing.Size(216, 22);
            this.mRadioButtonDecimalPointEnabled.TabIndex = 1;
            this.mRadioButtonDecimalPointEnabled.Text = "小数点表示を有効にする";
            this.mRadioButtonDecimalPointEnabled.UseVisualStyleBackColor = true;
            this.mRadioButtonDecimalPointEnabled.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonDecimalPointDisabled
            // 
            this.mRadioButtonDecimalPointDisabled.AutoSize = true;
            this.mRadioButtonDecimalPointDisabled.Checked = true;
            this.mRadioButtonDecimalPointDisabled.Location = new System.Drawing.Point(30, 32);
            this.mRadioButtonDecimalPointDisabled.Name = "mRadioButtonDecimalPointDisabled";
            this.mRadioButtonDecimalPointDisabled.Size = new System.Drawing.Size(216, 22);
            this.mRadioButtonDecimalPointDisabled.TabIndex = 0;
            this.mRadioButtonDecimalPointDisabled.TabStop = true;
            this.mRadioButtonDecimalPointDisabled.Text = "小数点表示を無効にする";
            this.mRadioButtonDecimalPointDisabled.UseVisualStyleBackColor = true;
            this.mRadioButtonDecimalPointDisabled.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mGroupBoxEan13Emulation
            // 
            this.mGroupBoxEan13Emulation.Controls.Add(this.mRadioButtonGtinEmulationNon);
            this.mGroupBoxEan13Emulation.Controls.Add(this.mRadioButtonGtinEmulation14);
            this.mGroupBoxEan13Emulation.Controls.Add(this.mRadioButtonGtinEmulation13);
            this.mGroupBoxEan13Emulation.Controls.Add(this.mCheckBoxGtinCheckDigit);
            this.mGroupBoxEan13Emulation.Location = new System.Drawing.Point(15, 132);
            this.mGroupBoxEan13Emulation.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxEan13Emulation.Name = "mGroupBoxEan13Emulation";
            this.mGroupBoxEan13Emulation.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mGroupBoxEan13Emulation.Size = new System.Drawing.Size(348, 172);
            this.mGroupBoxEan13Emulation.TabIndex = 8;
            this.mGroupBoxEan13Emulation.TabStop = false;
            this.mGroupBoxEan13Emulation.Text = "GTINエミュレーション : AI-01";
            // 
            // mRadioButtonGtinEmulationNon
            // 
            this.mRadioButtonGtinEmulationNon.AutoSize = true;
            this.mRadioButtonGtinEmulationNon.Checked = true;
            this.mRadioButtonGtinEmulationNon.Location = new System.Drawing.Point(30, 98);
            this.mRadioButtonGtinEmulationNon.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonGtinEmulationNon.Name = "mRadioButtonGtinEmulationNon";
            this.mRadioButtonGtinEmulationNon.Size = new System.Drawing.Size(268, 22);
            this.mRadioButtonGtinEmulationNon.TabIndex = 4;
            this.mRadioButtonGtinEmulationNon.TabStop = true;
            this.mRadioButtonGtinEmulationNon.Text = "GTINエミュレーションを無効にする";
            this.mRadioButtonGtinEmulationNon.UseVisualStyleBackColor = true;
            this.mRadioButtonGtinEmulationNon.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonGtinEmulation14
            // 
            this.mRadioButtonGtinEmulation14.AutoSize = true;
            this.mRadioButtonGtinEmulation14.Location = new System.Drawing.Point(30, 63);
            this.mRadioButtonGtinEmulation14.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonGtinEmulation14.Name = "mRadioButtonGtinEmulation14";
            this.mRadioButtonGtinEmulation14.Size = new System.Drawing.Size(193, 22);
            this.mRadioButtonGtinEmulation14.TabIndex = 3;
            this.mRadioButtonGtinEmulation14.Text = "GTIN14として出力する";
            this.mRadioButtonGtinEmulation14.UseVisualStyleBackColor = true;
            this.mRadioButtonGtinEmulation14.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonGtinEmulation13
            // 
            this.mRadioButtonGtinEmulation13.AutoSize = true;
            this.mRadioButtonGtinEmulation13.Location = new System.Drawing.Point(30, 28);
            this.mRadioButtonGtinEmulation13.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mRadioButtonGtinEmulation13.Name = "mRadioButtonGtinEmulation13";
            this.mRadioButtonGtinEmulation13.Size = new System.Drawing.Size(254, 22);
            this.mRadioButtonGtinEmulation13.TabIndex = 2;
            this.mRadioButtonGtinEmulation13.Text = "GTIN13(JAN13)として出力する";
            this.mRadioButtonGtinEmulation13.UseVisualStyleBackColor = true;
            this.mRadioButtonGtinEmulation13.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mCheckBoxGtinCheckDigit
            // 
            this.mCheckBoxGtinCheckDigit.AutoSize = true;
            this.mCheckBoxGtinCheckDigit.Location = new System.Drawing.Point(30, 140);
            this.mCheckBoxGtinCheckDigit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.mCheckBoxGtinCheckDigit.Name = "mCheckBoxGtinCheckDigit";
            this.mCheckBoxGtinCheckDigit.Size = new System.Drawing.Size(213, 22);
            this.mCheckBoxGtinCheckDigit.TabIndex = 1;
            this.mCheckBoxGtinCheckDigit.Text = "チェックデジットを出力する";
            this.mCheckBoxGtinCheckDigit.UseVisualStyleBackColor = true;
            this.mCheckBoxGtinCheckDigit.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonExtendedUrlEnabledEvenIfGtin
            // 
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.AutoSize = true;
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.Location = new System.Drawing.Point(33, 95);
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.Name = "mRadioButtonExtendedUrlEnabledEvenIfGtin";
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.Size = new System.Drawing.Size(238, 22);
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.TabIndex = 2;
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.TabStop = true;
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.Text = "URLを有効にする(URL優先)";
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.UseVisualStyleBackColor = true;
            this.mRadioButtonExtendedUrlEnabledEvenIfGtin.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // FormGs1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1250, 824);
            this.Controls.Add(this.mTabControlSetting);
            this.Controls.Add(this.mButtonBarcode);
            this.Controls.Add(this.mLabelOutput);
            this.Controls.Add(this.mLabelInput);
            this.Controls.Add(this.mGroupBoxAiList);
            this.Controls.Add(this.mRichTextBoxCommand);
            this.Controls.Add(this.mRichTextBoxOutput);
            this.Controls.Add(this.mRichTextBoxInput);
            this.Controls.Add(this.mMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mMenuStrip;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "FormGs1";
            this.Text = "GS1Format Editor";
            this.Load += new System.EventHandler(this.FormGs1_Load);
            this.mGroupBoxGs1.ResumeLayout(false);
            this.mGroupBoxGs1.PerformLayout();
            this.mGroupBoxFncFormat.ResumeLayout(false);
            this.mGroupBoxFncFormat.PerformLayout();
            this.mGroupBoxDate.ResumeLayout(false);
            this.mGroupBoxDate.PerformLayout();
            this.mGroupBoxAiList.ResumeLayout(false);
            this.mGroupBoxAiList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mNumericUpDownDecimalPoint)).EndInit();
            this.mGroupBoxAiLast.ResumeLayout(false);
            this.mGroupBoxAiLast.PerformLayout();
            this.mGroupBoxAi1st.ResumeLayout(false);
            this.mGroupBoxAi1st.PerformLayout();
            this.mGroupBoxAiFormat.ResumeLayout(false);
            this.mGroupBoxAiFormat.PerformLayout();
            this.mGroupBoxEncode.ResumeLayout(false);
            this.mGroupBoxEncode.PerformLayout();
            this.mGroupBoxGs1Affix.ResumeLayout(false);
            this.mMenuStrip.ResumeLayout(false);
            this.mMenuStrip.PerformLayout();
            this.mTabControlSetting.ResumeLayout(false);
            this.mTabPageGeneric.ResumeLayout(false);
            this.mTabPageAiFormat.ResumeLayout(false);
            this.mTabPageMiscellaneous.ResumeLayout(false);
            this.mGroupBoxExtendedUrl.ResumeLayout(false);
            this.mGroupBoxExtendedUrl.PerformLayout();
            this.mGroupBoxDecimalPoint.ResumeLayout(false);
            this.mGroupBoxDecimalPoint.PerformLayout();
            this.mGroupBoxEan13Emulation.ResumeLayout(false);
            this.mGroupBoxEan13Emulation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion

		/// <summary>
		/// Raw sample input given to Gs1Format.Format: labels and data joined, with character 29
		/// between fields. Empty means no AI is selected, and UpdateTextBox then refuses to run.
		/// </summary>
		private string mOriginal = "";

		/// <summary>
		/// 本パラメータの初期化処理と、GUI初期化後の機能を設定処理を行います。
		/// </summary>
		public FormGs1()
		{
			// Must run first: the list boxes and radio buttons used below, and the handlers fired
			// by the SelectedIndex assignments, exist only after this call.
			InitializeComponent();

			// Addition order is display order. The SelectedIndex assignments at the end select
			// indexes 0, 1 and 2, which are AI 0, 1 and 2 here.
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(0), "SSCC(Serial Shipping Container Code)", 18));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(1), "Global Trade Item Number(GTIN)", 14));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(2), "GTIN of Contained Trade Items", 14));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(10), "Batch or Lot Number", 1, 20));
			mListBoxAi.Items.Add(new Gs1Date(new AiNumber(11), "Production Data(YYMMDD)"));
			mListBoxAi.Items.Add(new Gs1Date(new AiNumber(12), "Due Date(YYMMDD)"));
			mListBoxAi.Items.Add(new Gs1Date(new AiNumber(13), "Packaging Date(YYMMDD)"));
			mListBoxAi.Items.Add(new Gs1Date(new AiNumber(15), "Best Before Date(YYMMDD)"));
			mListBoxAi.Items.Add(new Gs1Date(new AiNumber(17), "Expiration Date(YYMMDD)"));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(20), "Variant Number", 2));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(21), "Serial Number", 1,20));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(22), "Secondary Data Fields", 1, 29));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(240), "Additional Item Identification", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(241), "Customer Part Number", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(242), "Made-to-Order Variation Number", 1, 6));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(250), "Secondary Serial Number", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(251), "Reference to Source Entity", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(253), "Global Document Type Identifier", 13, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(254), "GLN Extension Component", 1, 20));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(30), "Count of Items(Variable Measure Trade Item)", 1, 8));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(310), "Net weight,kilograms(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(311), "Length of first dimension, meters(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(312), "Width, diameter, or second dimension, meters(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(313), "Depth, thickness, height, or third dimension, meters(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(314), "Area,square meters(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(315), "Net volume, liters(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(316), "Net volume, cubic meters(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(320), "Net weight, pounds(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(321), "Length or first dimension, inches(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(322), "Length or first dimension, feet(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(323), "Length or first dimension, yards(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(324), "Width, diameter, or second dimension, inches(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(325), "Width, diameter, or second dimension, feet(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(326), "Width, diameter, or second dimension, yards(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(327), "Depth, thickness, height, or third dimension, inches(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(328), "Depth, thickness, height, or third dimension, feet(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(329), "Depth, thickness, height, or third dimension, yards(VariableMeasure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(330), "Logistic weight, kilograms"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(331), "Length or first dimension, meters"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(332), "Width, diameter, or second dimension, meters"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(333), "Depth, thickness, height, or third dimension, meters"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(334), "Area, square meters"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(335), "Logistic volume, liters"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(336), "Logistic volume, cubic meters"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(337), "Kilograms per square meter"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(340), "Logistic weight, pounds"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(341), "Length or first dimension, inches"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(342), "Length or first dimension, feet"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(343), "Length or first dimension, yards"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(344), "Width, diameter, or second dimension, inches"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(345), "Width, diameter, or second dimension, feet"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(346), "Width, diameter, or second dimension, yard"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(347), "Depth, thickness, height or third dimension , inches"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(348), "Depth, thickness, height or third dimension , feet"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(349), "Depth, thickness, height or third dimension , yards"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(350), "Area, square inches(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(351), "Area, square feet(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(352), "Area, square yards(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(353), "Area, square inches"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(354), "Area, square feet"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(355), "Area, square yards"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(356), "Net weight, troy ounces(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(357), "Net weight(or volume), ounces(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(360), "Net volume, quarts(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(361), "Net volume, gallons U.S.(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(362), "Logistic volume, quarts"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(363), "Logistic volume, gallons U.S."));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(364), "Net volume, cubic inches(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(365), "Net volume, cubic feet(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(366), "Net volume, cubic yards(Variable Measure Trade Item)"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(367), "Logistic volume, cubic inches"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(368), "Logistic volume, cubic feet"));
			mListBoxAi.Items.Add(new Gs1Dimension(new AiNumber(369), "Logistic volume, cubic yards"));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(37), "Count of Items(Variable Measure Trade Item)", 1, 8));
			mListBoxAi.Items.Add(new Gs1Payment(new AiNumber(390), "Applicable Amount Payable, local currency", 1, 15));
			mListBoxAi.Items.Add(new Gs1Payment(new AiNumber(391), "Applicable Amount Payable with ISO Currency Code", 3, 15));
			mListBoxAi.Items.Add(new Gs1Payment(new AiNumber(392), "Applicable Amount Payable, single monetary area(Variable Measure Trade Item)", 1, 15));
			mListBoxAi.Items.Add(new Gs1Payment(new AiNumber(393), "Applicable Amount Payable with ISO Currency Code(Variable Measure Trade Item)", 3, 15));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(400), "Customer's Purchase Order Number", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(401), "Global Identification Number for Consignment(GINC)", 1, 30));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(402), "Global Shipment Identification Number(GSIN)", 17));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(403), "Routing Code", 1, 30));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(410), "Ship to - Deliver to Global Location Number", 13));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(411), "Bill to -Invoice to Global Location Number", 13));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(412), "Global Shipment Identification Number(GSIN)", 13));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(413), "Ship for - Deliver for - Forward to Global Location Number", 13));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(414), "Identification of a Physical Location - Global Location Number", 13));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(415), "Global Location Number of the Invoicing Party", 13));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(420), "Ship to - Deliver to Postal Code Within a Single Postal Authority", 1, 20));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(421), "Ship to - Deliver to Postal Code with ISO Country Code", 3, 12));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(422), "Country of Origin of a Trace Item", 3));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(423), "Country of Initial Processing", 3, 15));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(424), "Country of Processing", 3));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(425), "Country of Disassembly", 3));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(426), "Country Covering full Process Chain", 3));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(7001), "NATO Stock Number(NSN)", 13));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7002), "UN/ECE Meat Carcasses and Cuts Classification", 1, 30));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(7003), "Expiration Data and Time", 10));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7004), "Active Potency", 1, 4));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7030), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7031), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7032), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7033), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7034), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7035), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7036), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7037), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7038), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(7039), "Approval Number of Processor with ISO Country Code", 3, 30));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(8001), "Roll Products(Width, Length, Core Diameter, Direction, Splices)", 14));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(8002), "Cellular Mobile Telephone Identifier", 1, 20));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(8003), "Global Returnable Asset Identifier", 14, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(8004), "Global Individual Asset Identifier", 1, 30));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(8005), "Price Per Unit of Measure", 6));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(8006), "Identification of the Components of a Trace Item", 18));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(8007), "International Bank Account Number(IBAN)", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(8008), "Date and Time of Production", 8, 12));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(8018), "Global Service Relation Number(GSRN)", 18));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(8020), "Payment Slip Reference Number", 1, 25));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(8100), "GS1-128 Coupon Extended Code", 6));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(8101), "GS1-128 Coupon Extended Code", 10));
			mListBoxAi.Items.Add(new Gs1FixedLength(new AiNumber(8102), "GS1-128 Coupon Extended Code", 2));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(8110), "Coupon Code Identification for Use in North America", 1, 70));
			mListBoxAi.Items.Add(new Gs1Url(new AiNumber(8200), "Extended Packaging URL", 1, 70));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(90), "Information Mutually Agreed Between Trading Partners", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(91), "Company Internal Information", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(92), "Company Internal Information", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(93), "Company Internal Information", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(94), "Company Internal Information", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(95), "Company Internal Information", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(96), "Company Internal Information", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(97), "Company Internal Information", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(98), "Company Internal Information", 1, 30));
			mListBoxAi.Items.Add(new Gs1VariableLength(new AiNumber(99), "Company Internal Information", 1, 30));

			// The encoding must be assigned before the dialogs are built and before the
			// SelectedIndex assignments below trigger ToHex through ExecuteCommandString.
			mEncoding = System.Text.Encoding.GetEncoding("shift_jis");
			mFormAiAffix = new FormAiAffix(mListBoxAi);
			mFormAiOrder = new FormAiOrder(mListBoxAi, false);
			// The same maximum from Gs1Format.FncUserDefinedCharCountMax is shown in the prompt
			// and passed as the input limit, so the message and the limit stay equal.
			String message = "FNC1を編集中です。最大文字数は、" + Gs1Format.FncUserDefinedCharCountMax() + "バイトです。\r\n";
			mFormFnc = new FormAffixInput("", message, mEncoding, false, Gs1Format.FncUserDefinedCharCountMax());
			mFormGs1Affix = new FormAffix();

			// Each assignment raises mListBoxAi_SelectedIndexChanged, so AI 0, 1 and 2 are added
			// to the selected list in that order and the output is rebuilt three times. Every
			// field it uses, including the dialogs, must already exist.
			mListBoxAi.SelectedIndex = 0;
			mListBoxAi.SelectedIndex = 1;
			mListBoxAi.SelectedIndex = 2;
		}

		/// <summary>
		/// 文字列の変換に使用するエンコーディングを設定するためのプロパティです。
		/// </summary>
		public Encoding StringEncoding
		{
			set
			{
				// The value is stored before the radio buttons are touched. The encoding radios
				// have no CheckedChanged handler, so this setter does not rebuild the output.
				mEncoding = value;

				// Shift_JIS and UTF-8 each check their own radio button.
				if (mEncoding == System.Text.Encoding.GetEncoding("shift_jis"))
				{
					this.mRadioButtonEncodeShiftJis.Checked = true;
				}
				else if (mEncoding == System.Text.Encoding.UTF8)
				{
					this.mRadioButtonEncodeUtf8.Checked = true;
				}
				else
				{
					// Any other encoding is still kept in mEncoding, but the display falls back to
					// the Shift_JIS radio button.
					this.mRadioButtonEncodeShiftJis.Checked = true;
				}
			}
		}

		/// <summary>
		/// 与えられた文字列を指定のエンコーディングでバイト配列に変換し、変換した文字列の最後にNULLを挿入したバイト列を返します。
		/// </summary>
		/// <param name="str">変換対象となる文字列。</param>
		/// <returns>指定のエンコーディングでバイト配列に変換し、最後にNULLを挿入したバイト列。</returns>
		private byte[] ToByteArrayWithTerminator(string str)
		{
			// Bytes come from mEncoding, so the same text can give different lengths under
			// Shift_JIS and UTF-8.
			byte[] byteStr = mEncoding.GetBytes(str);

			// One extra byte holds the zero terminator. For example, "AB" gives 41 42 followed by
			// 00, three bytes in all.
			byte[] terminatedByteStr = new byte[byteStr.Length + 1];
			Array.Copy(byteStr, terminatedByteStr, byteStr.Length);
			terminatedByteStr[terminatedByteStr.Length - 1] = 0;	// auto terminator

			return terminatedByteStr;
		}

		/// <summary>
		/// セパレータ編集画面で編集されるプリフィックス，サフィックスに使用するシンボルに、AIM IDを使用可能に設定します。
		/// 現在選択されているシンボルのAIM ID制御文字の値をフレームワークに設定します。
		/// </summary>
		private void SetAimId()
		{
			// Exactly one symbology radio is normally checked. If none were, no AIM ID would be
			// set here and the library would keep what it had.
			if (mRadioButtonGs128.Checked)
			{
				Gs1Format.SetAimId('C', '1');	// GS1-128シンボルの場合に使用可能
			}
			else if (mRadioButtonGsDataBar.Checked)
			{
				Gs1Format.SetAimId('e', '0');	// Composite CC-A or CC-B (CC-A/B Carries AI Data)の場合
			}
			else if (mRadioButtonGsDataMatrix.Checked)
			{
				Gs1Format.SetAimId('d', '2');	// GS1 Data Matrixの場合
			}
		}

		/// <summary>
		/// 画面に表示されるすべての設定内容を反映する書式制御文字列を作成し、フレームワークに実行させます。
		/// </summary>
		private void ExecuteCommandString()
		{
			// Fragments are appended in a fixed order after the leading GS1DFT and the two prefix
			// and suffix resets. Each option method returns "" when its option is at the form's
			// initial choice, so with every default the string is just those three parts.
			StringBuilder sb = new StringBuilder("GS1DFT");

			// 安全のため、PRE CAM，SUF Aの初期化を行う
			sb.Append("PRECA2");
			sb.Append("SUFCA2");

			sb.Append(CommandEnableGs1());	// GS1
			sb.Append(CommandAiFormat());	// AI
			sb.Append(CommandDateFormat());	// 日付
			sb.Append(CommandGtinEmulation());	// Gtinエミュレーション
			sb.Append(CommandGtinCheckDigit());	// GTINエミュレーションで有効なチェックデジットに関する設定
			sb.Append(CommandDecimalPoint());	// 小数点
			sb.Append(CommandExtendedUrl());	// 拡張バーコードURL

			// CommandAiAffix must run before CommandAffix(FormAffix): the first clears
			// mIsEnabledAimId and the second sets it. Only GS1 prefix and suffix entries therefore
			// get the "\AIM" shortcut, not per-AI header, separator or trailer entries.
			sb.Append(CommandAiOrder(mFormAiOrder));	// 出力順
			sb.Append(CommandAiAffix(mFormAiAffix));	// AIプリフィックス/サフィックス

			sb.Append(CommandFirstPrefix());	// 終端AIプリフィックスの出力について
			sb.Append(CommandLastSuffix());	// 終端AIサフィックスの出力ついて

			sb.Append(CommandFncFormat());	// FNCフォーマット
			sb.Append(CommandFncUserDefined(mFormFnc));	// FNCユーザ定義文字列

			sb.Append(CommandAffix(mFormGs1Affix));	// GS1プリフィックス/サフィックス

			// The AIM ID for the chosen symbology is passed to the library before the command
			// runs.
			SetAimId();

			// The command is run with the same encoding used by ToHex, so the hex element strings
			// match the bytes the library expects.
			Gs1Format.ExecuteCommand(sb.ToString(), mEncoding);
			// The copy in the hidden box gets a fixed prefix. mButtonBarcode_Click and
			// mButtonCopy_Click read it, so it always reflects the last command built.
			mRichTextBoxCommand.Text = "9902D0001" + sb.ToString();
		}

		/// <summary>
		/// GS1フォーマットを編集するための書式文字列を返します。
		/// </summary>
		/// <returns>GS1フォーマットを編集するための書式文字列。</returns>
		private string CommandEnableGs1()
		{
			// GS1 output on is the initial choice and adds nothing; only the disabled choice emits
			// a fragment.
			if (!mRadioButtonGs1Enable.Checked)
			{
				return "GS1ENA0";
			}			

			return "";
		}

		/// <summary>
		/// AIフォーマットのうち、AIそのもののフォーマットを編集するための書式制御文字列を返します。
		/// </summary>
		/// <returns>AIフォーマットのうち、AIそのもののフォーマットを編集するための書式制御文字列。</returns>
		private string CommandAiFormat()
		{
			// Bracketed AIs are the initial choice and return ""; the other three styles each
			// return their own fragment.
			if (mRadioButtonAiFormatAsIs.Checked)
			{
				return "GS1AIENA1";
			}
			else if (mRadioButtonAiFormatBracket.Checked)
			{
				return "";
			}
			else if (mRadioButtonAiFormatXml.Checked)
			{
				return "GS1AIENA3";
			}
			else if (mRadioButtonAiFormatWithout.Checked)
			{
				return "GS1AIENA0";
			}
			return "";
		}

		/// <summary>
		/// 日付フォーマットを編集するための書式文字列を返します。
		/// </summary>
		/// <returns>日付フォーマットを編集するための書式制御文字列。</returns>
		private string CommandDateFormat()
		{
			// Keeping dates with DD = 00 is the initial choice; only the "do not output" choice
			// adds a fragment.
			if (mRadioButtonDateWith.Checked)
			{
				return "";
			}
			else if (mRadioButtonDateWithout.Checked)
			{
				return "GS1DATENA0";
			}
			return "";
		}

		/// <summary>
		/// GTINエミュレーションを編集するための書式制御文字列を返します。
		/// </summary>
		/// <returns>GTINエミュレーションを編集するための書式制御文字列。</returns>
		private string CommandGtinEmulation() 
		{
			String gtinEmu = "GS1GTINENA";
			// Emulation off is the initial choice and adds nothing. The GTIN13 and GTIN14 choices
			// append 1 and 2 to the shared keyword.
			if (mRadioButtonGtinEmulation13.Checked) 
			{
				return gtinEmu + "1";
			} 
			else if (mRadioButtonGtinEmulation14.Checked)
			{
				return gtinEmu + "2";
			}
			return "";
		}

		/// <summary>
		/// GTINエミュレーションで有効なチェックデジットの行字列を返します。
		/// </summary>
		/// <returns>GTINエミュレーションで有効なチェックデジットの行字列。</returns>
		private string CommandGtinCheckDigit() 
		{
			// Only a checked box emits a fragment; it is sent whatever emulation choice is
			// selected.
			if (!mCheckBoxGtinCheckDigit.Checked) 
			{
				return "";
			}
			return "GS1GTINCKD1";
		}

		/// <summary>
		/// 小数点編集用の書式制御文字列を返します。
		/// </summary>
		/// <returns>小数点編集を編集するための書式制御文字列。</returns>
		private string CommandDecimalPoint()
		{
			String decimalPoint = "GS1DCPENA";
			// Disabled is the initial choice; only the enabled radio appends 1.
			if (mRadioButtonDecimalPointEnabled.Checked) 
			{
				return decimalPoint + "1";
			}
			return "";
		}

		/// <summary>
		/// 拡張バーコードURLを編集するための書式制御文字列を返します。
		/// </summary>
		/// <returns>拡張バーコードURLを編集するための書式制御文字列。</returns>
		private string CommandExtendedUrl() 
		{
			String extendedUrl = "GS1URLENA";
			// URL disabled is the initial choice. GTIN priority appends 1 and URL priority appends
			// 2.
			if (mRadioButtonExtendedUrlEnabledUnlessGtin.Checked) 
			{
				return extendedUrl + "1";
			}
			else if (mRadioButtonExtendedUrlEnabledEvenIfGtin.Checked) 
			{
				return extendedUrl + "2";
			}
			return "";
		}

		/// <summary>
		/// AIの出力順を編集するための書式制御文字列を返します。
		/// </summary>
		/// <param name="formAiOrder">AIの出力順を編集するための編集画面。</param>
		/// <returns>AIの出力順を編集するための書式制御文字列。</returns>
		private string CommandAiOrder(FormAiOrder formAiOrder) 
		{
			StringBuilder sb = new StringBuilder();

			// The exclusive-output flag is sent even when no order list is given.
			if (formAiOrder.IsEnabledOutputExclusive) 
			{
				sb.Append("GS1EXLENA1");
			}

			// With an empty order list no ordering block is sent. With AIs 10 and 21, for example,
			// the element is "K", the hex of the first AI text, "2C" for the comma, the hex of the
			// second AI text, then "K".
			if (0 < formAiOrder.AiInt32.Length) 
			{
				sb.Append("GS1ORDBK2");	// 並び変える
				sb.Append("K" + FromAiToHex(formAiOrder.AiInt32) + "K");	// 要素書式文字列
				sb.Append("MNUSAV");	// 情報を保存する
			}
			
			return sb.ToString();
		}

		/// <summary>
		/// AIのプリフィックス/サフィックスを編集するための書式制御文字列を返します。
		/// </summary>
		/// <param name="formAiAffix">AIのプリフィックス/サフィックスを編集するための編集画面。</param>
		/// <returns>AIのプリフィックス/サフィックスを編集するための書式制御文字列。</returns>
		private string CommandAiAffix(FormAiAffix formAiAffix)
		{
			// Clears the AIM flag so that a "\AIM" header, separator or trailer here is
			// hex-encoded as plain text.
			mIsEnabledAimId = false;

			StringBuilder sb = new StringBuilder();
	
			// Common mode sends one header, separator and trailer keyed to "ALL", whose Shift_JIS
			// hex gives the key K414C4CK. Individual mode sends a set for each configured AI,
			// keyed to that AI alone.
			if (formAiAffix.IsCommonAffix)
			{
				String key = "K" + ToHex("ALL") + "K";
				sb.Append(CommandAffix("GS1AIHDR", key, formAiAffix.CommonHeader));
				sb.Append(CommandAffix("GS1AISPR", key, formAiAffix.CommonSeparator));
				sb.Append(CommandAffix("GS1AITRL", key, formAiAffix.CommonTrailer));
			}
			else
			{
				int c = formAiAffix.IndividualCount;
				// A one-element array is reused for each entry so FromAiToHex can encode a single
				// AI.
				int[] matchAi = new int[1];
				for (int i = 0; i < c; ++i)
				{
					matchAi[0] = formAiAffix.ElementString(i).AsAiNumber.ToInt32();

					String key = "K" + FromAiToHex(matchAi) + "K";
					sb.Append(CommandAffix("GS1AIHDR", key, formAiAffix.IndividualHeader(i)));
					sb.Append(CommandAffix("GS1AISPR", key, formAiAffix.IndividualSeparator(i)));
					sb.Append(CommandAffix("GS1AITRL", key, formAiAffix.IndividualTrailer(i)));
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// プリフィックス/サフィックスを編集するための書式制御文字列を返します。
		/// </summary>
		/// <param name="formAffix">プリフィックス/サフィックスを設定するための編集画面。</param>
		/// <returns>プリフィックス/サフィックスを編集するための書式制御文字列。</returns>
		private string CommandAffix(FormAffix formAffix)
		{
			// Turns on the AIM shortcut for GS1 prefix and suffix entries built below.
			mIsEnabledAimId = true;
			StringBuilder sb = new StringBuilder();
			
			if (formAffix.IsCommonAffix)
			{
				String key = "K" + ToHex("ALL") + "K";
				sb.Append(CommandAffix("PRE", key, formAffix.CommonHeader));
				sb.Append(CommandAffix("SUF", key, formAffix.CommonTrailer));
			}
			else
			{
				int c = formAffix.IndividualCount;
				for (int i = 0; i < c; ++i) 
				{
					// In individual mode every entry uses the same "GS1" key, so each pass writes
					// prefix and suffix blocks for that key.
					String key = "K" + ToHex("GS1") + "K";
					sb.Append(CommandAffix("PRE", key, formAffix.IndividualHeader(i)));
					sb.Append(CommandAffix("SUF", key, formAffix.IndividualTrailer(i)));
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// 与えられた条件に従いプリフィックス/サフィックス編集のための書式制御文字列を返します。
		/// </summary>
		/// <param name="keyWord">PRE(プリフィックス) / SUF(サフィックス)の別。</param>
		/// <param name="aiCommand">プリフィックス/サフィックスを有効にするAI一覧。</param>
		/// <param name="affix">プリフィックス/サフィックスに設定される文字列。</param>
		/// <returns>プリフィックス/サフィックス編集のための書式制御文字列。</returns>
		private string CommandAffix(string keyWord, string aiCommand, string affix)
		{
			StringBuilder sb = new StringBuilder();
			// An empty affix produces no block at all.
			if (0 < affix.Length) 
			{
				// Block layout: keyword plus BK2, the AI key, a save step, the element string, and
				// a second save step. Both save steps are needed; the block must stay in this
				// shape.
				sb.Append(keyWord + "BK2");	// 文字列を設定する
				sb.Append(aiCommand);	// AIを書式文字列で指定する
				sb.Append("MNUSAV");	// 情報を保存する
				// Only the exact text "\AIM", compared before any escape processing and only while
				// the flag is set, is swapped for the fixed element. Any other text goes through
				// ToHex, which interprets backslash escapes.
				if (mIsEnabledAimId && "\\AIM" == affix) 
				{
					sb.Append("KFF41494DK");
				} 
				else 
				{
					sb.Append("K" + ToHex(affix) + "K");	// 要素書式文字列
				}
				sb.Append("MNUSAV");	// 情報を保存する
			}
			return sb.ToString();
		}

		/// <summary>
		/// 終端AIプリフィックスの出力について編集するための書式文字列を返します。
		/// </summary>
		/// <returns>終端AIプリフィックスの出力について編集するための書式制御文字列。</returns>
		private string CommandFirstPrefix()
		{
			// Header output on the first AI is the initial choice; only the disabled choice adds a
			// fragment.
			if (!mRadioButtonAi1stEnable.Checked)
			{
				return "GS1AIHDRFENA0";
			}
			return "";
		}

		/// <summary>
		/// 終端AIサフィックスの出力ついて編集するための書式文字列を返します。
		/// </summary>
		/// <returns>終端AIサフィックスの出力について編集するための書式制御文字列。</returns>
		private string CommandLastSuffix()
		{
			// Trailer output on the last AI is the initial choice; only the disabled choice adds a
			// fragment.
			if (!mRadioButtonAiLastEnable.Checked)
			{
				return "GS1AITRLLENA0";
			}
			return "";
		}

		/// <summary>
		/// FNCフォーマットを編集するための書式制御文字列を返します。
		/// </summary>
		/// <returns>FNCフォーマットを編集するための書式制御文字列。</returns>
		private string CommandFncFormat()
		{
			// GS output is the initial choice and returns "". The user-defined choice only
			// switches the mode; the text itself comes from CommandFncUserDefined.
			if (mRadioButtonFncGs.Checked)
			{
				return "";
			}
			else if (mRadioButtonFncUserDefined.Checked)
			{
				return "GS1FNCENA2";
			}
			else if (mRadioButtonFncWithout.Checked)
			{
				return "GS1FNCENA0";
			}
			return "";
		}

		/// <summary>
		/// FNCのユーザ定義文字列を編集するための書式制御文字列を返します。
		/// </summary>
		/// <param name="formFnc">FNCのユーザ定義文字列を編集するための編集画面。</param>
		/// <returns>FNCのユーザ定義文字列を編集するための書式制御文字列。</returns>
		private string CommandFncUserDefined(FormAffixInput formFnc)
		{
			StringBuilder sb = new StringBuilder();
			string fnc = formFnc.AffixText;
			// An empty user string sends nothing, even if the user-defined FNC1 mode is selected.
			if (0 < fnc.Length) 
			{
				sb.Append("GS1FNCBK2");	// 文字列を設定する
				sb.Append("K" + ToHex(fnc) + "K");	// 要素書式文字列
				sb.Append("MNUSAV");	// 情報を保存する
			}	
			return sb.ToString();
		}

		/// <summary>
		/// 与えられたAIのリストを16進数表現に変換します。
		/// </summary>
		/// <param name="aiList">16進数表現に変換したいAIのリスト。</param>
		/// <returns>入力されたリストを16進数表現で表した文字列。</returns>
		private string FromAiToHex(int[] aiList)
		{
			StringBuilder sb = new StringBuilder();
			for (var i = 0; i < aiList.Length; i++)
			{
				// Each AI becomes text through AiNumber.ToString before hex conversion. A comma,
				// hex 2C, goes between items but not before the first or after the last.
				string str = (new AiNumber(aiList[i])).ToString();
				if (0 < i) 
				{
					sb.Append(ToHex(","));
				}
				sb.Append(ToHex(str));
			}
			return sb.ToString();
		}

		/// <summary>
		/// 与えられた文字列カンマで区切られたコードを、16進数で表された文字コードで表したコードに変換します。
		/// </summary>
		/// <param name="digits">カンマで区切られたコード。</param>
		/// <returns>16進数で表された文字コード。</returns>
		private string ToHex(string digits)
		{
			StringBuilder sb = new StringBuilder();
			// Works on encoded bytes, not characters, so a two-byte Shift_JIS character gives four
			// hex digits.
			byte[] bytes = mEncoding.GetBytes(digits);

			int i = 0;
			bool trail = false;	// このバイトがシフトJISの2バイト文字の2バイト目か
			while (i < bytes.Length)
			{
				char c = (char) bytes[i++];
				// A backslash followed by n, r, t or a second backslash becomes a single control
				// character. A trailing lone backslash has nothing after it and is emitted as
				// itself, and so is a 5C that is the second byte of a Shift_JIS character (ソ is
				// 83 5C).
				if ('\\' == c && i < bytes.Length && !trail)
				{
					// The escape letter is consumed here, so a valid pair such as backslash then n
					// yields one output byte, 0A.
					char d = (char)bytes[i++];
					switch(d)
					{
					case 'n':
						c = '\n';
						break;
					case 'r':
						c = '\r';
						break;
					case 't':
						c = '\t';
						break;
					case '\\':
						c = '\\';
						break;
					default:
						// For an unknown escape letter a message is shown, the backslash itself is
						// emitted, and the letter after it is not emitted.
						MessageBox.Show("\\マークを使用した制御文字が正しくありません。");
						break;
					}
				}
				// A byte counts as a lead byte only when the previous byte was not one and the
				// code page is 932. The byte after a lead byte is marked as trail and never starts
				// a new pair, even when it falls in the lead range. Under UTF-8 trail is always
				// false.
				trail = !trail && 932 == mEncoding.CodePage && ((0x81 <= c && c <= 0x9F) || (0xE0 <= c && c <= 0xFC));
				// Splits the value into high and low nibbles, each written as one uppercase hex
				// digit, so every byte gives exactly two digits; for example 0x2C gives "2C".
				int hh = c >> 4;
				int ll = c & 0x0f;
				sb.Append(hh.ToString("X"));
				sb.Append(ll.ToString("X"));
			}

			return sb.ToString();
		}

		/// <summary>
		/// 選択されたAIから入力文字列を生成します。
		/// </summary>
		private void GenerateAiString()
		{			
			// The view and mOriginal are rebuilt together from scratch so they stay in step. Each
			// SelectedText assignment inserts at the caret, which sits after the previous
			// insertion, so the pieces append in order in the color set just before.
			mRichTextBoxInput.Text = "";
			mOriginal = "";
			// Character 29 is the ASCII group separator placed between fields in mOriginal; the
			// view shows it as "[GS]".
			char GS = (char)29;//GS
			for (int i = 0; i < mListBoxAiSelected.Items.Count; ++i)
			{
				IGs1ElementString str = (IGs1ElementString) mListBoxAiSelected.Items[i];

				mRichTextBoxInput.SelectionColor = Color.Red;
				string label = str.ToString();
				string[] strAi = { "31", "32", "33", "34", "35", "36" };
				foreach (var ai in strAi)
				{
					// Any label containing one of these digit pairs has every 'n' replaced by the
					// current decimal-place count. For example, a label "(310n)" with the box at 3
					// becomes "(3103)". The first matching pair ends the search.
					if (0 <= label.IndexOf(ai))
					{
						int selectNum = System.Convert.ToInt32(mNumericUpDownDecimalPoint.Value);
						label = label.Replace("n", selectNum.ToString());
						break;
					}
				}
				mRichTextBoxInput.SelectedText = label;
				mOriginal += label;
				mRichTextBoxInput.SelectionColor = Color.Black;
				mRichTextBoxInput.SelectedText = str.DataField;
				mOriginal += str.DataField;

				// A separator follows only variable-length fields and never the last field.
				// Fixed-length fields and the final element go straight on to the next label or to
				// the end.
				if (str.IsVariableLength && i != mListBoxAiSelected.Items.Count - 1) 
				{
					mRichTextBoxInput.SelectionColor = Color.Green;
					mRichTextBoxInput.SelectedText = "[GS]";
					mOriginal += GS;
				}
			}
		}

		/// <summary>
		/// 入力文字列を更新します。
		/// </summary>
		private void UpdateTextBox()
		{
			// With no AI selected a message box is shown instead of formatting. This happens on
			// any option change after Clear or before the first pick.
			if (mOriginal.Length <= 0) 
			{
				MessageBox.Show("AIリストの中から、入力文字列に含まれるAIを選択してください。");
				return;
			}
			
			// The command must run before Format so the library formats with the options now on
			// screen.
			this.ExecuteCommandString();
			string result = Gs1Format.Format(mOriginal, mEncoding);
			mRichTextBoxOutput.Text = "";
			this.AddToRichTextBox(ref mRichTextBoxOutput, result);
		}

		/// <summary>
		/// RichTextBox に入力されている制御文字を制御文字のタグに置換して、文字列を追加します。
		/// </summary>
		/// <param name="richTextBox">対象となる RichTextBox 。</param>
		/// <param name="text">置換対象となる文字列。</param>
		private void AddToRichTextBox(ref RichTextBox richTextBox, string text)
		{
			// Control characters become green tags and everything else is written in black one
			// character at a time. LF and CR tags also add a real line break so the view wraps
			// where the output does.
			for (int i = 0; i < text.Length; ++i)
			{
				richTextBox.SelectionColor = Color.Green;
				char ch = text[i];
				switch(ch)
				{
				case '\n': // LF
					richTextBox.SelectedText = "[LF]\n";
					break;
				case '\r': // CR
					// A CR followed by LF is shown as one "[CR][LF]" tag and the LF is skipped.
					// For example, "A\r\nB" shows A, then [CR][LF] and a line break, then B.
					if (i + 1 < text.Length && '\n' == text[i+1])
					{
						richTextBox.SelectedText = "[CR][LF]\n";
						++i;
					} 
					else 
					{
						richTextBox.SelectedText = "[CR]\n";
					}
					break;
				case '\t': // HT
					richTextBox.SelectedText = "[TAB]";
					break;
				case (char) 29: // GS
					richTextBox.SelectedText = "[GS]";
					break;
				default:
					richTextBox.SelectionColor = Color.Black;
					richTextBox.SelectedText = text[i].ToString();
					break;
				}
			}
		}

		private void FormGs1_Load(object sender, System.EventArgs e)
		{
			// The window opens maximized, whatever the designer client size.
			this.WindowState = FormWindowState.Maximized;
		}

		#region AiListBox
		/// <summary>
		/// 選択されたAIと入力文字列、出力文字列をクリアするボタンのイベントを処理します。
		/// </summary>
		/// <param name="sender">イベント送り元。</param>
		/// <param name="e">イベントパラメータ。</param>
		private void mButtonAiClear_Click(object sender, System.EventArgs e)
		{
			// mOriginal is emptied too, so later option changes show the "select an AI" message
			// until a new AI is picked.
			this.mListBoxAiSelected.Items.Clear();
			this.mRichTextBoxInput.Text = "";
			this.mRichTextBoxOutput.Text = "";
			this.mOriginal = "";
		}
		
		/// <summary>
		/// AIリストで選択されたAIを、重複しない場合に選択されたAIへ追加するイベントを処理します。
		/// </summary>
		/// <param name="sender">イベント送り元。</param>
		/// <param name="e">イベントパラメータ。</param>
		private void mListBoxAi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The selected AI is compared by number with each AI already picked. If the selected
			// list is empty the loop is skipped and the item is added directly.
			for (int i = 0; i < this.mListBoxAiSelected.Items.Count; ++i)
			{
				IGs1ElementString alreadyAdded = (IGs1ElementString) mListBoxAiSelected.Items[i];
				IGs1ElementString selected = (IGs1ElementString) ((ListBox) sender).Items[((ListBox) sender).SelectedIndex];
				
				if (alreadyAdded.AsAiNumber.ToInt32() == selected.AsAiNumber.ToInt32())
				{
					// 重複している場合は、追加せずに処理を終了します。
					return;
				}
			}

			// After adding, the input is rebuilt before the output, because UpdateTextBox formats
			// mOriginal.
			this.mListBoxAiSelected.Items.Add(this.mListBoxAi.SelectedItem);
			this.GenerateAiString();
			this.UpdateTextBox();
		}
		#endregion
		
		/// <summary>
		/// コピーボタンのイベント処理です。
		/// </summary>
		/// <param name="sender">イベントの発生源。</param>
		/// <param name="e">イベントの状態。</param>
		private void mButtonCopy_Click(object sender, System.EventArgs e)
		{
			// Copies the hidden command text to the clipboard only when it is not empty.
			mRichTextBoxCommand.SelectAll();
			if (0 < mRichTextBoxCommand.SelectionLength) 
			{
				mRichTextBoxCommand.Copy();
			}
		}
		
		/// <summary>
		/// 設定項目の変更イベントの処理です。出力文字列を更新します。
		/// </summary>
		/// <param name="sender">イベントの発生源。</param>
		/// <param name="e">イベントの状態。</param>
		private void mRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shared by every option radio button and the GTIN check box. A radio switch raises
			// CheckedChanged on both the unchecked and the checked button, so the output is
			// rebuilt twice.
			this.UpdateTextBox();
		}
		
		#region ButtonClick
		/// <summary>
		/// AIの出力順ボタンのイベント処理。
		/// </summary>
		/// <param name="sender">ボタンの発生源。</param>
		/// <param name="e">イベントの状態。</param>
		private void mButtonAiOrder_Click(object sender, System.EventArgs e)
		{
			// Each dialog is modal; the output is rebuilt after it closes, whatever button closed
			// it.
			mFormAiOrder.ShowDialog();
			this.UpdateTextBox();
		}

		/// <summary>
		/// AIプリフィックス/サフィックス設定ボタンのイベント処理。
		/// </summary>
		/// <param name="sender">ボタンの発生源。</param>
		/// <param name="e">イベントの状態。</param>
		private void mButtonAiHeader_Click(object sender, System.EventArgs e)
		{
			// The dialog gets the current encoding before it opens, so byte limits and conversions
			// there match ToHex.
			mFormAiAffix.StringEncoding = mEncoding;
			mFormAiAffix.ShowDialog();
			this.UpdateTextBox();
		}

		/// <summary>
		/// Opens the FNC1 user-string dialog with the current encoding, then rebuilds the output
		/// from its text.
		/// </summary>
		private void mButtonFncUserDefined_Click(object sender, System.EventArgs e)
		{
			mFormFnc.StringEncoding = mEncoding;
			mFormFnc.ShowDialog();
			this.UpdateTextBox();
		}
	
		/// <summary>
		/// Opens the GS1 prefix and suffix dialog with the current encoding, then rebuilds the
		/// output from its entries.
		/// </summary>
		private void mButtonGs1Affix_Click(object sender, System.EventArgs e)
		{
			mFormGs1Affix.StringEncoding = mEncoding;
			mFormGs1Affix.ShowDialog();
			this.UpdateTextBox();
		}
		#endregion

		/// <summary>
		/// Passes the last built command, with its prefix, to the menu code dialog. Before any
		/// build it is empty.
		/// </summary>
		private void mButtonBarcode_Click(object sender, System.EventArgs e)
		{
			FormAztecMenu form = new FormAztecMenu(mRichTextBoxCommand.Text);
			form.ShowDialog();
			form.Dispose();
		}
	
		/// <summary>
		/// Shows the version text stored under the named embedded resource, then disposes the
		/// dialog.
		/// </summary>
		private void mToolStripMenuItemVersion_Click(object sender, System.EventArgs e)
		{
			FormVersion version = new FormVersion("JalbeTix.DotNet.version.fft_gs1_editor.txt");
			version.ShowDialog();			
			version.Dispose();
		}

		/// <summary>
		/// Empty handler; clicking the input label does nothing.
		/// </summary>
		private void mLabelInput_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Labels depend on the decimal-place count, so the input string is rebuilt before the
		/// output.
		/// </summary>
		private void mNumericUpDownDecimalPoint_ValueChanged(object sender, EventArgs e)
		{
			this.GenerateAiString();
			this.UpdateTextBox();
		}
	}
}
