/*
 * Shows a three-tab options dialog for CSS, JavaScript and HTML compression, and moves its values
 * to and from storage through Utils.LoadSetting and Utils.SaveSetting. On Load the form picks the
 * starting tab from tabtype, fills the three encoding combo boxes, then calls initSetting to copy
 * the stored SettingInfo into the controls. The Save button builds a fresh SettingInfo from the
 * controls, saves it, sets DialogResult to OK and disposes the form. Each CheckedChanged handler
 * keeps a numeric or text box enabled only while its paired check box is ticked. Exceptions in
 * load and save are caught and written through LogHelper instead of reaching the caller.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Yahoo.Yui.Compressor;
using System.Globalization;
using CYDAREL.Compressor.Entity;
using CYDAREL.Compressor.Business;

namespace CYDAREL.Compressor
{
    public class FormSetting : Form
    {
        /// <summary>
        /// Component container that the Dispose override releases when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;

        private Button bt_Save;

        private CheckBox chb_CssColumnWidth;
        private NumericUpDown num_CssColumnWidth;
        private CheckBox chb_CssRemoveComments;
        private Label label1;
        private ComboBox cbb_CssCompressionType;
        private Label label2;
        private ComboBox cbb_JsCompressionType;

        private CheckBox chb_JsLineBreakPosition;
        private NumericUpDown num_JsLineBreakPosition;
        private CheckBox chb_JsIsObfuscateJavascript;
        private CheckBox chb_JsPreserveAllSemicolons;
        private CheckBox chb_JsDisableOptimizations;
        private CheckBox chb_JsIsEvalIgnored;
        private CheckBox chb_JsIsVerboseLogging;
        private Label label3;
        private TextBox txt_Encoding;
        private TextBox txt_CultureInfo;
        private Label label4;

        private CheckBox chb_JsVesion;
        private GroupBox groupBox1;
        private TextBox txt_CssVesion;
        private GroupBox groupBox2;
        private CheckBox chb_CssVesion;
        private TextBox txt_JsVesion;
        private CheckBox chb_CssIsAutoSave;
        private CheckBox chb_JsAutoSave;
        private TextBox txt_CssAutoSaveEndStr;
        private TextBox txt_JsAutoSaveEndStr;
        private ComboBox cbb_CssEncodeName;
        private ComboBox cbb_JsEncodeName;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Read only in FormSetting_Load, so it must be set before the form is shown; any value
        /// other than 1, 2 or 3 leaves the tab the designer selected, index 0, which is the Html
        /// page.
        /// </summary>
        public int tabtype = 1; //1:Css,2:Js,3:Html

        /// <summary>
        /// Replaced by the result of Utils.LoadSetting during Load. bt_Save_Click writes a separate
        /// SettingInfo and does not update this field, so after saving it still holds the values
        /// that were loaded.
        /// </summary>
        public SettingInfo setting = new SettingInfo();
        private TabPage tabPage3;
        private Label label7;
        private ComboBox cbb_HtmlEncodeName;
        private CheckBox chb_Html_CssComment;
        private CheckBox chb_Html_Css;
        private CheckBox chb_Html_RemoveEmptySpace;

        public FormSetting()
        {
            InitializeComponent();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // These defaults use the enum value directly as an item index, so they assume the
                // combo items are listed in the same order as the enum members; initSetting
                // overrides them when a saved setting exists.
                cbb_CssCompressionType.SelectedIndex = (int)CssCompressionType.StockYuiCompressor;
                cbb_JsCompressionType.SelectedIndex = (int)JavaScriptCompressionType.YuiStockCompression;
                // Tab indexes follow the order pages were added to tabControl1: tabPage3 (Html) is
                // 0, tabPage2 (Js) is 1 and tabPage1 (Css) is 2. So tabtype 1 selects index 2.
                if (tabtype == 1) //Css项
                {
                    this.tabControl1.SelectedIndex = 2;
                }
                else if (tabtype == 2) //Js项
                {
                    this.tabControl1.SelectedIndex = 1;
                }
                else if (tabtype == 3) //Html项
                {
                    this.tabControl1.SelectedIndex = 0;
                }
                // The lists are cleared and rebuilt so that index 0 is the keep-original-encoding
                // entry, followed by one DisplayName for each encoding the runtime reports.
                cbb_CssEncodeName.Items.Clear();
                cbb_JsEncodeName.Items.Clear();
                cbb_HtmlEncodeName.Items.Clear();
                cbb_CssEncodeName.Items.Add("保持原文件编码");
                cbb_JsEncodeName.Items.Add("保持原文件编码");
                cbb_HtmlEncodeName.Items.Add("保持原文件编码");

                foreach (EncodingInfo ei in Encoding.GetEncodings())
                {
                    cbb_CssEncodeName.Items.Add(ei.DisplayName);
                    cbb_JsEncodeName.Items.Add(ei.DisplayName);
                    cbb_HtmlEncodeName.Items.Add(ei.DisplayName);
                }

                // Runs last so that stored values overwrite the defaults set above.
                initSetting();

            }
            catch (Exception ex)
            {
                LogHelper.Write("Wind.Compressor.FormSetting.FormSetting_Load error", ex);
            }
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        private void initSetting()
        {
            try
            {
                setting = Utils.LoadSetting();
                // System defaults shown when nothing is stored; if a setting is loaded, both boxes
                // are overwritten below with the saved Js values.
                txt_Encoding.Text = Encoding.Default.EncodingName;
                txt_CultureInfo.Text = CultureInfo.CurrentCulture.DisplayName;

                // With a null setting every control keeps its designer default: boxes unchecked,
                // both widths 80, suffix _min, version _1.0.
                if (setting != null)
                {
                    //Css
                    this.cbb_CssCompressionType.SelectedIndex = (int)setting.CssCompressionType;
                    // Check boxes are only ever set to true here, so an unset flag relies on the
                    // designer default of unchecked. Setting Checked also raises CheckedChanged,
                    // which enables the paired input.
                    if (setting.CssRemoveComments)
                    {
                        chb_CssRemoveComments.Checked = true;
                    }

                    if (setting.CssIsColumnWidth)
                    {
                        chb_CssColumnWidth.Checked = true;
                        num_CssColumnWidth.Enabled = true;
                    }
                    // NumericUpDown rejects values outside 0 to 999999999 with
                    // ArgumentOutOfRangeException. That exception goes to the catch below, and
                    // every later control keeps its default; an out-of-range SelectedIndex above
                    // behaves the same way.
                    num_CssColumnWidth.Value = setting.CssColumnWidth;

                    if (setting.CssIsVersion)
                    {
                        chb_CssVesion.Checked = true;
                        txt_CssVesion.Enabled = true;
                    }
                    // The text is copied even when versioning is off, so the stored value shows in
                    // the disabled box.
                    txt_CssVesion.Text = setting.CssVersion;

                    if (setting.CssIsAutoSave)
                    {
                        chb_CssIsAutoSave.Checked = true;
                        txt_CssAutoSaveEndStr.Enabled = true;
                    }
                    txt_CssAutoSaveEndStr.Text = setting.CssAutoSaveEndStr;
                    cbb_CssEncodeName.Text = setting.CssEncodeName;

                    //Js
                    cbb_JsCompressionType.SelectedIndex = (int)setting.JsCompressionType;
                    txt_Encoding.Text = setting.JsEncodingName;
                    txt_CultureInfo.Text = setting.JsThreadCulture;
                    if (setting.JsIsEvalIgnored)
                    {
                        chb_JsIsEvalIgnored.Checked = true;
                    }
                    if (setting.JsIsObfuscateJavascript)
                    {
                        chb_JsIsObfuscateJavascript.Checked = true;
                    }
                    if (setting.JsIsVerboseLogging)
                    {
                        chb_JsIsVerboseLogging.Checked = true;
                    }
                    if (setting.JsPreserveAllSemicolons)
                    {
                        chb_JsPreserveAllSemicolons.Checked = true;
                    }
                    if (setting.JsDisableOptimizations)
                    {
                        chb_JsDisableOptimizations.Checked = true;
                    }
                    if (setting.JsIsLineBreakPosition)
                    {
                        chb_JsLineBreakPosition.Checked = true;
                    }
                    num_JsLineBreakPosition.Value = setting.JsLineBreakPosition;

                    if (setting.JsIsVersion)
                    {
                        chb_JsVesion.Checked = true;
                        txt_JsVesion.Enabled = true;
                    }
                    txt_JsVesion.Text = setting.JsVersion;

                    if (setting.JsIsAutoSave)
                    {
                        chb_JsAutoSave.Checked = true;
                        txt_JsAutoSaveEndStr.Enabled = true;
                    }
                    txt_JsAutoSaveEndStr.Text = setting.JsAutoSaveEndStr;
                    cbb_JsEncodeName.Text = setting.JsEncodeName;

                    //Html
                    if (setting.HtmlIsRemoveSpace)
                    {
                        chb_Html_RemoveEmptySpace.Checked = true;
                    }
                    if (setting.HtmlIsCompressCssInStyle)
                    {
                        chb_Html_Css.Checked = true;
                    }
                    if (setting.HtmlIsRemoveCssComment)
                    {
                        chb_Html_CssComment.Checked = true;
                    }
                    cbb_HtmlEncodeName.Text = setting.HtmlEncodeName;

                }
            }
            catch (Exception ex)
            {
                LogHelper.Write("Wind.Compressor.FormSetting.initSetting error", ex);
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Save_Click(object sender, EventArgs e)
        {
            // A new SettingInfo is filled rather than the loaded one edited, so any field not
            // assigned below keeps SettingInfo's own default.
            try
            {
                SettingInfo info = new SettingInfo();
                // SelectedIndex maps straight to the enum value; with no item selected it is -1,
                // and that value is cast as it is.
                info.CssCompressionType = (CssCompressionType)cbb_CssCompressionType.SelectedIndex;

                if (chb_CssRemoveComments.Checked)
                {
                    info.CssRemoveComments = true;
                }
                if (chb_CssColumnWidth.Checked)
                {
                    info.CssIsColumnWidth = true;
                }
                // The width is stored whether or not its check box is ticked. The version and
                // suffix texts, by contrast, are stored only when their box is checked.
                info.CssColumnWidth = (int)num_CssColumnWidth.Value;
                if (chb_CssVesion.Checked)
                {
                    info.CssIsVersion = true;
                    info.CssVersion = txt_CssVesion.Text;
                }
                if (chb_CssIsAutoSave.Checked)
                {
                    info.CssIsAutoSave = true;
                    info.CssAutoSaveEndStr = txt_CssAutoSaveEndStr.Text;
                }
                info.CssEncodeName = cbb_CssEncodeName.Text;

                info.JsCompressionType = (JavaScriptCompressionType)cbb_JsCompressionType.SelectedIndex;
                // These two disabled boxes hold whatever initSetting put there, so they carry the
                // loaded values, or the system defaults, forward unchanged.
                info.JsEncodingName = txt_Encoding.Text;
                info.JsThreadCulture = txt_CultureInfo.Text;
                if (chb_JsIsEvalIgnored.Checked)
                {
                    info.JsIsEvalIgnored = true;
                }
                if (chb_JsIsObfuscateJavascript.Checked)
                {
                    info.JsIsObfuscateJavascript = true;
                }
                if (chb_JsIsVerboseLogging.Checked)
                {
                    info.JsIsVerboseLogging = true;
                }
                if (chb_JsPreserveAllSemicolons.Checked)
                {
                    info.JsPreserveAllSemicolons = true;
                }
                if (chb_JsDisableOptimizations.Checked)
                {
                    info.JsDisableOptimizations = true;
                }
                if (chb_JsLineBreakPosition.Checked)
                {
                    info.JsIsLineBreakPosition = true;
                }
                info.JsLineBreakPosition = (int)num_JsLineBreakPosition.Value;

                if (chb_JsVesion.Checked)
                {
                    info.JsIsVersion = true;
                    info.JsVersion = txt_JsVesion.Text;
                }
                if (chb_JsAutoSave.Checked)
                {
                    info.JsIsAutoSave = true;
                    info.JsAutoSaveEndStr = txt_JsAutoSaveEndStr.Text;
                }
                info.JsEncodeName = cbb_JsEncodeName.Text;

                //Html
                if (chb_Html_RemoveEmptySpace.Checked)
                {
                    info.HtmlIsRemoveSpace = true;
                }
                if (chb_Html_Css.Checked)
                {
                    info.HtmlIsCompressCssInStyle = true;
                }
                if (chb_Html_CssComment.Checked)
                {
                    info.HtmlIsRemoveCssComment = true;
                }
                info.HtmlEncodeName = cbb_HtmlEncodeName.Text;

                // DialogResult and Dispose run only after SaveSetting returns; if it throws, the
                // error is logged and the dialog stays open with its current values.
                Utils.SaveSetting(info);
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                LogHelper.Write("Wind.Compressor.FormSetting.bt_Save_Click error", ex);
            }
        }

        /// <summary>
        /// Keeps the column width box editable only while its check box is ticked; the other
        /// CheckedChanged handlers below do the same for their own pair.
        /// </summary>
        private void chb_CssColumnWidth_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_CssColumnWidth.Checked)
            {
                num_CssColumnWidth.Enabled = true;
            }
            else
            {
                num_CssColumnWidth.Enabled = false;
            }
        }

        private void chb_CssVesion_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_CssVesion.Checked)
            {
                txt_CssVesion.Enabled = true;
            }
            else
            {
                txt_CssVesion.Enabled = false;
            }
        }

        /// <summary>
        /// Same pairing for the JavaScript line-break width box.
        /// </summary>
        private void chb_JsLineBreakPosition_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_JsLineBreakPosition.Checked)
            {
                num_JsLineBreakPosition.Enabled = true;
            }
            else
            {
                num_JsLineBreakPosition.Enabled = false;
            }
        }

        private void chb_JsVesion_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_JsVesion.Checked)
            {
                txt_JsVesion.Enabled = true;
            }
            else
            {
                txt_JsVesion.Enabled = false;
            }
        }

        private void chb_CssIsAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_CssIsAutoSave.Checked)
            {
                txt_CssAutoSaveEndStr.Enabled = true;
            }
            else
            {
                txt_CssAutoSaveEndStr.Enabled = false;
            }
        }

        private void chb_JsAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_JsAutoSave.Checked)
            {
                txt_JsAutoSaveEndStr.Enabled = true;
            }
            else
            {
                txt_JsAutoSaveEndStr.Enabled = false;
            }
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose call; base.Dispose
            // then lets Form release its own controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.cbb_CssEncodeName = new System.Windows.Forms.ComboBox();
            this.txt_CssAutoSaveEndStr = new System.Windows.Forms.TextBox();
            this.chb_CssIsAutoSave = new System.Windows.Forms.CheckBox();
            this.txt_CssVesion = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chb_CssVesion = new System.Windows.Forms.CheckBox();
            this.chb_CssRemoveComments = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbb_CssCompressionType = new System.Windows.Forms.ComboBox();
            this.chb_CssColumnWidth = new System.Windows.Forms.CheckBox();
            this.num_CssColumnWidth = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_JsEncodeName = new System.Windows.Forms.ComboBox();
            this.txt_JsAutoSaveEndStr = new System.Windows.Forms.TextBox();
            this.chb_JsAutoSave = new System.Windows.Forms.CheckBox();
            this.txt_JsVesion = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chb_JsVesion = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_CultureInfo = new System.Windows.Forms.TextBox();
            this.txt_Encoding = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chb_JsIsVerboseLogging = new System.Windows.Forms.CheckBox();
            this.chb_JsIsEvalIgnored = new System.Windows.Forms.CheckBox();
            this.chb_JsDisableOptimizations = new System.Windows.Forms.CheckBox();
            this.chb_JsPreserveAllSemicolons = new System.Windows.Forms.CheckBox();
            this.chb_JsIsObfuscateJavascript = new System.Windows.Forms.CheckBox();
            this.chb_JsLineBreakPosition = new System.Windows.Forms.CheckBox();
            this.num_JsLineBreakPosition = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_JsCompressionType = new System.Windows.Forms.ComboBox();
            this.bt_Save = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.chb_Html_RemoveEmptySpace = new System.Windows.Forms.CheckBox();
            this.chb_Html_Css = new System.Windows.Forms.CheckBox();
            this.chb_Html_CssComment = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbb_HtmlEncodeName = new System.Windows.Forms.ComboBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_CssColumnWidth)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_JsLineBreakPosition)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(409, 385);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.cbb_CssEncodeName);
            this.tabPage1.Controls.Add(this.txt_CssAutoSaveEndStr);
            this.tabPage1.Controls.Add(this.chb_CssIsAutoSave);
            this.tabPage1.Controls.Add(this.txt_CssVesion);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.chb_CssVesion);
            this.tabPage1.Controls.Add(this.chb_CssRemoveComments);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cbb_CssCompressionType);
            this.tabPage1.Controls.Add(this.chb_CssColumnWidth);
            this.tabPage1.Controls.Add(this.num_CssColumnWidth);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(401, 359);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Css压缩选项";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 207);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 36;
            this.label6.Text = "文件保存编码：";
            // 
            // cbb_CssEncodeName
            // 
            this.cbb_CssEncodeName.FormattingEnabled = true;
            this.cbb_CssEncodeName.Location = new System.Drawing.Point(110, 204);
            this.cbb_CssEncodeName.Name = "cbb_CssEncodeName";
            this.cbb_CssEncodeName.Size = new System.Drawing.Size(200, 20);
            this.cbb_CssEncodeName.TabIndex = 32;
            this.cbb_CssEncodeName.Text = "保持原文件编码";
            // 
            // txt_CssAutoSaveEndStr
            // 
            this.txt_CssAutoSaveEndStr.Enabled = false;
            this.txt_CssAutoSaveEndStr.Location = new System.Drawing.Point(172, 150);
            this.txt_CssAutoSaveEndStr.Name = "txt_CssAutoSaveEndStr";
            this.txt_CssAutoSaveEndStr.Size = new System.Drawing.Size(138, 21);
            this.txt_CssAutoSaveEndStr.TabIndex = 30;
            this.txt_CssAutoSaveEndStr.Text = "_min";
            // 
            // chb_CssIsAutoSave
            // 
            this.chb_CssIsAutoSave.AutoSize = true;
            this.chb_CssIsAutoSave.Location = new System.Drawing.Point(22, 150);
            this.chb_CssIsAutoSave.Name = "chb_CssIsAutoSave";
            this.chb_CssIsAutoSave.Size = new System.Drawing.Size(144, 16);
            this.chb_CssIsAutoSave.TabIndex = 29;
            this.chb_CssIsAutoSave.Text = "是否自动保存，后缀：";
            this.chb_CssIsAutoSave.UseVisualStyleBackColor = true;
            this.chb_CssIsAutoSave.CheckedChanged += new System.EventHandler(this.chb_CssIsAutoSave_CheckedChanged);
            // 
            // txt_CssVesion
            // 
            this.txt_CssVesion.Enabled = false;
            this.txt_CssVesion.Location = new System.Drawing.Point(172, 177);
            this.txt_CssVesion.Name = "txt_CssVesion";
            this.txt_CssVesion.Size = new System.Drawing.Size(138, 21);
            this.txt_CssVesion.TabIndex = 26;
            this.txt_CssVesion.Text = "_1.0";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 2);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            // 
            // chb_CssVesion
            // 
            this.chb_CssVesion.AutoSize = true;
            this.chb_CssVesion.Location = new System.Drawing.Point(22, 177);
            this.chb_CssVesion.Name = "chb_CssVesion";
            this.chb_CssVesion.Size = new System.Drawing.Size(144, 16);
            this.chb_CssVesion.TabIndex = 24;
            this.chb_CssVesion.Text = "是否版本控制，版本：";
            this.chb_CssVesion.UseVisualStyleBackColor = true;
            this.chb_CssVesion.CheckedChanged += new System.EventHandler(this.chb_CssVesion_CheckedChanged);
            // 
            // chb_CssRemoveComments
            // 
            this.chb_CssRemoveComments.AutoSize = true;
            this.chb_CssRemoveComments.Location = new System.Drawing.Point(22, 50);
            this.chb_CssRemoveComments.Name = "chb_CssRemoveComments";
            this.chb_CssRemoveComments.Size = new System.Drawing.Size(96, 16);
            this.chb_CssRemoveComments.TabIndex = 3;
            this.chb_CssRemoveComments.Text = "是否删除注释";
            this.chb_CssRemoveComments.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "压缩类型：";
            // 
            // cbb_CssCompressionType
            // 
            this.cbb_CssCompressionType.FormattingEnabled = true;
            this.cbb_CssCompressionType.Items.AddRange(new object[] {
            "None",
            "StockYuiCompressor",
            "MichaelAshRegexEnhancements",
            "Hybrid"});
            this.cbb_CssCompressionType.Location = new System.Drawing.Point(90, 20);
            this.cbb_CssCompressionType.Name = "cbb_CssCompressionType";
            this.cbb_CssCompressionType.Size = new System.Drawing.Size(220, 20);
            this.cbb_CssCompressionType.TabIndex = 4;
            this.cbb_CssCompressionType.Text = "None";
            // 
            // chb_CssColumnWidth
            // 
            this.chb_CssColumnWidth.AutoSize = true;
            this.chb_CssColumnWidth.Location = new System.Drawing.Point(22, 72);
            this.chb_CssColumnWidth.Name = "chb_CssColumnWidth";
            this.chb_CssColumnWidth.Size = new System.Drawing.Size(144, 16);
            this.chb_CssColumnWidth.TabIndex = 1;
            this.chb_CssColumnWidth.Text = "是否指定列宽，列宽：";
            this.chb_CssColumnWidth.UseVisualStyleBackColor = true;
            this.chb_CssColumnWidth.CheckedChanged += new System.EventHandler(this.chb_CssColumnWidth_CheckedChanged);
            // 
            // num_CssColumnWidth
            // 
            this.num_CssColumnWidth.Enabled = false;
            this.num_CssColumnWidth.Location = new System.Drawing.Point(172, 71);
            this.num_CssColumnWidth.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.num_CssColumnWidth.Name = "num_CssColumnWidth";
            this.num_CssColumnWidth.Size = new System.Drawing.Size(138, 21);
            this.num_CssColumnWidth.TabIndex = 2;
            this.num_CssColumnWidth.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.cbb_JsEncodeName);
            this.tabPage2.Controls.Add(this.txt_JsAutoSaveEndStr);
            this.tabPage2.Controls.Add(this.chb_JsAutoSave);
            this.tabPage2.Controls.Add(this.txt_JsVesion);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.chb_JsVesion);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txt_CultureInfo);
            this.tabPage2.Controls.Add(this.txt_Encoding);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.chb_JsIsVerboseLogging);
            this.tabPage2.Controls.Add(this.chb_JsIsEvalIgnored);
            this.tabPage2.Controls.Add(this.chb_JsDisableOptimizations);
            this.tabPage2.Controls.Add(this.chb_JsPreserveAllSemicolons);
            this.tabPage2.Controls.Add(this.chb_JsIsObfuscateJavascript);
            this.tabPage2.Controls.Add(this.chb_JsLineBreakPosition);
            this.tabPage2.Controls.Add(this.num_JsLineBreakPosition);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.cbb_JsCompressionType);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(401, 359);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Js压缩选项";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 321);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 35;
            this.label5.Text = "文件保存编码：";
            // 
            // cbb_JsEncodeName
            // 
            this.cbb_JsEncodeName.FormattingEnabled = true;
            this.cbb_JsEncodeName.Location = new System.Drawing.Point(111, 321);
            this.cbb_JsEncodeName.Name = "cbb_JsEncodeName";
            this.cbb_JsEncodeName.Size = new System.Drawing.Size(200, 20);
            this.cbb_JsEncodeName.TabIndex = 34;
            this.cbb_JsEncodeName.Text = "保持原文件编码";
            // 
            // txt_JsAutoSaveEndStr
            // 
            this.txt_JsAutoSaveEndStr.Enabled = false;
            this.txt_JsAutoSaveEndStr.Location = new System.Drawing.Point(171, 267);
            this.txt_JsAutoSaveEndStr.Name = "txt_JsAutoSaveEndStr";
            this.txt_JsAutoSaveEndStr.Size = new System.Drawing.Size(139, 21);
            this.txt_JsAutoSaveEndStr.TabIndex = 31;
            this.txt_JsAutoSaveEndStr.Text = "_min";
            // 
            // chb_JsAutoSave
            // 
            this.chb_JsAutoSave.AutoSize = true;
            this.chb_JsAutoSave.Location = new System.Drawing.Point(24, 267);
            this.chb_JsAutoSave.Name = "chb_JsAutoSave";
            this.chb_JsAutoSave.Size = new System.Drawing.Size(144, 16);
            this.chb_JsAutoSave.TabIndex = 30;
            this.chb_JsAutoSave.Text = "是否自动保存，后缀：";
            this.chb_JsAutoSave.UseVisualStyleBackColor = true;
            this.chb_JsAutoSave.CheckedChanged += new System.EventHandler(this.chb_JsAutoSave_CheckedChanged);
            // 
            // txt_JsVesion
            // 
            this.txt_JsVesion.Enabled = false;
            this.txt_JsVesion.Location = new System.Drawing.Point(171, 294);
            this.txt_JsVesion.Name = "txt_JsVesion";
            this.txt_JsVesion.Size = new System.Drawing.Size(139, 21);
            this.txt_JsVesion.TabIndex = 21;
            this.txt_JsVesion.Text = "_1.0";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 251);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 2);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // chb_JsVesion
            // 
            this.chb_JsVesion.AutoSize = true;
            this.chb_JsVesion.Location = new System.Drawing.Point(24, 294);
            this.chb_JsVesion.Name = "chb_JsVesion";
            this.chb_JsVesion.Size = new System.Drawing.Size(144, 16);
            this.chb_JsVesion.TabIndex = 19;
            this.chb_JsVesion.Text = "是否版本控制，版本：";
            this.chb_JsVesion.UseVisualStyleBackColor = true;
            this.chb_JsVesion.CheckedChanged += new System.EventHandler(this.chb_JsVesion_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "区域设置：";
            // 
            // txt_CultureInfo
            // 
            this.txt_CultureInfo.Enabled = false;
            this.txt_CultureInfo.Location = new System.Drawing.Point(90, 73);
            this.txt_CultureInfo.Name = "txt_CultureInfo";
            this.txt_CultureInfo.Size = new System.Drawing.Size(220, 21);
            this.txt_CultureInfo.TabIndex = 17;
            // 
            // txt_Encoding
            // 
            this.txt_Encoding.Enabled = false;
            this.txt_Encoding.Location = new System.Drawing.Point(90, 46);
            this.txt_Encoding.Name = "txt_Encoding";
            this.txt_Encoding.Size = new System.Drawing.Size(220, 21);
            this.txt_Encoding.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "编    码：";
            // 
            // chb_JsIsVerboseLogging
            // 
            this.chb_JsIsVerboseLogging.AutoSize = true;
            this.chb_JsIsVerboseLogging.Location = new System.Drawing.Point(23, 222);
            this.chb_JsIsVerboseLogging.Name = "chb_JsIsVerboseLogging";
            this.chb_JsIsVerboseLogging.Size = new System.Drawing.Size(108, 16);
            this.chb_JsIsVerboseLogging.TabIndex = 14;
            this.chb_JsIsVerboseLogging.Text = "是否记录长日志";
            this.chb_JsIsVerboseLogging.UseVisualStyleBackColor = true;
            // 
            // chb_JsIsEvalIgnored
            // 
            this.chb_JsIsEvalIgnored.AutoSize = true;
            this.chb_JsIsEvalIgnored.Location = new System.Drawing.Point(23, 200);
            this.chb_JsIsEvalIgnored.Name = "chb_JsIsEvalIgnored";
            this.chb_JsIsEvalIgnored.Size = new System.Drawing.Size(96, 16);
            this.chb_JsIsEvalIgnored.TabIndex = 13;
            this.chb_JsIsEvalIgnored.Text = "是否忽略Eval";
            this.chb_JsIsEvalIgnored.UseVisualStyleBackColor = true;
            // 
            // chb_JsDisableOptimizations
            // 
            this.chb_JsDisableOptimizations.AutoSize = true;
            this.chb_JsDisableOptimizations.Location = new System.Drawing.Point(23, 177);
            this.chb_JsDisableOptimizations.Name = "chb_JsDisableOptimizations";
            this.chb_JsDisableOptimizations.Size = new System.Drawing.Size(96, 16);
            this.chb_JsDisableOptimizations.TabIndex = 12;
            this.chb_JsDisableOptimizations.Text = "是否禁用优化";
            this.chb_JsDisableOptimizations.UseVisualStyleBackColor = true;
            // 
            // chb_JsPreserveAllSemicolons
            // 
            this.chb_JsPreserveAllSemicolons.AutoSize = true;
            this.chb_JsPreserveAllSemicolons.Location = new System.Drawing.Point(23, 154);
            this.chb_JsPreserveAllSemicolons.Name = "chb_JsPreserveAllSemicolons";
            this.chb_JsPreserveAllSemicolons.Size = new System.Drawing.Size(120, 16);
            this.chb_JsPreserveAllSemicolons.TabIndex = 11;
            this.chb_JsPreserveAllSemicolons.Text = "是否保持所有符号";
            this.chb_JsPreserveAllSemicolons.UseVisualStyleBackColor = true;
            // 
            // chb_JsIsObfuscateJavascript
            // 
            this.chb_JsIsObfuscateJavascript.AutoSize = true;
            this.chb_JsIsObfuscateJavascript.Location = new System.Drawing.Point(23, 131);
            this.chb_JsIsObfuscateJavascript.Name = "chb_JsIsObfuscateJavascript";
            this.chb_JsIsObfuscateJavascript.Size = new System.Drawing.Size(72, 16);
            this.chb_JsIsObfuscateJavascript.TabIndex = 10;
            this.chb_JsIsObfuscateJavascript.Text = "是否混淆";
            this.chb_JsIsObfuscateJavascript.UseVisualStyleBackColor = true;
            // 
            // chb_JsLineBreakPosition
            // 
            this.chb_JsLineBreakPosition.AutoSize = true;
            this.chb_JsLineBreakPosition.Location = new System.Drawing.Point(23, 109);
            this.chb_JsLineBreakPosition.Name = "chb_JsLineBreakPosition";
            this.chb_JsLineBreakPosition.Size = new System.Drawing.Size(144, 16);
            this.chb_JsLineBreakPosition.TabIndex = 8;
            this.chb_JsLineBreakPosition.Text = "是否指定列宽，列宽：";
            this.chb_JsLineBreakPosition.UseVisualStyleBackColor = true;
            this.chb_JsLineBreakPosition.CheckedChanged += new System.EventHandler(this.chb_JsLineBreakPosition_CheckedChanged);
            // 
            // num_JsLineBreakPosition
            // 
            this.num_JsLineBreakPosition.Enabled = false;
            this.num_JsLineBreakPosition.Location = new System.Drawing.Point(171, 109);
            this.num_JsLineBreakPosition.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.num_JsLineBreakPosition.Name = "num_JsLineBreakPosition";
            this.num_JsLineBreakPosition.Size = new System.Drawing.Size(139, 21);
            this.num_JsLineBreakPosition.TabIndex = 9;
            this.num_JsLineBreakPosition.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "压缩类型：";
            // 
            // cbb_JsCompressionType
            // 
            this.cbb_JsCompressionType.FormattingEnabled = true;
            this.cbb_JsCompressionType.Items.AddRange(new object[] {
            "None",
            "YuiStockCompression"});
            this.cbb_JsCompressionType.Location = new System.Drawing.Point(90, 20);
            this.cbb_JsCompressionType.Name = "cbb_JsCompressionType";
            this.cbb_JsCompressionType.Size = new System.Drawing.Size(220, 20);
            this.cbb_JsCompressionType.TabIndex = 6;
            this.cbb_JsCompressionType.Text = "None";
            // 
            // bt_Save
            // 
            this.bt_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Save.Location = new System.Drawing.Point(328, 393);
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.Size = new System.Drawing.Size(75, 23);
            this.bt_Save.TabIndex = 1;
            this.bt_Save.Text = "保存";
            this.bt_Save.UseVisualStyleBackColor = true;
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.cbb_HtmlEncodeName);
            this.tabPage3.Controls.Add(this.chb_Html_CssComment);
            this.tabPage3.Controls.Add(this.chb_Html_Css);
            this.tabPage3.Controls.Add(this.chb_Html_RemoveEmptySpace);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(401, 359);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Html压缩选项";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // chb_Html_RemoveEmptySpace
            // 
            this.chb_Html_RemoveEmptySpace.AutoSize = true;
            this.chb_Html_RemoveEmptySpace.Location = new System.Drawing.Point(30, 30);
            this.chb_Html_RemoveEmptySpace.Name = "chb_Html_RemoveEmptySpace";
            this.chb_Html_RemoveEmptySpace.Size = new System.Drawing.Size(72, 16);
            this.chb_Html_RemoveEmptySpace.TabIndex = 0;
            this.chb_Html_RemoveEmptySpace.Text = "去除空格";
            this.chb_Html_RemoveEmptySpace.UseVisualStyleBackColor = true;
            // 
            // chb_Html_Css
            // 
            this.chb_Html_Css.AutoSize = true;
            this.chb_Html_Css.Location = new System.Drawing.Point(30, 52);
            this.chb_Html_Css.Name = "chb_Html_Css";
            this.chb_Html_Css.Size = new System.Drawing.Size(156, 16);
            this.chb_Html_Css.TabIndex = 1;
            this.chb_Html_Css.Text = "压缩<style>标签中的Css";
            this.chb_Html_Css.UseVisualStyleBackColor = true;
            // 
            // chb_Html_CssComment
            // 
            this.chb_Html_CssComment.AutoSize = true;
            this.chb_Html_CssComment.Location = new System.Drawing.Point(30, 74);
            this.chb_Html_CssComment.Name = "chb_Html_CssComment";
            this.chb_Html_CssComment.Size = new System.Drawing.Size(114, 16);
            this.chb_Html_CssComment.TabIndex = 2;
            this.chb_Html_CssComment.Text = "保留Css中的注释";
            this.chb_Html_CssComment.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 37;
            this.label7.Text = "文件保存编码：";
            // 
            // cbb_HtmlEncodeName
            // 
            this.cbb_HtmlEncodeName.FormattingEnabled = true;
            this.cbb_HtmlEncodeName.Location = new System.Drawing.Point(124, 110);
            this.cbb_HtmlEncodeName.Name = "cbb_HtmlEncodeName";
            this.cbb_HtmlEncodeName.Size = new System.Drawing.Size(200, 20);
            this.cbb_HtmlEncodeName.TabIndex = 36;
            this.cbb_HtmlEncodeName.Text = "保持原文件编码";
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 422);
            this.Controls.Add(this.bt_Save);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(430, 430);
            this.Name = "FormSetting";
            this.Text = "选项";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_CssColumnWidth)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_JsLineBreakPosition)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
