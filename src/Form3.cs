/*
 * Provides an input tool where the user types a search text and a replacement text, picks options,
 * and copies one formatted block of text to the clipboard. On Load the form publishes itself
 * through the static Form3Instance, takes its label texts from Form1.__LanguageForm3_ and reads
 * the stored multi-line height. On closing it writes position, size, check states, separator,
 * newline index and line mode back into static fields of Form1. The public properties wrap
 * controls so other code can read or restore these settings. All four line-count radio buttons
 * share one handler that reshapes the form; CopyButton_Click, also reached by F1, builds the
 * clipboard text from the current state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Rewriter
{
    public class Form3 : Form
    {
        /// <summary>
        /// Loop index for copying lines in multi mode; after a loop it holds the line count plus
        /// one.
        /// </summary>
        private static int _LineNumber_;

        public Form3()
        {
            // Creates every control and wires the event handlers; Form3_Load and all property
            // accessors rely on this having run.
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilt from an empty string on each copy; it keeps the last text placed on the
        /// clipboard.
        /// </summary>
        static string _Set_;
        /// <summary>
        /// Height restored whenever multi mode is selected; SizeChanged updates it only in multi
        /// mode, so the fixed 255 of the other modes is not stored.
        /// </summary>
        static int _Form3MultilineHeight_;

        //入力ツールForm初期化。
        private void Form3_Load(object sender, EventArgs e)
        {
            // Publishes this instance through the static property so other code can reach the open
            // tool's settings accessors.
            Form3Instance = this;

            // Limits the form to the primary screen's working area; the line-mode handler later
            // narrows this to a fixed height in modes 1 to 3.
            MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            // Read here before any radio change, because selecting multi mode applies this height.
            _Form3MultilineHeight_ = Form1._Form3MultilineHeight_;

            // Indexes 0 to 6 are label texts and index 7 is the help text, so the array needs at
            // least eight entries.
            SearchLabel.Text = Form1.__LanguageForm3_[0];
            ReplaceLabel.Text = Form1.__LanguageForm3_[1];
            LinesGroupBox.Text = Form1.__LanguageForm3_[2];
            NewlineLabel.Text = Form1.__LanguageForm3_[3];
            IntervalLabel.Text = Form1.__LanguageForm3_[4];
            CopyButton.Text = Form1.__LanguageForm3_[5];
            TopCheckBox.Text = Form1.__LanguageForm3_[6];
        }


        /// <summary>
        /// Scratch array, filled with textBox1's lines and then reused for textBox2's lines in
        /// CopyButton_Click.
        /// </summary>
        string[] __StArray_;
        //入力ツール　ヘルプボタン。
        private void HelpButton_Click(object sender, EventArgs e)
        {
            // Shows the help text kept at index 7 of the language array.
            MessageBox.Show(Form1.__LanguageForm3_[7]);
        }



        //入力ツームForm終了時の処理。
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved into Form1's static fields so the next Form3 can be restored with the same
            // state.
            Form1._Form3Left_ = this.Left;
            Form1._Form3Top_ = this.Top;
            Form1._Form3Width_ = this.Width;
            Form1._Form3Height_ = this.Height;
            Form1._Form3RegexCheckBoxChecked_ = RegexCheckBox.Checked;
            Form1._Form3IgnoreCaseCheckBoxChecked_ = IgnoreCaseCheckBox.Checked;
            Form1._Form3MultilineCheckBoxChecked_ = MultilineCheckBox.Checked;
            Form1._Form3SinglelineCheckBoxChecked_ = SinglelineCheckBox.Checked;
            Form1._Form3TopCheckBoxChecked_ = TopCheckBox.Checked;
            Form1._Form3Spaces_ = SpacesTextBox.Text;
            Form1._Form3Newline_ = NewlineComboBox.SelectedIndex;
            // Saves the static multi height, not this.Height, so closing in a single-line mode
            // keeps the last multi-mode height.
            Form1._Form3MultilineHeight_ = _Form3MultilineHeight_;
            // Maps the radio buttons to 1 to 4; the else branch covers button 4 and also the case
            // where none is checked.
            if (LinesRadioButton1.Checked)
                Form1._Form3Lines_ = 1;
            else if (LinesRadioButton2.Checked)
                Form1._Form3Lines_ = 2;
            else if (LinesRadioButton3.Checked)
                Form1._Form3Lines_ = 3;
            else
                Form1._Form3Lines_ = 4;
        }

        //入力ツール設定値
        private static Form3 _form3Instance;
        //入力ツール設定値
        public static Form3 Form3Instance
        {
            get
            {
                return _form3Instance;
            }
            set
            {
                _form3Instance = value;
            }
        }

        //入力ツール設定値
        public int Form3Left
        {
            // These accessors forward straight to the form or a control with no checks; setting a
            // radio button's Checked runs the shared line-mode handler, which resizes the form.
            get
            {
                return this.Left;
            }
            set
            {
                this.Left = value;
            }
        }
        //入力ツール設定値
        public int Form3Top
        {
            get
            {
                return this.Top;
            }
            set
            {
                this.Top = value;
            }
        }
        //入力ツール設定値
        public int Form3Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }
        //入力ツール設定値
        public int Form3Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }
        //入力ツール設定値
        public bool Form3RegexCheckBoxChecked
        {
            get
            {
                return RegexCheckBox.Checked;
            }
            set
            {
                RegexCheckBox.Checked = value;
            }
        }
        //入力ツール設定値
        public bool Form3IgnoreCaseCheckBoxChecked
        {
            get
            {
                return IgnoreCaseCheckBox.Checked;
            }
            set
            {
                IgnoreCaseCheckBox.Checked = value;
            }
        }
        //入力ツール設定値
        public bool Form3MultilineCheckBoxChecked
        {
            get
            {
                return MultilineCheckBox.Checked;
            }
            set
            {
                MultilineCheckBox.Checked = value;
            }
        }
        //入力ツール設定値
        public bool Form3SinglelineCheckBoxChecked
        {
            get
            {
                return SinglelineCheckBox.Checked;
            }
            set
            {
                SinglelineCheckBox.Checked = value;
            }
        }
        //入力ツール設定値
        public string Form3SpacesTextBoxText
        {
            get
            {
                return SpacesTextBox.Text;
            }
            set
            {
                SpacesTextBox.Text = value;
            }
        }
        //入力ツール設定値
        public int Form3Newline
        {
            get
            {
                return NewlineComboBox.SelectedIndex;
            }
            set
            {
                // The combo has three items, so any index other than -1, 0, 1 or 2 makes the
                // setter throw ArgumentOutOfRangeException.
                NewlineComboBox.SelectedIndex = value;
            }
        }
        //入力ツール設定値
        public int Form3MultilineHeight
        {
            get
            {
                return _Form3MultilineHeight_;
            }
            set
            {
                // Changes only the stored value; the form's height changes the next time multi
                // mode is selected.
                _Form3MultilineHeight_ = value;
            }
        }
        //入力ツール設定値
        public bool Form3TopCheckBoxChecked
        {
            get
            {
                return TopCheckBox.Checked;
            }
            set
            {
                TopCheckBox.Checked = value;
            }
        }
        //入力ツール設定値
        public bool Form3LinesRadioButton1Checked
        {
            get
            {
                return LinesRadioButton1.Checked;
            }
            set
            {
                LinesRadioButton1.Checked = value;
            }
        }
        //入力ツール設定値
        public bool Form3LinesRadioButton2Checked
        {
            get
            {
                return LinesRadioButton2.Checked;
            }
            set
            {
                LinesRadioButton2.Checked = value;
            }
        }
        //入力ツール設定値
        public bool Form3LinesRadioButton3Checked
        {
            get
            {
                return LinesRadioButton3.Checked;
            }
            set
            {
                LinesRadioButton3.Checked = value;
            }
        }
        //入力ツール設定値
        public bool Form3LinesRadioButton4Checked
        {
            get
            {
                return LinesRadioButton4.Checked;
            }
            set
            {
                LinesRadioButton4.Checked = value;
            }
        }

        //入力ツール　クリップボードへコピー。
        private void CopyButton_Click(object sender, EventArgs e)
        {
            //入力ツールで入力した置換え元と置換え先をReWriterへ伝えるバッファ。
            _Set_ = "";

            // The header starts with the mode character '1', '2', '3' or 'm', followed by the
            // separator and four option flags. Example: mode 1, separator " ", nothing checked,
            // search "a", replacement "b" gives "1 Regex× IgnoreCase× Multiline×
            // Singleline×\ta\tb\r\n".
            if (LinesRadioButton1.Checked)
                _Set_ += "1";
            else if (LinesRadioButton2.Checked)
                _Set_ += "2";
            else if (LinesRadioButton3.Checked)
                _Set_ += "3";
            else
                _Set_ += "m";
            //入力ツール設定値
            _Set_ += Regex.Unescape(SpacesTextBox.Text);

            // Regex.Unescape turns a typed "\t" into a real tab; the TextChanged check enables
            // copying only for spaces, full-width spaces and "\t", so only such separators get
            // here.
            if (RegexCheckBox.Checked == true)
                _Set_ += "Regex〇";
            else
                _Set_ += "Regex×";
            //入力ツール設定値
            _Set_ += Regex.Unescape(SpacesTextBox.Text);

            if (IgnoreCaseCheckBox.Checked == true)
                _Set_ += "IgnoreCase〇";
            else
                _Set_ += "IgnoreCase×";
            //入力ツール設定値
            _Set_ += Regex.Unescape(SpacesTextBox.Text);

            if (MultilineCheckBox.Checked == true)
                _Set_ += "Multiline〇";
            else
                _Set_ += "Multiline×";
            //入力ツール設定値
            _Set_ += Regex.Unescape(SpacesTextBox.Text);

            if (SinglelineCheckBox.Checked == true)
                _Set_ += "Singleline〇";
            else
                _Set_ += "Singleline×";


            // Mode 1 keeps search and replacement on the header line, mode 2 puts both on the next
            // line split by a tab, mode 3 gives each its own line.
            if (LinesRadioButton1.Checked)
            {
                //入力ツール設定値
                _Set_ += "\t" + textBox1.Text + "\t" + textBox2.Text + "\r\n";
            }
            else if (LinesRadioButton2.Checked == true)
            {
                //入力ツール設定値
                _Set_ += "\r\n" + textBox1.Text + "\t" + textBox2.Text + "\r\n";
            }
            else if (LinesRadioButton3.Checked)
            {
                _Set_ += "\r\n" + textBox1.Text + "\r\n" + textBox2.Text + "\r\n";
            }
            else
            {
                // Appends the combo item's text as written, e.g. the four characters \r\n, not
                // control characters; with no selection Convert.ToString(null) adds an empty
                // string.
                _Set_ += "\t" + Convert.ToString(NewlineComboBox.SelectedItem) + "\r\n";
                // An empty box still writes one tab-only line and the "<>" terminator, so both
                // blocks are present in every multi-mode copy.
                if (textBox1.Text == "")
                {
                    _Set_ += "\t\r\n<>\r\n";
                }
                else
                {
                    __StArray_ = textBox1.Lines;
                    // Loop runs 1..Length and indexes with _LineNumber_ - 1; a three-line box gives indexes
                    // 0, 1, 2. The counter is a static field, so it is shared by every Form3
                    // instance.
                    for (_LineNumber_ = 1; _LineNumber_ <= __StArray_.Length; _LineNumber_++)
                    {
                        // Each line gets a leading tab; a search box holding "x" and "y" on two
                        // lines yields "\tx\r\n\ty\r\n<>\r\n".
                        _Set_ += "\t" + __StArray_[_LineNumber_ - 1] + "\r\n";
                    }
                    _Set_ += "<>\r\n";
                }
                if (textBox2.Text == "")
                {
                    _Set_ += "\t\r\n<>\r\n";
                }
                else
                {
                    __StArray_ = textBox2.Lines;
                    for (_LineNumber_ = 1; _LineNumber_ <= __StArray_.Length; _LineNumber_++)
                    {
                        _Set_ += "\t" + __StArray_[_LineNumber_ - 1] + "\r\n";
                    }
                    _Set_ += "<>\r\n";
                }
            }

            // copy=true keeps the text after the program exits; if the clipboard is busy the call
            // retries up to Int32.MaxValue times, 500 ms apart, blocking the UI thread meanwhile.
            Clipboard.SetDataObject(_Set_, true, Int32.MaxValue, 500);
        }

        //入力ツールの各テキストボックスで、スペースや全角空式文字、そして\tが含まれていないか監視する。
        private void SpacesTextBox_TextChanged(object sender, EventArgs e)
        {
            // Accepts one or more half-width or full-width spaces or the two-character sequence
            // backslash-t; empty text fails, which matches the MistyRose start colour set in the
            // designer.
            if (Regex.IsMatch(SpacesTextBox.Text, @"^([ 　]|\\t)+$") == true)
            {
                SpacesTextBox.BackColor = Color.White;
                CopyButton.Enabled = true;
            }
            else
            {
                SpacesTextBox.BackColor = Color.MistyRose;
                CopyButton.Enabled = false;
            }
        }

        //入力ツールForm大きさ変更イベント発生関数。
        private void Form3_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Splits the two text areas evenly; a container 387 high gives 387 / 2 - 1 = 192.
                // In a very small container, such as a minimized window, the value can be invalid
                // and the setter throws, which the empty catch ignores.
                splitContainer1.SplitterDistance = splitContainer1.Height / 2 - 1;

                if (LinesRadioButton4.Checked && textBox2.Multiline)
                {
                    // Only heights taken in multi mode are remembered, so returning to multi mode
                    // restores the user's last size there.
                    _Form3MultilineHeight_ = this.Height;
                }
            }
            catch
            {

            }
        }

        //入力ツールForm最前面表示チェックボックスのチェック状態が変更したときのメソッド。
        private void TopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            //入力ツール設定値
            if (TopCheckBox.Checked == true)
            {
                // TopMost keeps this window above other non-topmost windows while the box is
                // checked.
                TopMost = true;
            }
            else
            {
                TopMost = false;
            }
        }

        //入力ツールコピー行数設定　複数行ラジオボタンの状態が変更したときのメソッド。
        private void LinesRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            //入力ツール設定値
            if (LinesRadioButton1.Checked || LinesRadioButton2.Checked)
            {
                // The minimum is cleared first so Height = 255 is not clamped by the 300 minimum
                // of multi mode; setting maximum and minimum to 255 then locks the height while
                // width stays free. The handler runs for both the unchecked and the checked button
                // and reads the current state, so both calls end the same way.
                MinimumSize = new Size(0, 0);
                Height = 255;
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Height);
                MinimumSize = new Size(0, Height);
                textBox1.Multiline = false;
                textBox2.Multiline = false;
                NewlineComboBox.Enabled = false;
                textBox1.AcceptsTab = false;
                textBox2.AcceptsTab = false;
            }
            else if (LinesRadioButton3.Checked)
            {
                MinimumSize = new Size(0, 0);
                Height = 255;
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Height);
                MinimumSize = new Size(0, Height);
                textBox1.Multiline = false;
                textBox2.Multiline = false;
                NewlineComboBox.Enabled = false;
                // Unlike modes 1 and 2, whose output puts a tab between search and replacement on
                // one line, mode 3 writes them on separate lines, and these boxes accept Tab.
                textBox1.AcceptsTab = true;
                textBox2.AcceptsTab = true;
            }
            else
            {
                // The maximum is widened before Height is set so the stored height is not cut to
                // 255; the 300 minimum lifts any smaller stored height to 300.
                MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                MinimumSize = new Size(0, 300);
                Height = _Form3MultilineHeight_;
                textBox1.Multiline = true;
                textBox2.Multiline = true;
                NewlineComboBox.Enabled = true;
                textBox1.AcceptsTab = true;
                textBox2.AcceptsTab = true;
            }
        }


        //入力ツールでF1キーのショートカットでコピーを実行。
        public void Form3_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F1 reaches the form from any control; PerformClick raises no
            // Click while CopyButton is disabled.
            if (e.KeyCode == Keys.F1)
            {
                CopyButton.PerformClick();
            }
        }


        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            this.TopCheckBox = new System.Windows.Forms.CheckBox();
            this.LinesGroupBox = new System.Windows.Forms.GroupBox();
            this.LinesRadioButton4 = new System.Windows.Forms.RadioButton();
            this.LinesRadioButton3 = new System.Windows.Forms.RadioButton();
            this.LinesRadioButton1 = new System.Windows.Forms.RadioButton();
            this.LinesRadioButton2 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.HelpButton = new System.Windows.Forms.Button();
            this.IntervalLabel2 = new System.Windows.Forms.Label();
            this.CopyButton = new System.Windows.Forms.Button();
            this.NewlineLabel = new System.Windows.Forms.Label();
            this.SinglelineCheckBox = new System.Windows.Forms.CheckBox();
            this.MultilineCheckBox = new System.Windows.Forms.CheckBox();
            this.NewlineComboBox = new System.Windows.Forms.ComboBox();
            this.SpacesTextBox = new System.Windows.Forms.TextBox();
            this.RegexCheckBox = new System.Windows.Forms.CheckBox();
            this.IgnoreCaseCheckBox = new System.Windows.Forms.CheckBox();
            this.IntervalLabel = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ReplaceLabel = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.LinesGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopCheckBox
            // 
            this.TopCheckBox.AutoSize = true;
            this.TopCheckBox.Location = new System.Drawing.Point(393, 45);
            this.TopCheckBox.Name = "TopCheckBox";
            this.TopCheckBox.Size = new System.Drawing.Size(58, 16);
            this.TopCheckBox.TabIndex = 0;
            this.TopCheckBox.Text = "On top";
            this.TopCheckBox.UseVisualStyleBackColor = true;
            this.TopCheckBox.CheckedChanged += new System.EventHandler(this.TopCheckBox_CheckedChanged);
            // 
            // LinesGroupBox
            // 
            this.LinesGroupBox.Controls.Add(this.LinesRadioButton4);
            this.LinesGroupBox.Controls.Add(this.LinesRadioButton3);
            this.LinesGroupBox.Controls.Add(this.LinesRadioButton1);
            this.LinesGroupBox.Controls.Add(this.LinesRadioButton2);
            this.LinesGroupBox.Location = new System.Drawing.Point(3, 6);
            this.LinesGroupBox.Name = "LinesGroupBox";
            this.LinesGroupBox.Size = new System.Drawing.Size(162, 38);
            this.LinesGroupBox.TabIndex = 4;
            this.LinesGroupBox.TabStop = false;
            this.LinesGroupBox.Text = "Number of lines";
            // 
            // LinesRadioButton4
            // 
            this.LinesRadioButton4.AutoSize = true;
            this.LinesRadioButton4.Location = new System.Drawing.Point(111, 18);
            this.LinesRadioButton4.Name = "LinesRadioButton4";
            this.LinesRadioButton4.Size = new System.Drawing.Size(48, 16);
            this.LinesRadioButton4.TabIndex = 4;
            this.LinesRadioButton4.TabStop = true;
            this.LinesRadioButton4.Text = "Multi";
            this.LinesRadioButton4.UseVisualStyleBackColor = true;
            this.LinesRadioButton4.CheckedChanged += new System.EventHandler(this.LinesRadioButton1_CheckedChanged);
            // 
            // LinesRadioButton3
            // 
            this.LinesRadioButton3.AutoSize = true;
            this.LinesRadioButton3.Location = new System.Drawing.Point(76, 18);
            this.LinesRadioButton3.Name = "LinesRadioButton3";
            this.LinesRadioButton3.Size = new System.Drawing.Size(29, 16);
            this.LinesRadioButton3.TabIndex = 3;
            this.LinesRadioButton3.TabStop = true;
            this.LinesRadioButton3.Text = "3";
            this.LinesRadioButton3.UseVisualStyleBackColor = true;
            this.LinesRadioButton3.CheckedChanged += new System.EventHandler(this.LinesRadioButton1_CheckedChanged);
            // 
            // LinesRadioButton1
            // 
            this.LinesRadioButton1.AutoSize = true;
            this.LinesRadioButton1.Location = new System.Drawing.Point(6, 18);
            this.LinesRadioButton1.Name = "LinesRadioButton1";
            this.LinesRadioButton1.Size = new System.Drawing.Size(29, 16);
            this.LinesRadioButton1.TabIndex = 1;
            this.LinesRadioButton1.TabStop = true;
            this.LinesRadioButton1.Text = "1";
            this.LinesRadioButton1.UseVisualStyleBackColor = true;
            this.LinesRadioButton1.CheckedChanged += new System.EventHandler(this.LinesRadioButton1_CheckedChanged);
            // 
            // LinesRadioButton2
            // 
            this.LinesRadioButton2.AutoSize = true;
            this.LinesRadioButton2.Location = new System.Drawing.Point(41, 18);
            this.LinesRadioButton2.Name = "LinesRadioButton2";
            this.LinesRadioButton2.Size = new System.Drawing.Size(29, 16);
            this.LinesRadioButton2.TabIndex = 2;
            this.LinesRadioButton2.TabStop = true;
            this.LinesRadioButton2.Text = "2";
            this.LinesRadioButton2.UseVisualStyleBackColor = true;
            this.LinesRadioButton2.CheckedChanged += new System.EventHandler(this.LinesRadioButton1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.HelpButton);
            this.panel2.Controls.Add(this.IntervalLabel2);
            this.panel2.Controls.Add(this.CopyButton);
            this.panel2.Controls.Add(this.LinesGroupBox);
            this.panel2.Controls.Add(this.NewlineLabel);
            this.panel2.Controls.Add(this.SinglelineCheckBox);
            this.panel2.Controls.Add(this.TopCheckBox);
            this.panel2.Controls.Add(this.MultilineCheckBox);
            this.panel2.Controls.Add(this.NewlineComboBox);
            this.panel2.Controls.Add(this.SpacesTextBox);
            this.panel2.Controls.Add(this.RegexCheckBox);
            this.panel2.Controls.Add(this.IgnoreCaseCheckBox);
            this.panel2.Controls.Add(this.IntervalLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 387);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(530, 122);
            this.panel2.TabIndex = 5;
            // 
            // HelpButton
            // 
            this.HelpButton.AutoSize = true;
            this.HelpButton.Location = new System.Drawing.Point(472, 3);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(38, 23);
            this.HelpButton.TabIndex = 16;
            this.HelpButton.Text = "Help";
            this.HelpButton.UseVisualStyleBackColor = true;
            this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // IntervalLabel2
            // 
            this.IntervalLabel2.AutoSize = true;
            this.IntervalLabel2.Location = new System.Drawing.Point(295, 46);
            this.IntervalLabel2.Name = "IntervalLabel2";
            this.IntervalLabel2.Size = new System.Drawing.Size(64, 12);
            this.IntervalLabel2.TabIndex = 15;
            this.IntervalLabel2.Text = "Space or \\t";
            // 
            // CopyButton
            // 
            this.CopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyButton.Location = new System.Drawing.Point(0, 67);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(530, 55);
            this.CopyButton.TabIndex = 5;
            this.CopyButton.Text = "Copy to Clipboard";
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // NewlineLabel
            // 
            this.NewlineLabel.AutoSize = true;
            this.NewlineLabel.Location = new System.Drawing.Point(171, 28);
            this.NewlineLabel.Name = "NewlineLabel";
            this.NewlineLabel.Size = new System.Drawing.Size(45, 12);
            this.NewlineLabel.TabIndex = 14;
            this.NewlineLabel.Text = "Newline";
            // 
            // SinglelineCheckBox
            // 
            this.SinglelineCheckBox.AutoSize = true;
            this.SinglelineCheckBox.Location = new System.Drawing.Point(393, 6);
            this.SinglelineCheckBox.Name = "SinglelineCheckBox";
            this.SinglelineCheckBox.Size = new System.Drawing.Size(73, 16);
            this.SinglelineCheckBox.TabIndex = 10;
            this.SinglelineCheckBox.Text = "Singleline";
            this.SinglelineCheckBox.UseVisualStyleBackColor = true;
            // 
            // MultilineCheckBox
            // 
            this.MultilineCheckBox.AutoSize = true;
            this.MultilineCheckBox.Location = new System.Drawing.Point(320, 6);
            this.MultilineCheckBox.Name = "MultilineCheckBox";
            this.MultilineCheckBox.Size = new System.Drawing.Size(67, 16);
            this.MultilineCheckBox.TabIndex = 9;
            this.MultilineCheckBox.Text = "Multiline";
            this.MultilineCheckBox.UseVisualStyleBackColor = true;
            // 
            // NewlineComboBox
            // 
            this.NewlineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NewlineComboBox.FormattingEnabled = true;
            this.NewlineComboBox.Items.AddRange(new object[] {
            "\\r\\n",
            "\\r",
            "\\n"});
            this.NewlineComboBox.Location = new System.Drawing.Point(171, 43);
            this.NewlineComboBox.Name = "NewlineComboBox";
            this.NewlineComboBox.Size = new System.Drawing.Size(56, 20);
            this.NewlineComboBox.TabIndex = 13;
            // 
            // SpacesTextBox
            // 
            this.SpacesTextBox.BackColor = System.Drawing.Color.MistyRose;
            this.SpacesTextBox.Location = new System.Drawing.Point(233, 43);
            this.SpacesTextBox.Name = "SpacesTextBox";
            this.SpacesTextBox.Size = new System.Drawing.Size(56, 19);
            this.SpacesTextBox.TabIndex = 11;
            this.SpacesTextBox.TextChanged += new System.EventHandler(this.SpacesTextBox_TextChanged);
            // 
            // RegexCheckBox
            // 
            this.RegexCheckBox.AutoSize = true;
            this.RegexCheckBox.Location = new System.Drawing.Point(171, 6);
            this.RegexCheckBox.Name = "RegexCheckBox";
            this.RegexCheckBox.Size = new System.Drawing.Size(56, 16);
            this.RegexCheckBox.TabIndex = 7;
            this.RegexCheckBox.Text = "Regex";
            this.RegexCheckBox.UseVisualStyleBackColor = true;
            // 
            // IgnoreCaseCheckBox
            // 
            this.IgnoreCaseCheckBox.AutoSize = true;
            this.IgnoreCaseCheckBox.Location = new System.Drawing.Point(233, 6);
            this.IgnoreCaseCheckBox.Name = "IgnoreCaseCheckBox";
            this.IgnoreCaseCheckBox.Size = new System.Drawing.Size(81, 16);
            this.IgnoreCaseCheckBox.TabIndex = 8;
            this.IgnoreCaseCheckBox.Text = "IgnoreCase";
            this.IgnoreCaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // IntervalLabel
            // 
            this.IntervalLabel.AutoSize = true;
            this.IntervalLabel.Location = new System.Drawing.Point(233, 28);
            this.IntervalLabel.Name = "IntervalLabel";
            this.IntervalLabel.Size = new System.Drawing.Size(43, 12);
            this.IntervalLabel.TabIndex = 12;
            this.IntervalLabel.Text = "Interval";
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.AcceptsTab = true;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(12, 18);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(506, 167);
            this.textBox1.TabIndex = 19;
            this.textBox1.WordWrap = false;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(0, 3);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(40, 12);
            this.SearchLabel.TabIndex = 16;
            this.SearchLabel.Text = "Search";
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.AcceptsTab = true;
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox2.Location = new System.Drawing.Point(12, 18);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox2.Size = new System.Drawing.Size(506, 181);
            this.textBox2.TabIndex = 21;
            this.textBox2.WordWrap = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel6);
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.textBox2);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel7);
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.splitContainer1.Size = new System.Drawing.Size(530, 387);
            this.splitContainer1.SplitterDistance = 185;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SearchLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(12, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(506, 18);
            this.panel1.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(12, 185);
            this.panel6.TabIndex = 21;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(518, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(12, 185);
            this.panel4.TabIndex = 20;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ReplaceLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(12, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(506, 18);
            this.panel3.TabIndex = 1;
            // 
            // ReplaceLabel
            // 
            this.ReplaceLabel.AutoSize = true;
            this.ReplaceLabel.Location = new System.Drawing.Point(0, 3);
            this.ReplaceLabel.Name = "ReplaceLabel";
            this.ReplaceLabel.Size = new System.Drawing.Size(71, 12);
            this.ReplaceLabel.TabIndex = 0;
            this.ReplaceLabel.Text = "Replacement";
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(12, 199);
            this.panel7.TabIndex = 23;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(518, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(12, 199);
            this.panel5.TabIndex = 22;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 509);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Input tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.Load += new System.EventHandler(this.Form3_Load);
            this.SizeChanged += new System.EventHandler(this.Form3_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form3_KeyDown);
            this.LinesGroupBox.ResumeLayout(false);
            this.LinesGroupBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Control fields created by InitializeComponent; the four line-mode radio buttons share
        /// LinesGroupBox, so checking one unchecks the others.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox TopCheckBox;
        private System.Windows.Forms.GroupBox LinesGroupBox;
        private System.Windows.Forms.RadioButton LinesRadioButton3;
        private System.Windows.Forms.RadioButton LinesRadioButton1;
        private System.Windows.Forms.RadioButton LinesRadioButton2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button CopyButton;
        private System.Windows.Forms.CheckBox SinglelineCheckBox;
        private System.Windows.Forms.CheckBox MultilineCheckBox;
        private System.Windows.Forms.CheckBox IgnoreCaseCheckBox;
        private System.Windows.Forms.CheckBox RegexCheckBox;
        private System.Windows.Forms.Label IntervalLabel;
        /// <summary>
        /// Holds the separator text that CopyButton_Click unescapes and places between header
        /// items.
        /// </summary>
        private System.Windows.Forms.TextBox SpacesTextBox;
        private System.Windows.Forms.Label NewlineLabel;
        private System.Windows.Forms.ComboBox NewlineComboBox;
        /// <summary>
        /// The Multi option; when checked, CopyButton_Click writes the 'm' header and the
        /// "&lt;&gt;"-terminated line blocks.
        /// </summary>
        private System.Windows.Forms.RadioButton LinesRadioButton4;
        private System.Windows.Forms.Label IntervalLabel2;
        private System.Windows.Forms.Label SearchLabel;
        /// <summary>
        /// textBox1 holds the search text and textBox2 the replacement; each fills one half of
        /// splitContainer1.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label ReplaceLabel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button HelpButton;
    }
}
