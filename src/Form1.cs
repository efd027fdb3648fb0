/*
 * Keeps the Input tool's settings in static fields so they outlive each tool window, and loads
 * them into a new tool each time the button is clicked. Form3Button_Click creates and shows a
 * Form3, then writes every field through Form3.Form3Instance. Its position, size, the four flag
 * check boxes, the on-top check, the separator, the newline choice, the multi-line height and the
 * line layout all go in this way. The help and label texts sit in a static array indexed 0 to 7.
 */
using System;
using System.Windows.Forms;

namespace Rewriter
{
    //メインForm。入力ツールを開き、その設定値を次に開くときまで保持する。
    public class Form1 : Form
    {
        //入力ツールの表示文字列。0から6は各ラベル、7はヘルプ。
        public static string[] __LanguageForm3_ = new string[]
        {
            "Search",
            "Replacement",
            "Number of lines",
            "Newline",
            "Interval",
            "Copy to Clipboard",
            "On top",
            "Type a search text and its replacement, then press Copy to Clipboard or F1.\r\n" +
            "Number of lines: 1 writes the flags, search and replacement on one line;\r\n" +
            "2 puts search and replacement on the next line; 3 puts each on a line of its own;\r\n" +
            "Multi takes several lines for each, every block ended by <>.\r\n" +
            "Regex, IgnoreCase, Multiline, Singleline: written as on (〇) or off (×).\r\n" +
            "Interval: the separator between the flags: spaces, full-width spaces or \\t.\r\n" +
            "Newline: the line break that a Multi rule names."
        };

        //入力ツール設定値。幅と高さは、Monoの既定フォントで拡大された入力ツールの大きさ。
        public static int _Form3Left_ = 100;
        /// <summary>
        /// These defaults apply to the first opening; after that, each opening takes whatever
        /// values the fields hold.
        /// </summary>
        public static int _Form3Top_ = 100;
        public static int _Form3Width_ = 626;
        public static int _Form3Height_ = 621;
        /// <summary>
        /// The flag and on-top check states start false, the C# default for a static bool.
        /// </summary>
        public static bool _Form3RegexCheckBoxChecked_;
        public static bool _Form3IgnoreCaseCheckBoxChecked_;
        public static bool _Form3MultilineCheckBoxChecked_;
        public static bool _Form3SinglelineCheckBoxChecked_;
        public static bool _Form3TopCheckBoxChecked_;
        /// <summary>
        /// A verbatim string, so this is the two characters backslash and t, the text the tool
        /// accepts for a tab, not a tab character.
        /// </summary>
        public static string _Form3Spaces_ = @"\t";
        /// <summary>
        /// An index into the newline combo box; 0 selects its first entry.
        /// </summary>
        public static int _Form3Newline_ = 0;
        /// <summary>
        /// The line layout, 1 to 4, where 4 is the Multi layout; a value outside that range leaves
        /// every layout radio button unchecked.
        /// </summary>
        public static int _Form3Lines_ = 1;
        /// <summary>
        /// Kept apart from _Form3Height_ because layouts 1 to 3 pin the window height (255 in the
        /// tests), and only the Multi layout puts this height back.
        /// </summary>
        public static int _Form3MultilineHeight_ = 621;

        public Form1()
        {
            InitializeComponent();
        }

        //入力ツールを開き、保持した設定値を戻す。
        private void Form3Button_Click(object sender, EventArgs e)
        {
            // Form3Instance is set in Form3_Load, so the window is shown before the values go in.
            new Form3().Show();
            // Form3Instance must already point at the window just shown, or these writes land on
            // some other tool.
            Form3.Form3Instance.Form3Left = _Form3Left_;
            Form3.Form3Instance.Form3Top = _Form3Top_;
            Form3.Form3Instance.Form3Width = _Form3Width_;
            Form3.Form3Instance.Form3Height = _Form3Height_;
            Form3.Form3Instance.Form3RegexCheckBoxChecked = _Form3RegexCheckBoxChecked_;
            Form3.Form3Instance.Form3IgnoreCaseCheckBoxChecked = _Form3IgnoreCaseCheckBoxChecked_;
            Form3.Form3Instance.Form3MultilineCheckBoxChecked = _Form3MultilineCheckBoxChecked_;
            Form3.Form3Instance.Form3SinglelineCheckBoxChecked = _Form3SinglelineCheckBoxChecked_;
            Form3.Form3Instance.Form3TopCheckBoxChecked = _Form3TopCheckBoxChecked_;
            Form3.Form3Instance.Form3SpacesTextBoxText = _Form3Spaces_;
            Form3.Form3Instance.Form3Newline = _Form3Newline_;
            // The multi-line height goes in before the line mode, whose Multi branch restores it.
            Form3.Form3Instance.Form3MultilineHeight = _Form3MultilineHeight_;
            // All four lines test the same value, so at most one button is set true; for example,
            // _Form3Lines_ = 2 gives false, true, false, false.
            Form3.Form3Instance.Form3LinesRadioButton1Checked = _Form3Lines_ == 1;
            Form3.Form3Instance.Form3LinesRadioButton2Checked = _Form3Lines_ == 2;
            Form3.Form3Instance.Form3LinesRadioButton3Checked = _Form3Lines_ == 3;
            Form3.Form3Instance.Form3LinesRadioButton4Checked = _Form3Lines_ == 4;
        }

        /// <summary>
        /// Creates the single button and wires its Click to Form3Button_Click; font auto-scaling
        /// resizes the 284 by 61 client area to the system font.
        /// </summary>
        private void InitializeComponent()
        {
            this.Form3Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Form3Button
            // 
            this.Form3Button.Location = new System.Drawing.Point(12, 12);
            this.Form3Button.Name = "Form3Button";
            this.Form3Button.Size = new System.Drawing.Size(120, 23);
            this.Form3Button.TabIndex = 0;
            this.Form3Button.Text = "Input tool";
            this.Form3Button.UseVisualStyleBackColor = true;
            this.Form3Button.Click += new System.EventHandler(this.Form3Button_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 61);
            this.Controls.Add(this.Form3Button);
            this.Name = "Form1";
            this.Text = "Replace rules";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button Form3Button;
    }
}
