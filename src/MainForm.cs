/*
 * Collects a list of files and hands each one to a Converter that rewrites it from an input text
 * encoding to an output encoding, optionally escaping characters. The user picks each encoding by
 * typing a code name or by choosing from a fixed list, and change handlers keep each text box and
 * its combo box in step, guarded by a shared flag. Execute disables the controls, passes the
 * encodings, escape format and resolver option to the converter once, then processes the listed
 * files in order. Other buttons write the runtime's known code pages to a comma-separated file,
 * open a help page and run three small write tests.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Xml;
using System.Resources;
using System.Reflection;
using System.Diagnostics;

namespace Pelrevik
{
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fixed list of display names and encoding codes; index 0 is the user-defined entry with
		/// an empty code, which GetEncodingFromCode returns when nothing matches.
		/// </summary>
		private System.Collections.ArrayList		m_aEncodings;
		private Converter							m_Conv;
		/// <summary>
		/// Set only while a combo handler writes a code into its text box, so the text box handler
		/// does not re-select the combo item in response.
		/// </summary>
		private bool								m_bHoldChanges = false;
		/// <summary>
		/// Localized dialog strings; shared with the converter through SetResource.
		/// </summary>
		private System.Resources.ResourceManager	m_RM = null;

		private System.Windows.Forms.ListBox m_lbFiles;
		private System.Windows.Forms.Label m_stInputEncoding;
		private System.Windows.Forms.TextBox m_edInputEncoding;
		private System.Windows.Forms.ComboBox m_cbInputEncoding;
		private System.Windows.Forms.ComboBox m_cbOutputEncoding;
		private System.Windows.Forms.TextBox m_edOutputEncoding;
		private System.Windows.Forms.Label m_stOutputEncoding;
		private System.Windows.Forms.GroupBox m_grpOptions;
		private System.Windows.Forms.CheckBox m_chkUseEscapes;
		private System.Windows.Forms.Panel m_pnlEscapes;
		private System.Windows.Forms.RadioButton m_rdJava;
		private System.Windows.Forms.RadioButton m_rdHexadecimalNCR;
		private System.Windows.Forms.RadioButton m_rdDecimalNCR;
		private System.Windows.Forms.Button m_btExecute;
		private System.Windows.Forms.Button m_btClose;
		private System.Windows.Forms.Panel m_pnlButtons;
		private System.Windows.Forms.Panel m_pnlFilesButtons;
		private System.Windows.Forms.Button m_btAdd;
		private System.Windows.Forms.Button m_btRemove;
		private System.Windows.Forms.TextBox m_edExtension;
		private System.Windows.Forms.CheckBox m_chkUseExtension;
		private System.Windows.Forms.Button m_btHelp;
		private System.Windows.Forms.Button m_btGetEncodings;
		private System.Windows.Forms.CheckBox m_chkUseCustomResolver;
		/// <summary>
		/// Runs the three test routines through button1_Click.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Get the resources
			m_RM = new ResourceManager("Pelrevik.Pelrevik", Assembly.GetExecutingAssembly());

			m_aEncodings = new ArrayList(53);
			m_aEncodings.Add(new EncodingItem("<User-defined>", ""));
			m_aEncodings.Add(new EncodingItem("Arabic (ASMO)", "ASMO-708"));
			m_aEncodings.Add(new EncodingItem("Arabic (DOS)", "DOS-720"));
			m_aEncodings.Add(new EncodingItem("Arabic (ISO)", "iso-8859-6"));
			m_aEncodings.Add(new EncodingItem("Arabic (Windows)", "windows-1256"));
			m_aEncodings.Add(new EncodingItem("ASCII (US)", "us-ascii"));
			m_aEncodings.Add(new EncodingItem("Baltic (ISO)", "iso-8859-4"));
			m_aEncodings.Add(new EncodingItem("Baltic (Windows)", "windows-1257"));
			m_aEncodings.Add(new EncodingItem("Chinese Simplified (GB-2312)", "gb2312"));
			m_aEncodings.Add(new EncodingItem("Chinese Simplified (HZ)", "hz-gb2312"));
			m_aEncodings.Add(new EncodingItem("Chinese Traditional (Big-5)", "big5"));
			m_aEncodings.Add(new EncodingItem("Cyrillic (DOS)", "cp866"));
			m_aEncodings.Add(new EncodingItem("Cyrillic (ISO)", "iso-8859-5"));
			m_aEncodings.Add(new EncodingItem("Cyrillic (KOI8-R)", "koi8-r"));
			m_aEncodings.Add(new EncodingItem("Cyrillic (KOI8-U)", "koi8-u"));
			m_aEncodings.Add(new EncodingItem("Cyrillic (Windows)", "windows-1251"));
			m_aEncodings.Add(new EncodingItem("Central European (DOS)", "ibm852"));
			m_aEncodings.Add(new EncodingItem("Central European (ISO)", "iso-8859-2"));
			m_aEncodings.Add(new EncodingItem("Central European (Windows)", "windows-1250"));
			m_aEncodings.Add(new EncodingItem("Greek (ISO)", "iso-8859-7"));
			m_aEncodings.Add(new EncodingItem("Greek (Windows)", "windows-1253"));
			m_aEncodings.Add(new EncodingItem("Hebrew (DOS)", "DOS-862"));
			m_aEncodings.Add(new EncodingItem("Hebrew (ISO)", "iso-8859-8"));
			m_aEncodings.Add(new EncodingItem("Hebrew (ISO-Logical)", "iso-8859-8-i"));
			m_aEncodings.Add(new EncodingItem("Hebrew (Windows)", "windows-1255"));
			m_aEncodings.Add(new EncodingItem("Japanese (EUC)", "euc-jp"));
			m_aEncodings.Add(new EncodingItem("Japanese (JIS)", "iso-2022-jp"));
			m_aEncodings.Add(new EncodingItem("Japanese (JIS-Allow 1 byte Kana)", "csISO2022JP"));
			m_aEncodings.Add(new EncodingItem("Japanese (JIS-Allow 1 byte Kana, SO/SI", "iso-2022-jp"));
			m_aEncodings.Add(new EncodingItem("Japanese (Shift-JIS)", "shift_jis"));
			m_aEncodings.Add(new EncodingItem("Korean", "ks_c_5601-1987"));
			m_aEncodings.Add(new EncodingItem("Korean (EUC)", "euc-kr"));
			m_aEncodings.Add(new EncodingItem("Korean (ISO)", "iso-2022-kr"));
			m_aEncodings.Add(new EncodingItem("Thai (Windows)", "windows-874"));
			m_aEncodings.Add(new EncodingItem("Turkish (ISO)", "iso-8859-9"));
			m_aEncodings.Add(new EncodingItem("Turkish (Windows)", "windows-1254"));
			m_aEncodings.Add(new EncodingItem("Unicode (UTF-7)", "utf-7"));
			m_aEncodings.Add(new EncodingItem("Unicode (UTF-8)", "utf-8"));
			m_aEncodings.Add(new EncodingItem("Unicode (UTF-16)", "utf-16"));
			m_aEncodings.Add(new EncodingItem("Unicode (UTF-16 Big-Endian)", "utf-16be"));
			m_aEncodings.Add(new EncodingItem("Vietnamese (Windows)", "windows-1258"));
			m_aEncodings.Add(new EncodingItem("Western European (ISO)", "iso-8859-1"));
			m_aEncodings.Add(new EncodingItem("Western European (Windows)", "windows-1252"));
			// The same items go into both combo boxes in list order, so a combo index equals the
			// index in m_aEncodings, which GetEncodingFromCode relies on.
			foreach(EncodingItem ei in m_aEncodings)
			{
				m_cbInputEncoding.Items.Add(ei);
				m_cbOutputEncoding.Items.Add(ei);
			}
			// The handlers are called directly so the combo selection is set even when the new
			// text equals the text already loaded from resources and no TextChanged event fires.
			m_edInputEncoding.Text = Encoding.Default.WebName;
			m_edInputEncoding_TextChanged(this, new EventArgs());
			m_edOutputEncoding.Text = "utf-8";
			m_edOutputEncoding_TextChanged(this, new EventArgs());
			m_chkUseCustomResolver.Checked = true;
			m_chkUseEscapes.Checked = true;
			m_pnlEscapes.Enabled = m_chkUseEscapes.Checked;
			m_rdHexadecimalNCR.Checked = true;
			m_chkUseExtension.Checked = true;
			m_edExtension.Text = ".out";
			m_edExtension.Enabled = m_chkUseExtension.Checked;
			UpdateButtons();
			// Created after the controls are set up; the converter needs the resource manager
			// before any file is processed.
			m_Conv = new Converter();
			m_Conv.SetResource(ref m_RM);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.m_lbFiles = new System.Windows.Forms.ListBox();
			this.m_stInputEncoding = new System.Windows.Forms.Label();
			this.m_edInputEncoding = new System.Windows.Forms.TextBox();
			this.m_cbInputEncoding = new System.Windows.Forms.ComboBox();
			this.m_cbOutputEncoding = new System.Windows.Forms.ComboBox();
			this.m_edOutputEncoding = new System.Windows.Forms.TextBox();
			this.m_stOutputEncoding = new System.Windows.Forms.Label();
			this.m_grpOptions = new System.Windows.Forms.GroupBox();
			this.m_chkUseCustomResolver = new System.Windows.Forms.CheckBox();
			this.m_chkUseExtension = new System.Windows.Forms.CheckBox();
			this.m_edExtension = new System.Windows.Forms.TextBox();
			this.m_pnlEscapes = new System.Windows.Forms.Panel();
			this.m_rdDecimalNCR = new System.Windows.Forms.RadioButton();
			this.m_rdHexadecimalNCR = new System.Windows.Forms.RadioButton();
			this.m_rdJava = new System.Windows.Forms.RadioButton();
			this.m_chkUseEscapes = new System.Windows.Forms.CheckBox();
			this.m_pnlButtons = new System.Windows.Forms.Panel();
			this.m_btHelp = new System.Windows.Forms.Button();
			this.m_btClose = new System.Windows.Forms.Button();
			this.m_btExecute = new System.Windows.Forms.Button();
			this.m_pnlFilesButtons = new System.Windows.Forms.Panel();
			this.m_btRemove = new System.Windows.Forms.Button();
			this.m_btAdd = new System.Windows.Forms.Button();
			this.m_btGetEncodings = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.m_grpOptions.SuspendLayout();
			this.m_pnlEscapes.SuspendLayout();
			this.m_pnlButtons.SuspendLayout();
			this.m_pnlFilesButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_lbFiles
			// 
			this.m_lbFiles.AccessibleDescription = ((string)(resources.GetObject("m_lbFiles.AccessibleDescription")));
			this.m_lbFiles.AccessibleName = ((string)(resources.GetObject("m_lbFiles.AccessibleName")));
			this.m_lbFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lbFiles.Anchor")));
			this.m_lbFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lbFiles.BackgroundImage")));
			this.m_lbFiles.ColumnWidth = ((int)(resources.GetObject("m_lbFiles.ColumnWidth")));
			this.m_lbFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lbFiles.Dock")));
			this.m_lbFiles.Enabled = ((bool)(resources.GetObject("m_lbFiles.Enabled")));
			this.m_lbFiles.Font = ((System.Drawing.Font)(resources.GetObject("m_lbFiles.Font")));
			this.m_lbFiles.HorizontalExtent = ((int)(resources.GetObject("m_lbFiles.HorizontalExtent")));
			this.m_lbFiles.HorizontalScrollbar = ((bool)(resources.GetObject("m_lbFiles.HorizontalScrollbar")));
			this.m_lbFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lbFiles.ImeMode")));
			this.m_lbFiles.IntegralHeight = ((bool)(resources.GetObject("m_lbFiles.IntegralHeight")));
			this.m_lbFiles.ItemHeight = ((int)(resources.GetObject("m_lbFiles.ItemHeight")));
			this.m_lbFiles.Location = ((System.Drawing.Point)(resources.GetObject("m_lbFiles.Location")));
			this.m_lbFiles.Name = "m_lbFiles";
			this.m_lbFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lbFiles.RightToLeft")));
			this.m_lbFiles.ScrollAlwaysVisible = ((bool)(resources.GetObject("m_lbFiles.ScrollAlwaysVisible")));
			this.m_lbFiles.Size = ((System.Drawing.Size)(resources.GetObject("m_lbFiles.Size")));
			this.m_lbFiles.TabIndex = ((int)(resources.GetObject("m_lbFiles.TabIndex")));
			this.m_lbFiles.Visible = ((bool)(resources.GetObject("m_lbFiles.Visible")));
			// 
			// m_stInputEncoding
			// 
			this.m_stInputEncoding.AccessibleDescription = ((string)(resources.GetObject("m_stInputEncoding.AccessibleDescription")));
			this.m_stInputEncoding.AccessibleName = ((string)(resources.GetObject("m_stInputEncoding.AccessibleName")));
			this.m_stInputEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_stInputEncoding.Anchor")));
			this.m_stInputEncoding.AutoSize = ((bool)(resources.GetObject("m_stInputEncoding.AutoSize")));
			this.m_stInputEncoding.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_stInputEncoding.Dock")));
			this.m_stInputEncoding.Enabled = ((bool)(resources.GetObject("m_stInputEncoding.Enabled")));
			this.m_stInputEncoding.Font = ((System.Drawing.Font)(resources.GetObject("m_stInputEncoding.Font")));
			this.m_stInputEncoding.Image = ((System.Drawing.Image)(resources.GetObject("m_stInputEncoding.Image")));
			this.m_stInputEncoding.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_stInputEncoding.ImageAlign")));
			this.m_stInputEncoding.ImageIndex = ((int)(resources.GetObject("m_stInputEncoding.ImageIndex")));
			this.m_stInputEncoding.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_stInputEncoding.ImeMode")));
			this.m_stInputEncoding.Location = ((System.Drawing.Point)(resources.GetObject("m_stInputEncoding.Location")));
			this.m_stInputEncoding.Name = "m_stInputEncoding";
			this.m_stInputEncoding.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_stInputEncoding.RightToLeft")));
			this.m_stInputEncoding.Size = ((System.Drawing.Size)(resources.GetObject("m_stInputEncoding.Size")));
			this.m_stInputEncoding.TabIndex = ((int)(resources.GetObject("m_stInputEncoding.TabIndex")));
			this.m_stInputEncoding.Text = resources.GetString("m_stInputEncoding.Text");
			this.m_stInputEncoding.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_stInputEncoding.TextAlign")));
			this.m_stInputEncoding.Visible = ((bool)(resources.GetObject("m_stInputEncoding.Visible")));
			// 
			// m_edInputEncoding
			// 
			this.m_edInputEncoding.AccessibleDescription = ((string)(resources.GetObject("m_edInputEncoding.AccessibleDescription")));
			this.m_edInputEncoding.AccessibleName = ((string)(resources.GetObject("m_edInputEncoding.AccessibleName")));
			this.m_edInputEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_edInputEncoding.Anchor")));
			this.m_edInputEncoding.AutoSize = ((bool)(resources.GetObject("m_edInputEncoding.AutoSize")));
			this.m_edInputEncoding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_edInputEncoding.BackgroundImage")));
			this.m_edInputEncoding.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_edInputEncoding.Dock")));
			this.m_edInputEncoding.Enabled = ((bool)(resources.GetObject("m_edInputEncoding.Enabled")));
			this.m_edInputEncoding.Font = ((System.Drawing.Font)(resources.GetObject("m_edInputEncoding.Font")));
			this.m_edInputEncoding.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_edInputEncoding.ImeMode")));
			this.m_edInputEncoding.Location = ((System.Drawing.Point)(resources.GetObject("m_edInputEncoding.Location")));
			this.m_edInputEncoding.MaxLength = ((int)(resources.GetObject("m_edInputEncoding.MaxLength")));
			this.m_edInputEncoding.Multiline = ((bool)(resources.GetObject("m_edInputEncoding.Multiline")));
			this.m_edInputEncoding.Name = "m_edInputEncoding";
			this.m_edInputEncoding.PasswordChar = ((char)(resources.GetObject("m_edInputEncoding.PasswordChar")));
			this.m_edInputEncoding.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_edInputEncoding.RightToLeft")));
			this.m_edInputEncoding.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_edInputEncoding.ScrollBars")));
			this.m_edInputEncoding.Size = ((System.Drawing.Size)(resources.GetObject("m_edInputEncoding.Size")));
			this.m_edInputEncoding.TabIndex = ((int)(resources.GetObject("m_edInputEncoding.TabIndex")));
			this.m_edInputEncoding.Text = resources.GetString("m_edInputEncoding.Text");
			this.m_edInputEncoding.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_edInputEncoding.TextAlign")));
			this.m_edInputEncoding.Visible = ((bool)(resources.GetObject("m_edInputEncoding.Visible")));
			this.m_edInputEncoding.WordWrap = ((bool)(resources.GetObject("m_edInputEncoding.WordWrap")));
			this.m_edInputEncoding.TextChanged += new System.EventHandler(this.m_edInputEncoding_TextChanged);
			// 
			// m_cbInputEncoding
			// 
			this.m_cbInputEncoding.AccessibleDescription = ((string)(resources.GetObject("m_cbInputEncoding.AccessibleDescription")));
			this.m_cbInputEncoding.AccessibleName = ((string)(resources.GetObject("m_cbInputEncoding.AccessibleName")));
			this.m_cbInputEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cbInputEncoding.Anchor")));
			this.m_cbInputEncoding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cbInputEncoding.BackgroundImage")));
			this.m_cbInputEncoding.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cbInputEncoding.Dock")));
			this.m_cbInputEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cbInputEncoding.Enabled = ((bool)(resources.GetObject("m_cbInputEncoding.Enabled")));
			this.m_cbInputEncoding.Font = ((System.Drawing.Font)(resources.GetObject("m_cbInputEncoding.Font")));
			this.m_cbInputEncoding.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cbInputEncoding.ImeMode")));
			this.m_cbInputEncoding.IntegralHeight = ((bool)(resources.GetObject("m_cbInputEncoding.IntegralHeight")));
			this.m_cbInputEncoding.ItemHeight = ((int)(resources.GetObject("m_cbInputEncoding.ItemHeight")));
			this.m_cbInputEncoding.Location = ((System.Drawing.Point)(resources.GetObject("m_cbInputEncoding.Location")));
			this.m_cbInputEncoding.MaxDropDownItems = ((int)(resources.GetObject("m_cbInputEncoding.MaxDropDownItems")));
			this.m_cbInputEncoding.MaxLength = ((int)(resources.GetObject("m_cbInputEncoding.MaxLength")));
			this.m_cbInputEncoding.Name = "m_cbInputEncoding";
			this.m_cbInputEncoding.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cbInputEncoding.RightToLeft")));
			this.m_cbInputEncoding.Size = ((System.Drawing.Size)(resources.GetObject("m_cbInputEncoding.Size")));
			this.m_cbInputEncoding.TabIndex = ((int)(resources.GetObject("m_cbInputEncoding.TabIndex")));
			this.m_cbInputEncoding.Text = resources.GetString("m_cbInputEncoding.Text");
			this.m_cbInputEncoding.Visible = ((bool)(resources.GetObject("m_cbInputEncoding.Visible")));
			this.m_cbInputEncoding.SelectedIndexChanged += new System.EventHandler(this.m_cbInputEncoding_SelectedIndexChanged);
			// 
			// m_cbOutputEncoding
			// 
			this.m_cbOutputEncoding.AccessibleDescription = ((string)(resources.GetObject("m_cbOutputEncoding.AccessibleDescription")));
			this.m_cbOutputEncoding.AccessibleName = ((string)(resources.GetObject("m_cbOutputEncoding.AccessibleName")));
			this.m_cbOutputEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cbOutputEncoding.Anchor")));
			this.m_cbOutputEncoding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cbOutputEncoding.BackgroundImage")));
			this.m_cbOutputEncoding.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cbOutputEncoding.Dock")));
			this.m_cbOutputEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_cbOutputEncoding.Enabled = ((bool)(resources.GetObject("m_cbOutputEncoding.Enabled")));
			this.m_cbOutputEncoding.Font = ((System.Drawing.Font)(resources.GetObject("m_cbOutputEncoding.Font")));
			this.m_cbOutputEncoding.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cbOutputEncoding.ImeMode")));
			this.m_cbOutputEncoding.IntegralHeight = ((bool)(resources.GetObject("m_cbOutputEncoding.IntegralHeight")));
			this.m_cbOutputEncoding.ItemHeight = ((int)(resources.GetObject("m_cbOutputEncoding.ItemHeight")));
			this.m_cbOutputEncoding.Location = ((System.Drawing.Point)(resources.GetObject("m_cbOutputEncoding.Location")));
			this.m_cbOutputEncoding.MaxDropDownItems = ((int)(resources.GetObject("m_cbOutputEncoding.MaxDropDownItems")));
			this.m_cbOutputEncoding.MaxLength = ((int)(resources.GetObject("m_cbOutputEncoding.MaxLength")));
			this.m_cbOutputEncoding.Name = "m_cbOutputEncoding";
			this.m_cbOutputEncoding.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cbOutputEncoding.RightToLeft")));
			this.m_cbOutputEncoding.Size = ((System.Drawing.Size)(resources.GetObject("m_cbOutputEncoding.Size")));
			this.m_cbOutputEncoding.TabIndex = ((int)(resources.GetObject("m_cbOutputEncoding.TabIndex")));
			this.m_cbOutputEncoding.Text = resources.GetString("m_cbOutputEncoding.Text");
			this.m_cbOutputEncoding.Visible = ((bool)(resources.GetObject("m_cbOutputEncoding.Visible")));
			this.m_cbOutputEncoding.SelectedIndexChanged += new System.EventHandler(this.m_cbOutputEncoding_SelectedIndexChanged);
			// 
			// m_edOutputEncoding
			// 
			this.m_edOutputEncoding.AccessibleDescription = ((string)(resources.GetObject("m_edOutputEncoding.AccessibleDescription")));
			this.m_edOutputEncoding.AccessibleName = ((string)(resources.GetObject("m_edOutputEncoding.AccessibleName")));
			this.m_edOutputEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_edOutputEncoding.Anchor")));
			this.m_edOutputEncoding.AutoSize = ((bool)(resources.GetObject("m_edOutputEncoding.AutoSize")));
			this.m_edOutputEncoding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_edOutputEncoding.BackgroundImage")));
			this.m_edOutputEncoding.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_edOutputEncoding.Dock")));
			this.m_edOutputEncoding.Enabled = ((bool)(resources.GetObject("m_edOutputEncoding.Enabled")));
			this.m_edOutputEncoding.Font = ((System.Drawing.Font)(resources.GetObject("m_edOutputEncoding.Font")));
			this.m_edOutputEncoding.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_edOutputEncoding.ImeMode")));
			this.m_edOutputEncoding.Location = ((System.Drawing.Point)(resources.GetObject("m_edOutputEncoding.Location")));
			this.m_edOutputEncoding.MaxLength = ((int)(resources.GetObject("m_edOutputEncoding.MaxLength")));
			this.m_edOutputEncoding.Multiline = ((bool)(resources.GetObject("m_edOutputEncoding.Multiline")));
			this.m_edOutputEncoding.Name = "m_edOutputEncoding";
			this.m_edOutputEncoding.PasswordChar = ((char)(resources.GetObject("m_edOutputEncoding.PasswordChar")));
			this.m_edOutputEncoding.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_edOutputEncoding.RightToLeft")));
			this.m_edOutputEncoding.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_edOutputEncoding.ScrollBars")));
			this.m_edOutputEncoding.Size = ((System.Drawing.Size)(resources.GetObject("m_edOutputEncoding.Size")));
			this.m_edOutputEncoding.TabIndex = ((int)(resources.GetObject("m_edOutputEncoding.TabIndex")));
			this.m_edOutputEncoding.Text = resources.GetString("m_edOutputEncoding.Text");
			this.m_edOutputEncoding.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_edOutputEncoding.TextAlign")));
			this.m_edOutputEncoding.Visible = ((bool)(resources.GetObject("m_edOutputEncoding.Visible")));
			this.m_edOutputEncoding.WordWrap = ((bool)(resources.GetObject("m_edOutputEncoding.WordWrap")));
			this.m_edOutputEncoding.TextChanged += new System.EventHandler(this.m_edOutputEncoding_TextChanged);
			// 
			// m_stOutputEncoding
			// 
			this.m_stOutputEncoding.AccessibleDescription = ((string)(resources.GetObject("m_stOutputEncoding.AccessibleDescription")));
			this.m_stOutputEncoding.AccessibleName = ((string)(resources.GetObject("m_stOutputEncoding.AccessibleName")));
			this.m_stOutputEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_stOutputEncoding.Anchor")));
			this.m_stOutputEncoding.AutoSize = ((bool)(resources.GetObject("m_stOutputEncoding.AutoSize")));
			this.m_stOutputEncoding.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_stOutputEncoding.Dock")));
			this.m_stOutputEncoding.Enabled = ((bool)(resources.GetObject("m_stOutputEncoding.Enabled")));
			this.m_stOutputEncoding.Font = ((System.Drawing.Font)(resources.GetObject("m_stOutputEncoding.Font")));
			this.m_stOutputEncoding.Image = ((System.Drawing.Image)(resources.GetObject("m_stOutputEncoding.Image")));
			this.m_stOutputEncoding.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_stOutputEncoding.ImageAlign")));
			this.m_stOutputEncoding.ImageIndex = ((int)(resources.GetObject("m_stOutputEncoding.ImageIndex")));
			this.m_stOutputEncoding.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_stOutputEncoding.ImeMode")));
			this.m_stOutputEncoding.Location = ((System.Drawing.Point)(resources.GetObject("m_stOutputEncoding.Location")));
			this.m_stOutputEncoding.Name = "m_stOutputEncoding";
			this.m_stOutputEncoding.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_stOutputEncoding.RightToLeft")));
			this.m_stOutputEncoding.Size = ((System.Drawing.Size)(resources.GetObject("m_stOutputEncoding.Size")));
			this.m_stOutputEncoding.TabIndex = ((int)(resources.GetObject("m_stOutputEncoding.TabIndex")));
			this.m_stOutputEncoding.Text = resources.GetString("m_stOutputEncoding.Text");
			this.m_stOutputEncoding.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_stOutputEncoding.TextAlign")));
			this.m_stOutputEncoding.Visible = ((bool)(resources.GetObject("m_stOutputEncoding.Visible")));
			// 
			// m_grpOptions
			// 
			this.m_grpOptions.AccessibleDescription = ((string)(resources.GetObject("m_grpOptions.AccessibleDescription")));
			this.m_grpOptions.AccessibleName = ((string)(resources.GetObject("m_grpOptions.AccessibleName")));
			this.m_grpOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_grpOptions.Anchor")));
			this.m_grpOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_grpOptions.BackgroundImage")));
			this.m_grpOptions.Controls.Add(this.m_chkUseCustomResolver);
			this.m_grpOptions.Controls.Add(this.m_chkUseExtension);
			this.m_grpOptions.Controls.Add(this.m_edExtension);
			this.m_grpOptions.Controls.Add(this.m_pnlEscapes);
			this.m_grpOptions.Controls.Add(this.m_chkUseEscapes);
			this.m_grpOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_grpOptions.Dock")));
			this.m_grpOptions.Enabled = ((bool)(resources.GetObject("m_grpOptions.Enabled")));
			this.m_grpOptions.Font = ((System.Drawing.Font)(resources.GetObject("m_grpOptions.Font")));
			this.m_grpOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_grpOptions.ImeMode")));
			this.m_grpOptions.Location = ((System.Drawing.Point)(resources.GetObject("m_grpOptions.Location")));
			this.m_grpOptions.Name = "m_grpOptions";
			this.m_grpOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_grpOptions.RightToLeft")));
			this.m_grpOptions.Size = ((System.Drawing.Size)(resources.GetObject("m_grpOptions.Size")));
			this.m_grpOptions.TabIndex = ((int)(resources.GetObject("m_grpOptions.TabIndex")));
			this.m_grpOptions.TabStop = false;
			this.m_grpOptions.Text = resources.GetString("m_grpOptions.Text");
			this.m_grpOptions.Visible = ((bool)(resources.GetObject("m_grpOptions.Visible")));
			// 
			// m_chkUseCustomResolver
			// 
			this.m_chkUseCustomResolver.AccessibleDescription = ((string)(resources.GetObject("m_chkUseCustomResolver.AccessibleDescription")));
			this.m_chkUseCustomResolver.AccessibleName = ((string)(resources.GetObject("m_chkUseCustomResolver.AccessibleName")));
			this.m_chkUseCustomResolver.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_chkUseCustomResolver.Anchor")));
			this.m_chkUseCustomResolver.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_chkUseCustomResolver.Appearance")));
			this.m_chkUseCustomResolver.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_chkUseCustomResolver.BackgroundImage")));
			this.m_chkUseCustomResolver.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseCustomResolver.CheckAlign")));
			this.m_chkUseCustomResolver.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_chkUseCustomResolver.Dock")));
			this.m_chkUseCustomResolver.Enabled = ((bool)(resources.GetObject("m_chkUseCustomResolver.Enabled")));
			this.m_chkUseCustomResolver.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_chkUseCustomResolver.FlatStyle")));
			this.m_chkUseCustomResolver.Font = ((System.Drawing.Font)(resources.GetObject("m_chkUseCustomResolver.Font")));
			this.m_chkUseCustomResolver.Image = ((System.Drawing.Image)(resources.GetObject("m_chkUseCustomResolver.Image")));
			this.m_chkUseCustomResolver.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseCustomResolver.ImageAlign")));
			this.m_chkUseCustomResolver.ImageIndex = ((int)(resources.GetObject("m_chkUseCustomResolver.ImageIndex")));
			this.m_chkUseCustomResolver.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_chkUseCustomResolver.ImeMode")));
			this.m_chkUseCustomResolver.Location = ((System.Drawing.Point)(resources.GetObject("m_chkUseCustomResolver.Location")));
			this.m_chkUseCustomResolver.Name = "m_chkUseCustomResolver";
			this.m_chkUseCustomResolver.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_chkUseCustomResolver.RightToLeft")));
			this.m_chkUseCustomResolver.Size = ((System.Drawing.Size)(resources.GetObject("m_chkUseCustomResolver.Size")));
			this.m_chkUseCustomResolver.TabIndex = ((int)(resources.GetObject("m_chkUseCustomResolver.TabIndex")));
			this.m_chkUseCustomResolver.Text = resources.GetString("m_chkUseCustomResolver.Text");
			this.m_chkUseCustomResolver.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseCustomResolver.TextAlign")));
			this.m_chkUseCustomResolver.Visible = ((bool)(resources.GetObject("m_chkUseCustomResolver.Visible")));
			// 
			// m_chkUseExtension
			// 
			this.m_chkUseExtension.AccessibleDescription = ((string)(resources.GetObject("m_chkUseExtension.AccessibleDescription")));
			this.m_chkUseExtension.AccessibleName = ((string)(resources.GetObject("m_chkUseExtension.AccessibleName")));
			this.m_chkUseExtension.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_chkUseExtension.Anchor")));
			this.m_chkUseExtension.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_chkUseExtension.Appearance")));
			this.m_chkUseExtension.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_chkUseExtension.BackgroundImage")));
			this.m_chkUseExtension.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseExtension.CheckAlign")));
			this.m_chkUseExtension.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_chkUseExtension.Dock")));
			this.m_chkUseExtension.Enabled = ((bool)(resources.GetObject("m_chkUseExtension.Enabled")));
			this.m_chkUseExtension.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_chkUseExtension.FlatStyle")));
			this.m_chkUseExtension.Font = ((System.Drawing.Font)(resources.GetObject("m_chkUseExtension.Font")));
			this.m_chkUseExtension.Image = ((System.Drawing.Image)(resources.GetObject("m_chkUseExtension.Image")));
			this.m_chkUseExtension.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseExtension.ImageAlign")));
			this.m_chkUseExtension.ImageIndex = ((int)(resources.GetObject("m_chkUseExtension.ImageIndex")));
			this.m_chkUseExtension.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_chkUseExtension.ImeMode")));
			this.m_chkUseExtension.Location = ((System.Drawing.Point)(resources.GetObject("m_chkUseExtension.Location")));
			this.m_chkUseExtension.Name = "m_chkUseExtension";
			this.m_chkUseExtension.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_chkUseExtension.RightToLeft")));
			this.m_chkUseExtension.Size = ((System.Drawing.Size)(resources.GetObject("m_chkUseExtension.Size")));
			this.m_chkUseExtension.TabIndex = ((int)(resources.GetObject("m_chkUseExtension.TabIndex")));
			this.m_chkUseExtension.Text = resources.GetString("m_chkUseExtension.Text");
			this.m_chkUseExtension.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseExtension.TextAlign")));
			this.m_chkUseExtension.Visible = ((bool)(resources.GetObject("m_chkUseExtension.Visible")));
			this.m_chkUseExtension.CheckedChanged += new System.EventHandler(this.m_chkUseExtension_CheckedChanged);
			// 
			// m_edExtension
			// 
			this.m_edExtension.AccessibleDescription = ((string)(resources.GetObject("m_edExtension.AccessibleDescription")));
			this.m_edExtension.AccessibleName = ((string)(resources.GetObject("m_edExtension.AccessibleName")));
			this.m_edExtension.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_edExtension.Anchor")));
			this.m_edExtension.AutoSize = ((bool)(resources.GetObject("m_edExtension.AutoSize")));
			this.m_edExtension.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_edExtension.BackgroundImage")));
			this.m_edExtension.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_edExtension.Dock")));
			this.m_edExtension.Enabled = ((bool)(resources.GetObject("m_edExtension.Enabled")));
			this.m_edExtension.Font = ((System.Drawing.Font)(resources.GetObject("m_edExtension.Font")));
			this.m_edExtension.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_edExtension.ImeMode")));
			this.m_edExtension.Location = ((System.Drawing.Point)(resources.GetObject("m_edExtension.Location")));
			this.m_edExtension.MaxLength = ((int)(resources.GetObject("m_edExtension.MaxLength")));
			this.m_edExtension.Multiline = ((bool)(resources.GetObject("m_edExtension.Multiline")));
			this.m_edExtension.Name = "m_edExtension";
			this.m_edExtension.PasswordChar = ((char)(resources.GetObject("m_edExtension.PasswordChar")));
			this.m_edExtension.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_edExtension.RightToLeft")));
			this.m_edExtension.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_edExtension.ScrollBars")));
			this.m_edExtension.Size = ((System.Drawing.Size)(resources.GetObject("m_edExtension.Size")));
			this.m_edExtension.TabIndex = ((int)(resources.GetObject("m_edExtension.TabIndex")));
			this.m_edExtension.Text = resources.GetString("m_edExtension.Text");
			this.m_edExtension.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_edExtension.TextAlign")));
			this.m_edExtension.Visible = ((bool)(resources.GetObject("m_edExtension.Visible")));
			this.m_edExtension.WordWrap = ((bool)(resources.GetObject("m_edExtension.WordWrap")));
			// 
			// m_pnlEscapes
			// 
			this.m_pnlEscapes.AccessibleDescription = ((string)(resources.GetObject("m_pnlEscapes.AccessibleDescription")));
			this.m_pnlEscapes.AccessibleName = ((string)(resources.GetObject("m_pnlEscapes.AccessibleName")));
			this.m_pnlEscapes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pnlEscapes.Anchor")));
			this.m_pnlEscapes.AutoScroll = ((bool)(resources.GetObject("m_pnlEscapes.AutoScroll")));
			this.m_pnlEscapes.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pnlEscapes.AutoScrollMargin")));
			this.m_pnlEscapes.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pnlEscapes.AutoScrollMinSize")));
			this.m_pnlEscapes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pnlEscapes.BackgroundImage")));
			this.m_pnlEscapes.Controls.Add(this.m_rdDecimalNCR);
			this.m_pnlEscapes.Controls.Add(this.m_rdHexadecimalNCR);
			this.m_pnlEscapes.Controls.Add(this.m_rdJava);
			this.m_pnlEscapes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pnlEscapes.Dock")));
			this.m_pnlEscapes.Enabled = ((bool)(resources.GetObject("m_pnlEscapes.Enabled")));
			this.m_pnlEscapes.Font = ((System.Drawing.Font)(resources.GetObject("m_pnlEscapes.Font")));
			this.m_pnlEscapes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pnlEscapes.ImeMode")));
			this.m_pnlEscapes.Location = ((System.Drawing.Point)(resources.GetObject("m_pnlEscapes.Location")));
			this.m_pnlEscapes.Name = "m_pnlEscapes";
			this.m_pnlEscapes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pnlEscapes.RightToLeft")));
			this.m_pnlEscapes.Size = ((System.Drawing.Size)(resources.GetObject("m_pnlEscapes.Size")));
			this.m_pnlEscapes.TabIndex = ((int)(resources.GetObject("m_pnlEscapes.TabIndex")));
			this.m_pnlEscapes.Text = resources.GetString("m_pnlEscapes.Text");
			this.m_pnlEscapes.Visible = ((bool)(resources.GetObject("m_pnlEscapes.Visible")));
			// 
			// m_rdDecimalNCR
			// 
			this.m_rdDecimalNCR.AccessibleDescription = ((string)(resources.GetObject("m_rdDecimalNCR.AccessibleDescription")));
			this.m_rdDecimalNCR.AccessibleName = ((string)(resources.GetObject("m_rdDecimalNCR.AccessibleName")));
			this.m_rdDecimalNCR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_rdDecimalNCR.Anchor")));
			this.m_rdDecimalNCR.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_rdDecimalNCR.Appearance")));
			this.m_rdDecimalNCR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_rdDecimalNCR.BackgroundImage")));
			this.m_rdDecimalNCR.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdDecimalNCR.CheckAlign")));
			this.m_rdDecimalNCR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_rdDecimalNCR.Dock")));
			this.m_rdDecimalNCR.Enabled = ((bool)(resources.GetObject("m_rdDecimalNCR.Enabled")));
			this.m_rdDecimalNCR.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_rdDecimalNCR.FlatStyle")));
			this.m_rdDecimalNCR.Font = ((System.Drawing.Font)(resources.GetObject("m_rdDecimalNCR.Font")));
			this.m_rdDecimalNCR.Image = ((System.Drawing.Image)(resources.GetObject("m_rdDecimalNCR.Image")));
			this.m_rdDecimalNCR.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdDecimalNCR.ImageAlign")));
			this.m_rdDecimalNCR.ImageIndex = ((int)(resources.GetObject("m_rdDecimalNCR.ImageIndex")));
			this.m_rdDecimalNCR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_rdDecimalNCR.ImeMode")));
			this.m_rdDecimalNCR.Location = ((System.Drawing.Point)(resources.GetObject("m_rdDecimalNCR.Location")));
			this.m_rdDecimalNCR.Name = "m_rdDecimalNCR";
			this.m_rdDecimalNCR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_rdDecimalNCR.RightToLeft")));
			this.m_rdDecimalNCR.Size = ((System.Drawing.Size)(resources.GetObject("m_rdDecimalNCR.Size")));
			this.m_rdDecimalNCR.TabIndex = ((int)(resources.GetObject("m_rdDecimalNCR.TabIndex")));
			this.m_rdDecimalNCR.Text = resources.GetString("m_rdDecimalNCR.Text");
			this.m_rdDecimalNCR.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdDecimalNCR.TextAlign")));
			this.m_rdDecimalNCR.Visible = ((bool)(resources.GetObject("m_rdDecimalNCR.Visible")));
			// 
			// m_rdHexadecimalNCR
			// 
			this.m_rdHexadecimalNCR.AccessibleDescription = ((string)(resources.GetObject("m_rdHexadecimalNCR.AccessibleDescription")));
			this.m_rdHexadecimalNCR.AccessibleName = ((string)(resources.GetObject("m_rdHexadecimalNCR.AccessibleName")));
			this.m_rdHexadecimalNCR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_rdHexadecimalNCR.Anchor")));
			this.m_rdHexadecimalNCR.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_rdHexadecimalNCR.Appearance")));
			this.m_rdHexadecimalNCR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_rdHexadecimalNCR.BackgroundImage")));
			this.m_rdHexadecimalNCR.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdHexadecimalNCR.CheckAlign")));
			this.m_rdHexadecimalNCR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_rdHexadecimalNCR.Dock")));
			this.m_rdHexadecimalNCR.Enabled = ((bool)(resources.GetObject("m_rdHexadecimalNCR.Enabled")));
			this.m_rdHexadecimalNCR.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_rdHexadecimalNCR.FlatStyle")));
			this.m_rdHexadecimalNCR.Font = ((System.Drawing.Font)(resources.GetObject("m_rdHexadecimalNCR.Font")));
			this.m_rdHexadecimalNCR.Image = ((System.Drawing.Image)(resources.GetObject("m_rdHexadecimalNCR.Image")));
			this.m_rdHexadecimalNCR.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdHexadecimalNCR.ImageAlign")));
			this.m_rdHexadecimalNCR.ImageIndex = ((int)(resources.GetObject("m_rdHexadecimalNCR.ImageIndex")));
			this.m_rdHexadecimalNCR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_rdHexadecimalNCR.ImeMode")));
			this.m_rdHexadecimalNCR.Location = ((System.Drawing.Point)(resources.GetObject("m_rdHexadecimalNCR.Location")));
			this.m_rdHexadecimalNCR.Name = "m_rdHexadecimalNCR";
			this.m_rdHexadecimalNCR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_rdHexadecimalNCR.RightToLeft")));
			this.m_rdHexadecimalNCR.Size = ((System.Drawing.Size)(resources.GetObject("m_rdHexadecimalNCR.Size")));
			this.m_rdHexadecimalNCR.TabIndex = ((int)(resources.GetObject("m_rdHexadecimalNCR.TabIndex")));
			this.m_rdHexadecimalNCR.Text = resources.GetString("m_rdHexadecimalNCR.Text");
			this.m_rdHexadecimalNCR.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdHexadecimalNCR.TextAlign")));
			this.m_rdHexadecimalNCR.Visible = ((bool)(resources.GetObject("m_rdHexadecimalNCR.Visible")));
			// 
			// m_rdJava
			// 
			this.m_rdJava.AccessibleDescription = ((string)(resources.GetObject("m_rdJava.AccessibleDescription")));
			this.m_rdJava.AccessibleName = ((string)(resources.GetObject("m_rdJava.AccessibleName")));
			this.m_rdJava.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_rdJava.Anchor")));
			this.m_rdJava.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_rdJava.Appearance")));
			this.m_rdJava.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_rdJava.BackgroundImage")));
			this.m_rdJava.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdJava.CheckAlign")));
			this.m_rdJava.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_rdJava.Dock")));
			this.m_rdJava.Enabled = ((bool)(resources.GetObject("m_rdJava.Enabled")));
			this.m_rdJava.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_rdJava.FlatStyle")));
			this.m_rdJava.Font = ((System.Drawing.Font)(resources.GetObject("m_rdJava.Font")));
			this.m_rdJava.Image = ((System.Drawing.Image)(resources.GetObject("m_rdJava.Image")));
			this.m_rdJava.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdJava.ImageAlign")));
			this.m_rdJava.ImageIndex = ((int)(resources.GetObject("m_rdJava.ImageIndex")));
			this.m_rdJava.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_rdJava.ImeMode")));
			this.m_rdJava.Location = ((System.Drawing.Point)(resources.GetObject("m_rdJava.Location")));
			this.m_rdJava.Name = "m_rdJava";
			this.m_rdJava.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_rdJava.RightToLeft")));
			this.m_rdJava.Size = ((System.Drawing.Size)(resources.GetObject("m_rdJava.Size")));
			this.m_rdJava.TabIndex = ((int)(resources.GetObject("m_rdJava.TabIndex")));
			this.m_rdJava.Text = resources.GetString("m_rdJava.Text");
			this.m_rdJava.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_rdJava.TextAlign")));
			this.m_rdJava.Visible = ((bool)(resources.GetObject("m_rdJava.Visible")));
			// 
			// m_chkUseEscapes
			// 
			this.m_chkUseEscapes.AccessibleDescription = ((string)(resources.GetObject("m_chkUseEscapes.AccessibleDescription")));
			this.m_chkUseEscapes.AccessibleName = ((string)(resources.GetObject("m_chkUseEscapes.AccessibleName")));
			this.m_chkUseEscapes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_chkUseEscapes.Anchor")));
			this.m_chkUseEscapes.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_chkUseEscapes.Appearance")));
			this.m_chkUseEscapes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_chkUseEscapes.BackgroundImage")));
			this.m_chkUseEscapes.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseEscapes.CheckAlign")));
			this.m_chkUseEscapes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_chkUseEscapes.Dock")));
			this.m_chkUseEscapes.Enabled = ((bool)(resources.GetObject("m_chkUseEscapes.Enabled")));
			this.m_chkUseEscapes.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_chkUseEscapes.FlatStyle")));
			this.m_chkUseEscapes.Font = ((System.Drawing.Font)(resources.GetObject("m_chkUseEscapes.Font")));
			this.m_chkUseEscapes.Image = ((System.Drawing.Image)(resources.GetObject("m_chkUseEscapes.Image")));
			this.m_chkUseEscapes.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseEscapes.ImageAlign")));
			this.m_chkUseEscapes.ImageIndex = ((int)(resources.GetObject("m_chkUseEscapes.ImageIndex")));
			this.m_chkUseEscapes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_chkUseEscapes.ImeMode")));
			this.m_chkUseEscapes.Location = ((System.Drawing.Point)(resources.GetObject("m_chkUseEscapes.Location")));
			this.m_chkUseEscapes.Name = "m_chkUseEscapes";
			this.m_chkUseEscapes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_chkUseEscapes.RightToLeft")));
			this.m_chkUseEscapes.Size = ((System.Drawing.Size)(resources.GetObject("m_chkUseEscapes.Size")));
			this.m_chkUseEscapes.TabIndex = ((int)(resources.GetObject("m_chkUseEscapes.TabIndex")));
			this.m_chkUseEscapes.Text = resources.GetString("m_chkUseEscapes.Text");
			this.m_chkUseEscapes.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_chkUseEscapes.TextAlign")));
			this.m_chkUseEscapes.Visible = ((bool)(resources.GetObject("m_chkUseEscapes.Visible")));
			this.m_chkUseEscapes.CheckedChanged += new System.EventHandler(this.m_chkUseEscapes_CheckedChanged);
			// 
			// m_pnlButtons
			// 
			this.m_pnlButtons.AccessibleDescription = ((string)(resources.GetObject("m_pnlButtons.AccessibleDescription")));
			this.m_pnlButtons.AccessibleName = ((string)(resources.GetObject("m_pnlButtons.AccessibleName")));
			this.m_pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pnlButtons.Anchor")));
			this.m_pnlButtons.AutoScroll = ((bool)(resources.GetObject("m_pnlButtons.AutoScroll")));
			this.m_pnlButtons.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pnlButtons.AutoScrollMargin")));
			this.m_pnlButtons.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pnlButtons.AutoScrollMinSize")));
			this.m_pnlButtons.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pnlButtons.BackgroundImage")));
			this.m_pnlButtons.Controls.Add(this.m_btHelp);
			this.m_pnlButtons.Controls.Add(this.m_btClose);
			this.m_pnlButtons.Controls.Add(this.m_btExecute);
			this.m_pnlButtons.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pnlButtons.Dock")));
			this.m_pnlButtons.Enabled = ((bool)(resources.GetObject("m_pnlButtons.Enabled")));
			this.m_pnlButtons.Font = ((System.Drawing.Font)(resources.GetObject("m_pnlButtons.Font")));
			this.m_pnlButtons.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pnlButtons.ImeMode")));
			this.m_pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("m_pnlButtons.Location")));
			this.m_pnlButtons.Name = "m_pnlButtons";
			this.m_pnlButtons.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pnlButtons.RightToLeft")));
			this.m_pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("m_pnlButtons.Size")));
			this.m_pnlButtons.TabIndex = ((int)(resources.GetObject("m_pnlButtons.TabIndex")));
			this.m_pnlButtons.Text = resources.GetString("m_pnlButtons.Text");
			this.m_pnlButtons.Visible = ((bool)(resources.GetObject("m_pnlButtons.Visible")));
			// 
			// m_btHelp
			// 
			this.m_btHelp.AccessibleDescription = ((string)(resources.GetObject("m_btHelp.AccessibleDescription")));
			this.m_btHelp.AccessibleName = ((string)(resources.GetObject("m_btHelp.AccessibleName")));
			this.m_btHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btHelp.Anchor")));
			this.m_btHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btHelp.BackgroundImage")));
			this.m_btHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btHelp.Dock")));
			this.m_btHelp.Enabled = ((bool)(resources.GetObject("m_btHelp.Enabled")));
			this.m_btHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btHelp.FlatStyle")));
			this.m_btHelp.Font = ((System.Drawing.Font)(resources.GetObject("m_btHelp.Font")));
			this.m_btHelp.Image = ((System.Drawing.Image)(resources.GetObject("m_btHelp.Image")));
			this.m_btHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btHelp.ImageAlign")));
			this.m_btHelp.ImageIndex = ((int)(resources.GetObject("m_btHelp.ImageIndex")));
			this.m_btHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btHelp.ImeMode")));
			this.m_btHelp.Location = ((System.Drawing.Point)(resources.GetObject("m_btHelp.Location")));
			this.m_btHelp.Name = "m_btHelp";
			this.m_btHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btHelp.RightToLeft")));
			this.m_btHelp.Size = ((System.Drawing.Size)(resources.GetObject("m_btHelp.Size")));
			this.m_btHelp.TabIndex = ((int)(resources.GetObject("m_btHelp.TabIndex")));
			this.m_btHelp.Text = resources.GetString("m_btHelp.Text");
			this.m_btHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btHelp.TextAlign")));
			this.m_btHelp.Visible = ((bool)(resources.GetObject("m_btHelp.Visible")));
			this.m_btHelp.Click += new System.EventHandler(this.m_btHelp_Click);
			// 
			// m_btClose
			// 
			this.m_btClose.AccessibleDescription = ((string)(resources.GetObject("m_btClose.AccessibleDescription")));
			this.m_btClose.AccessibleName = ((string)(resources.GetObject("m_btClose.AccessibleName")));
			this.m_btClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btClose.Anchor")));
			this.m_btClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btClose.BackgroundImage")));
			this.m_btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_btClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btClose.Dock")));
			this.m_btClose.Enabled = ((bool)(resources.GetObject("m_btClose.Enabled")));
			this.m_btClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btClose.FlatStyle")));
			this.m_btClose.Font = ((System.Drawing.Font)(resources.GetObject("m_btClose.Font")));
			this.m_btClose.Image = ((System.Drawing.Image)(resources.GetObject("m_btClose.Image")));
			this.m_btClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btClose.ImageAlign")));
			this.m_btClose.ImageIndex = ((int)(resources.GetObject("m_btClose.ImageIndex")));
			this.m_btClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btClose.ImeMode")));
			this.m_btClose.Location = ((System.Drawing.Point)(resources.GetObject("m_btClose.Location")));
			this.m_btClose.Name = "m_btClose";
			this.m_btClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btClose.RightToLeft")));
			this.m_btClose.Size = ((System.Drawing.Size)(resources.GetObject("m_btClose.Size")));
			this.m_btClose.TabIndex = ((int)(resources.GetObject("m_btClose.TabIndex")));
			this.m_btClose.Text = resources.GetString("m_btClose.Text");
			this.m_btClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btClose.TextAlign")));
			this.m_btClose.Visible = ((bool)(resources.GetObject("m_btClose.Visible")));
			this.m_btClose.Click += new System.EventHandler(this.m_btClose_Click);
			// 
			// m_btExecute
			// 
			this.m_btExecute.AccessibleDescription = ((string)(resources.GetObject("m_btExecute.AccessibleDescription")));
			this.m_btExecute.AccessibleName = ((string)(resources.GetObject("m_btExecute.AccessibleName")));
			this.m_btExecute.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btExecute.Anchor")));
			this.m_btExecute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btExecute.BackgroundImage")));
			this.m_btExecute.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btExecute.Dock")));
			this.m_btExecute.Enabled = ((bool)(resources.GetObject("m_btExecute.Enabled")));
			this.m_btExecute.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btExecute.FlatStyle")));
			this.m_btExecute.Font = ((System.Drawing.Font)(resources.GetObject("m_btExecute.Font")));
			this.m_btExecute.Image = ((System.Drawing.Image)(resources.GetObject("m_btExecute.Image")));
			this.m_btExecute.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btExecute.ImageAlign")));
			this.m_btExecute.ImageIndex = ((int)(resources.GetObject("m_btExecute.ImageIndex")));
			this.m_btExecute.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btExecute.ImeMode")));
			this.m_btExecute.Location = ((System.Drawing.Point)(resources.GetObject("m_btExecute.Location")));
			this.m_btExecute.Name = "m_btExecute";
			this.m_btExecute.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btExecute.RightToLeft")));
			this.m_btExecute.Size = ((System.Drawing.Size)(resources.GetObject("m_btExecute.Size")));
			this.m_btExecute.TabIndex = ((int)(resources.GetObject("m_btExecute.TabIndex")));
			this.m_btExecute.Text = resources.GetString("m_btExecute.Text");
			this.m_btExecute.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btExecute.TextAlign")));
			this.m_btExecute.Visible = ((bool)(resources.GetObject("m_btExecute.Visible")));
			this.m_btExecute.Click += new System.EventHandler(this.m_btExecute_Click);
			// 
			// m_pnlFilesButtons
			// 
			this.m_pnlFilesButtons.AccessibleDescription = ((string)(resources.GetObject("m_pnlFilesButtons.AccessibleDescription")));
			this.m_pnlFilesButtons.AccessibleName = ((string)(resources.GetObject("m_pnlFilesButtons.AccessibleName")));
			this.m_pnlFilesButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_pnlFilesButtons.Anchor")));
			this.m_pnlFilesButtons.AutoScroll = ((bool)(resources.GetObject("m_pnlFilesButtons.AutoScroll")));
			this.m_pnlFilesButtons.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_pnlFilesButtons.AutoScrollMargin")));
			this.m_pnlFilesButtons.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_pnlFilesButtons.AutoScrollMinSize")));
			this.m_pnlFilesButtons.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_pnlFilesButtons.BackgroundImage")));
			this.m_pnlFilesButtons.Controls.Add(this.m_btRemove);
			this.m_pnlFilesButtons.Controls.Add(this.m_btAdd);
			this.m_pnlFilesButtons.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_pnlFilesButtons.Dock")));
			this.m_pnlFilesButtons.Enabled = ((bool)(resources.GetObject("m_pnlFilesButtons.Enabled")));
			this.m_pnlFilesButtons.Font = ((System.Drawing.Font)(resources.GetObject("m_pnlFilesButtons.Font")));
			this.m_pnlFilesButtons.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_pnlFilesButtons.ImeMode")));
			this.m_pnlFilesButtons.Location = ((System.Drawing.Point)(resources.GetObject("m_pnlFilesButtons.Location")));
			this.m_pnlFilesButtons.Name = "m_pnlFilesButtons";
			this.m_pnlFilesButtons.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_pnlFilesButtons.RightToLeft")));
			this.m_pnlFilesButtons.Size = ((System.Drawing.Size)(resources.GetObject("m_pnlFilesButtons.Size")));
			this.m_pnlFilesButtons.TabIndex = ((int)(resources.GetObject("m_pnlFilesButtons.TabIndex")));
			this.m_pnlFilesButtons.Text = resources.GetString("m_pnlFilesButtons.Text");
			this.m_pnlFilesButtons.Visible = ((bool)(resources.GetObject("m_pnlFilesButtons.Visible")));
			// 
			// m_btRemove
			// 
			this.m_btRemove.AccessibleDescription = ((string)(resources.GetObject("m_btRemove.AccessibleDescription")));
			this.m_btRemove.AccessibleName = ((string)(resources.GetObject("m_btRemove.AccessibleName")));
			this.m_btRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btRemove.Anchor")));
			this.m_btRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btRemove.BackgroundImage")));
			this.m_btRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btRemove.Dock")));
			this.m_btRemove.Enabled = ((bool)(resources.GetObject("m_btRemove.Enabled")));
			this.m_btRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btRemove.FlatStyle")));
			this.m_btRemove.Font = ((System.Drawing.Font)(resources.GetObject("m_btRemove.Font")));
			this.m_btRemove.Image = ((System.Drawing.Image)(resources.GetObject("m_btRemove.Image")));
			this.m_btRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btRemove.ImageAlign")));
			this.m_btRemove.ImageIndex = ((int)(resources.GetObject("m_btRemove.ImageIndex")));
			this.m_btRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btRemove.ImeMode")));
			this.m_btRemove.Location = ((System.Drawing.Point)(resources.GetObject("m_btRemove.Location")));
			this.m_btRemove.Name = "m_btRemove";
			this.m_btRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btRemove.RightToLeft")));
			this.m_btRemove.Size = ((System.Drawing.Size)(resources.GetObject("m_btRemove.Size")));
			this.m_btRemove.TabIndex = ((int)(resources.GetObject("m_btRemove.TabIndex")));
			this.m_btRemove.Text = resources.GetString("m_btRemove.Text");
			this.m_btRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btRemove.TextAlign")));
			this.m_btRemove.Visible = ((bool)(resources.GetObject("m_btRemove.Visible")));
			this.m_btRemove.Click += new System.EventHandler(this.m_btRemove_Click);
			// 
			// m_btAdd
			// 
			this.m_btAdd.AccessibleDescription = ((string)(resources.GetObject("m_btAdd.AccessibleDescription")));
			this.m_btAdd.AccessibleName = ((string)(resources.GetObject("m_btAdd.AccessibleName")));
			this.m_btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btAdd.Anchor")));
			this.m_btAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btAdd.BackgroundImage")));
			this.m_btAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btAdd.Dock")));
			this.m_btAdd.Enabled = ((bool)(resources.GetObject("m_btAdd.Enabled")));
			this.m_btAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btAdd.FlatStyle")));
			this.m_btAdd.Font = ((System.Drawing.Font)(resources.GetObject("m_btAdd.Font")));
			this.m_btAdd.Image = ((System.Drawing.Image)(resources.GetObject("m_btAdd.Image")));
			this.m_btAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btAdd.ImageAlign")));
			this.m_btAdd.ImageIndex = ((int)(resources.GetObject("m_btAdd.ImageIndex")));
			this.m_btAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btAdd.ImeMode")));
			this.m_btAdd.Location = ((System.Drawing.Point)(resources.GetObject("m_btAdd.Location")));
			this.m_btAdd.Name = "m_btAdd";
			this.m_btAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btAdd.RightToLeft")));
			this.m_btAdd.Size = ((System.Drawing.Size)(resources.GetObject("m_btAdd.Size")));
			this.m_btAdd.TabIndex = ((int)(resources.GetObject("m_btAdd.TabIndex")));
			this.m_btAdd.Text = resources.GetString("m_btAdd.Text");
			this.m_btAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btAdd.TextAlign")));
			this.m_btAdd.Visible = ((bool)(resources.GetObject("m_btAdd.Visible")));
			this.m_btAdd.Click += new System.EventHandler(this.m_btAdd_Click);
			// 
			// m_btGetEncodings
			// 
			this.m_btGetEncodings.AccessibleDescription = ((string)(resources.GetObject("m_btGetEncodings.AccessibleDescription")));
			this.m_btGetEncodings.AccessibleName = ((string)(resources.GetObject("m_btGetEncodings.AccessibleName")));
			this.m_btGetEncodings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btGetEncodings.Anchor")));
			this.m_btGetEncodings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btGetEncodings.BackgroundImage")));
			this.m_btGetEncodings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btGetEncodings.Dock")));
			this.m_btGetEncodings.Enabled = ((bool)(resources.GetObject("m_btGetEncodings.Enabled")));
			this.m_btGetEncodings.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_btGetEncodings.FlatStyle")));
			this.m_btGetEncodings.Font = ((System.Drawing.Font)(resources.GetObject("m_btGetEncodings.Font")));
			this.m_btGetEncodings.Image = ((System.Drawing.Image)(resources.GetObject("m_btGetEncodings.Image")));
			this.m_btGetEncodings.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btGetEncodings.ImageAlign")));
			this.m_btGetEncodings.ImageIndex = ((int)(resources.GetObject("m_btGetEncodings.ImageIndex")));
			this.m_btGetEncodings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btGetEncodings.ImeMode")));
			this.m_btGetEncodings.Location = ((System.Drawing.Point)(resources.GetObject("m_btGetEncodings.Location")));
			this.m_btGetEncodings.Name = "m_btGetEncodings";
			this.m_btGetEncodings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btGetEncodings.RightToLeft")));
			this.m_btGetEncodings.Size = ((System.Drawing.Size)(resources.GetObject("m_btGetEncodings.Size")));
			this.m_btGetEncodings.TabIndex = ((int)(resources.GetObject("m_btGetEncodings.TabIndex")));
			this.m_btGetEncodings.Text = resources.GetString("m_btGetEncodings.Text");
			this.m_btGetEncodings.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_btGetEncodings.TextAlign")));
			this.m_btGetEncodings.Visible = ((bool)(resources.GetObject("m_btGetEncodings.Visible")));
			this.m_btGetEncodings.Click += new System.EventHandler(this.m_btGetEncodings_Click);
			// 
			// button1
			// 
			this.button1.AccessibleDescription = ((string)(resources.GetObject("button1.AccessibleDescription")));
			this.button1.AccessibleName = ((string)(resources.GetObject("button1.AccessibleName")));
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button1.Anchor")));
			this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
			this.button1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button1.Dock")));
			this.button1.Enabled = ((bool)(resources.GetObject("button1.Enabled")));
			this.button1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button1.FlatStyle")));
			this.button1.Font = ((System.Drawing.Font)(resources.GetObject("button1.Font")));
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1.ImageAlign")));
			this.button1.ImageIndex = ((int)(resources.GetObject("button1.ImageIndex")));
			this.button1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button1.ImeMode")));
			this.button1.Location = ((System.Drawing.Point)(resources.GetObject("button1.Location")));
			this.button1.Name = "button1";
			this.button1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button1.RightToLeft")));
			this.button1.Size = ((System.Drawing.Size)(resources.GetObject("button1.Size")));
			this.button1.TabIndex = ((int)(resources.GetObject("button1.TabIndex")));
			this.button1.Text = resources.GetString("button1.Text");
			this.button1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button1.TextAlign")));
			this.button1.Visible = ((bool)(resources.GetObject("button1.Visible")));
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// MainForm
			// 
			this.AcceptButton = this.m_btAdd;
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AllowDrop = true;
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.m_btClose;
			this.CausesValidation = false;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.button1);
			this.Controls.Add(this.m_btGetEncodings);
			this.Controls.Add(this.m_pnlFilesButtons);
			this.Controls.Add(this.m_pnlButtons);
			this.Controls.Add(this.m_grpOptions);
			this.Controls.Add(this.m_cbOutputEncoding);
			this.Controls.Add(this.m_edOutputEncoding);
			this.Controls.Add(this.m_edInputEncoding);
			this.Controls.Add(this.m_stOutputEncoding);
			this.Controls.Add(this.m_cbInputEncoding);
			this.Controls.Add(this.m_stInputEncoding);
			this.Controls.Add(this.m_lbFiles);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "MainForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
			this.m_grpOptions.ResumeLayout(false);
			this.m_pnlEscapes.ResumeLayout(false);
			this.m_pnlButtons.ResumeLayout(false);
			this.m_pnlFilesButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
			// STAThread is needed because the form uses common file dialogs and OLE drag and drop.
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Linear search that compares each lowercased item code with the argument, so the caller
		/// must pass lowercase text; returns the first matching index, or 0 when none matches,
		/// including for empty text. Example: "utf-8" matches at index 37, and "csiso2022jp"
		/// matches "csISO2022JP" because the item code is lowered too.
		/// </summary>
		private int GetEncodingFromCode(string p_sCodeInLower)
		{
			int nItem = 0;
			foreach(EncodingItem ei in m_aEncodings)
			{
				if(ei.m_sCode.ToLower() == p_sCodeInLower)
				{
					return nItem;
				}
				nItem++;
			}
			return 0;
		}

		/// <summary>
		/// Returns the new list index, or -1 for a directory (skipped silently) or for a path whose
		/// attributes cannot be read (error shown). No duplicate check is made, so a path added
		/// twice is listed and processed twice.
		/// </summary>
		private int AddFile(string p_sPath)
		{
			int nItem = -1;

			try
			{
				// Protect against invalid paths
				if((File.GetAttributes(p_sPath) & FileAttributes.Directory) == FileAttributes.Directory)
				{
					return nItem;
				}
				nItem = m_lbFiles.Items.Add(p_sPath);
				UpdateButtons();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}

			return nItem;
		}

		private void UpdateButtons()
		{
			// Remove and Execute stay disabled while the list is empty.
			m_btRemove.Enabled = (m_lbFiles.Items.Count > 0);
			m_btExecute.Enabled = (m_lbFiles.Items.Count > 0);
		}

		/// <summary>
		/// Turns the inputs off during a run and back on afterwards; on re-enable the escape panel
		/// and the extension box follow their check boxes instead of simply turning on.
		/// </summary>
		private void EnableControls(bool p_bEnabled)
		{
			m_pnlFilesButtons.Enabled = p_bEnabled;
			m_btGetEncodings.Enabled = p_bEnabled;
			m_pnlButtons.Enabled = p_bEnabled;

			m_chkUseCustomResolver.Enabled = p_bEnabled;
			m_chkUseEscapes.Enabled = p_bEnabled;
			if(!p_bEnabled)
			{
				m_pnlEscapes.Enabled = false;
			}
			else
			{
				m_pnlEscapes.Enabled = m_chkUseEscapes.Checked;
			}

			m_chkUseExtension.Enabled = p_bEnabled;
			if(!p_bEnabled)
			{
				m_edExtension.Enabled = false;
			}
			else
			{
				m_edExtension.Enabled = m_chkUseExtension.Checked;
			}

			m_stInputEncoding.Enabled = p_bEnabled;
			m_edInputEncoding.Enabled = p_bEnabled;
			m_cbInputEncoding.Enabled = p_bEnabled;
			m_stOutputEncoding.Enabled = p_bEnabled;
			m_edOutputEncoding.Enabled = p_bEnabled;
			m_cbOutputEncoding.Enabled = p_bEnabled;
		}

		private void m_chkUseEscapes_CheckedChanged(object sender, System.EventArgs e)
		{
			m_pnlEscapes.Enabled = m_chkUseEscapes.Checked;
		}

		/// <summary>
		/// nIndex keeps only the result of the last chosen file, so if that one fails nothing is
		/// selected even when earlier files were added.
		/// </summary>
		private void m_btAdd_Click(object sender, System.EventArgs e)
		{
			int nIndex = -1;

			using(OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Title = m_RM.GetString("TitleAddFiles");
				ofd.Multiselect = true;
				ofd.Filter = m_RM.GetString("FilterAllFiles");
				if(ofd.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				string[] asFiles = ofd.FileNames;
				foreach(string s in asFiles)
				{
					nIndex = AddFile(s);
				}
			}
			if(nIndex >= 0)
			{
				m_lbFiles.SelectedIndex = nIndex;
			}
		}

		private void m_btRemove_Click(object sender, System.EventArgs e)
		{
			int nIndex = m_lbFiles.SelectedIndex;
			if(nIndex < 0)
			{
				return;
			}

			// After removal the selection moves to the item that took the removed one's place, or
			// to the new last item. Example: with 3 items, removing index 2 leaves 2 and selects
			// index 1; removing the only item sets -1, which clears the selection.
			m_lbFiles.Items.RemoveAt(nIndex);
			if(nIndex > (m_lbFiles.Items.Count - 1))
			{
				nIndex = m_lbFiles.Items.Count - 1;
			}
			m_lbFiles.SelectedIndex = nIndex;

			UpdateButtons();
		}

		private void m_cbInputEncoding_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EncodingItem ei = (EncodingItem) m_cbInputEncoding.SelectedItem;
			if(ei == null)
			{
				return;
			}
			// The user-defined entry has an empty code and leaves the typed text alone.
			if(ei.m_sCode.Length < 1)
			{
				return;
			}
			// Without the flag, the text box handler would re-run the lookup and could move the
			// selection. Example: choosing the second "iso-2022-jp" entry (index 28) writes
			// "iso-2022-jp", whose first match is index 26.
			m_bHoldChanges = true;
			m_edInputEncoding.Text = ei.m_sCode;
			m_bHoldChanges = false;
		}

		private void m_cbOutputEncoding_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EncodingItem ei = (EncodingItem) m_cbOutputEncoding.SelectedItem;
			if(ei == null)
			{
				return;
			}
			if(ei.m_sCode.Length < 1)
			{
				return;
			}
			m_bHoldChanges = true;
			m_edOutputEncoding.Text = ei.m_sCode;
			m_bHoldChanges = false;
		}

		private void m_edInputEncoding_TextChanged(object sender, System.EventArgs e)
		{
			if(m_bHoldChanges)
			{
				return;
			}
			// Setting SelectedIndex raises the combo handler, which rewrites the text with the
			// item's own code; typing "UTF-8" therefore becomes "utf-8". Unknown codes select the
			// user-defined entry and keep the typed text.
			m_cbInputEncoding.SelectedIndex = GetEncodingFromCode(m_edInputEncoding.Text.ToLower());
		}

		private void m_edOutputEncoding_TextChanged(object sender, System.EventArgs e)
		{
			if(m_bHoldChanges)
			{
				return;
			}
			m_cbOutputEncoding.SelectedIndex = GetEncodingFromCode(m_edOutputEncoding.Text.ToLower());
		}

		private void m_btClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void m_btExecute_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Controls are disabled before any work, and the finally block restores them and
				// the cursor even when a step throws.
				EnableControls(false);
				Cursor = Cursors.WaitCursor;

				string sOutput;
				// The escape mode passed to the converter. NOESCAPE is also used when no option
				// button is checked.
				int nFormat;
				// Radio buttons are only read when escapes are on; the unchecked box always yields
				// NOESCAPE.
				if(m_chkUseEscapes.Checked)
				{
					if(m_rdDecimalNCR.Checked)
					{
						nFormat = Converter.NCRDECIMAL;
					}
					else if(m_rdHexadecimalNCR.Checked)
					{
						nFormat = Converter.NCRHEXADECIMAL;
					}
					else if(m_rdJava.Checked)
					{
						nFormat = Converter.JAVASTYLE;
					}
					else
					{
						nFormat = Converter.NOESCAPE;
					}
				}
				else
				{
					nFormat = Converter.NOESCAPE;
				}
				// All settings are given to the converter once, before the loop, so they apply to
				// every file in the run.
				m_Conv.SetInputEncoding(m_edInputEncoding.Text);
				m_Conv.SetOutputEncoding(m_edOutputEncoding.Text);
				m_Conv.SetData(nFormat, m_chkUseCustomResolver.Checked);

				// A failing file shows its error, and the files after it are still processed.
				for(int nLoop = 0; nLoop < m_lbFiles.Items.Count; nLoop++)
				{
					// Selecting and repainting each file before processing shows the user which
					// file is being converted.
					m_lbFiles.SelectedIndex = nLoop;
					Refresh();

					string sInput = m_lbFiles.Items[nLoop].ToString();

					sOutput = sInput;
					if(m_chkUseExtension.Checked)
					{
						// The extra extension goes before the original one. Example: "a.txt" with
						// ".out" gives ChangeExtension("a.txt", ".out.txt") = "a.out.txt";
						// "readme" gives "readme.out". With the box unchecked the converter
						// receives the same path for input and output.
						sOutput = Path.ChangeExtension(sOutput, m_edExtension.Text + Path.GetExtension(sInput));
					}
					m_Conv.ProcessFile(sInput, sOutput);

				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor = Cursors.Default;
				EnableControls(true);
			}
		}

		private void m_chkUseExtension_CheckedChanged(object sender, System.EventArgs e)
		{
			// When enabled, the whole extension is selected and focused so typing replaces it.
			m_edExtension.Enabled = m_chkUseExtension.Checked;
			if(m_edExtension.Enabled)
			{
				m_edExtension.SelectAll();
				m_edExtension.Focus();
			}
		}

		private void MainForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only file drops get the Copy effect; any other data keeps the default effect and the
			// drop is refused.
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		private void MainForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Each dropped path goes through AddFile, so folders are skipped; the selection
			// follows the last dropped item when it was added.
			System.Array a = e.Data.GetData(DataFormats.FileDrop) as System.Array;
			int nIndex = -1;
			foreach(object i in a)
			{
				nIndex = AddFile(i as string);
			}
			if(nIndex >= 0)
			{
				m_lbFiles.SelectedIndex = nIndex;
			}
		}

		private void m_btHelp_Click(object sender, System.EventArgs e)
		{
			// Show help
			string sFilename = AppDomain.CurrentDomain.BaseDirectory + "Pelrevik.htm";
			try
			{
				// Opens the help page stored next to the executable with its associated program,
				// on Unix through the desktop's opener xdg-open. If that cannot be started, the
				// catch shows the full path.
				if(Environment.OSVersion.Platform == PlatformID.Unix)
				{
					// The path is wrapped in quotes so a folder name with spaces reaches xdg-open
					// as one argument.
					Process.Start("xdg-open", "\"" + sFilename + "\"");
				}
				else
				{
					Process.Start(sFilename);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(m_RM.GetString("ProblemWith") + sFilename + "\r\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Lists every code page number the runtime accepts, one line each, after a confirmation
		/// and a save dialog. The finally block closes the writer and the dialog and resets the
		/// cursor on every exit path, including the early returns.
		/// </summary>
		private void m_btGetEncodings_Click(object sender, System.EventArgs e)
		{
			StreamWriter sw = null;
			int nItem = 0;
			Encoding ec = null;
			SaveFileDialog sfd = null;

			try
			{
				if(MessageBox.Show(m_RM.GetString("ListEncWarning"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}

				sfd = new SaveFileDialog();
				sfd.FileName = m_RM.GetString("ListEncFilename");
				sfd.Title = m_RM.GetString("ListEncTitle");
				if(sfd.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				Refresh();
				Cursor = Cursors.WaitCursor;
				sw = new StreamWriter(sfd.FileName, false);
				sw.WriteLine(m_RM.GetString("ListEncHeader"));
				// Every number from -100 to 65534 is tried; GetEncoding throws for unknown numbers
				// and the inner catch skips them, so nItem counts only written lines.
				for(int nLoop = -100; nLoop < 65535; nLoop++)
				{
					try
					{
						ec = Encoding.GetEncoding(nLoop);
						// Commas in the display name become semicolons so each line keeps exactly
						// six comma-separated fields.
						sw.WriteLine("{0},{1},{2},{3},{4},{5}", nLoop, ec.BodyName, ec.CodePage, ec.EncodingName.Replace(',', ';'), ec.WebName, ec.WindowsCodePage);
						nItem++;
					}
					catch
					{
						// Do nothing
					}
				}
				MessageBox.Show(string.Format(m_RM.GetString("ListEncSummary"), nItem), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if(sw != null)
				{
					sw.Close();
				}
				if(sfd != null)
				{
					sfd.Dispose();
				}
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Writes a sample string through code page 1252 to Output1.txt in the working directory;
		/// characters that encoding lacks are handled by its fallback.
		/// </summary>
		private void Test1()
		{
			try
			{
				StreamWriter sw = new StreamWriter("Output1.txt", false, Encoding.GetEncoding(1252));
				sw.Write("ā=a-macron, 日本語=nihongo");
				sw.Close();
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void Test2()
		{
			try
			{
				string input = "ā=a-macron, 日本語=nihongo";
				Encoding e = Encoding.GetEncoding(932);
				StreamWriter sw = new StreamWriter("Output2.txt", false, e);
				// Ten bytes are enough for the encoding of one char.
				byte[] b = new byte[10];
				for(int nLoop = 0; nLoop < input.Length; nLoop++)
				{
					if(input[nLoop] < 128)
					{
						sw.Write(input[nLoop]);
					}
					else
					{
						int count = e.GetBytes(input, nLoop, 1, b, 0);
						if(count == 1 && b[0] < 128)
						{
							sw.Write("\\u{0:x4}", (int) input[nLoop]);        // Add the Unicode escape
						}
						else
						{
							sw.Write(input[nLoop]);
						}
					}
				}
				sw.Close();
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Loads Input.xml from the working directory, inserts a newPara element after the root's
		/// first child and saves Output.xml; with no children, InsertAfter with a null reference
		/// inserts at the start.
		/// </summary>
		private void Test3()
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load("Input.xml");
				XmlNode nodRoot = doc.DocumentElement;
				XmlElement Para = doc.CreateElement("newPara");
				Para.InnerText = "ā=a-macron";
				nodRoot.InsertAfter(Para, nodRoot.FirstChild);
				doc.Save("Output.xml");
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Each test catches its own errors, so all three run and the final message always
			// appears.
			Test1();
			Test2();
			Test3();
			MessageBox.Show(m_RM.GetString("TestDone"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
