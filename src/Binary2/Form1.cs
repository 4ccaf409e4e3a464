/*
 * Converts text between characters and space-separated binary codes in one window. Convert enables
 * Paste when the input is non-empty, then calls stringConvert, which reads the String and Binary
 * radio buttons to pick the direction. Paste copies the result back into the input so it can be
 * converted the other way after switching the radio button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Binary2  {
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblInput;
		private System.Windows.Forms.TextBox txtInput;
		private System.Windows.Forms.Button btnConvert;
		private System.Windows.Forms.GroupBox gbxBinary;
		private System.Windows.Forms.RadioButton rbtnString;
		private System.Windows.Forms.RadioButton rbtnBinary;
		private System.Windows.Forms.TextBox txtResult;
		private System.Windows.Forms.Label lblChars;
		private System.Windows.Forms.Label lblTotalChars;
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.ToolTip tipConvert = new System.Windows.Forms.ToolTip();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.lblInput = new System.Windows.Forms.Label();
			this.txtInput = new System.Windows.Forms.TextBox();
			this.btnConvert = new System.Windows.Forms.Button();
			this.gbxBinary = new System.Windows.Forms.GroupBox();
			this.rbtnBinary = new System.Windows.Forms.RadioButton();
			this.rbtnString = new System.Windows.Forms.RadioButton();
			this.txtResult = new System.Windows.Forms.TextBox();
			this.lblChars = new System.Windows.Forms.Label();
			this.lblTotalChars = new System.Windows.Forms.Label();
			this.btnSelect = new System.Windows.Forms.Button();
			this.gbxBinary.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblInput
			// 
			this.lblInput.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblInput.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInput.Location = new System.Drawing.Point(16, 8);
			this.lblInput.Name = "lblInput";
			this.lblInput.Size = new System.Drawing.Size(184, 24);
			this.lblInput.TabIndex = 0;
			this.lblInput.Text = "Enter a String...";
			this.lblInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtInput
			// 
			this.txtInput.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtInput.Location = new System.Drawing.Point(8, 32);
			this.txtInput.MaxLength = 2147483646;
			this.txtInput.Multiline = true;
			this.txtInput.Name = "txtInput";
			this.txtInput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtInput.Size = new System.Drawing.Size(528, 120);
			this.txtInput.TabIndex = 1;
			this.txtInput.Text = "";
			this.txtInput.WordWrap = false;
			// 
			// btnConvert
			// 
			this.btnConvert.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnConvert.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnConvert.Location = new System.Drawing.Point(664, 112);
			this.btnConvert.Name = "btnConvert";
			this.btnConvert.Size = new System.Drawing.Size(104, 40);
			this.btnConvert.TabIndex = 3;
			this.btnConvert.Text = "Convert!";
			this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
			this.btnConvert.MouseHover += new System.EventHandler(this.btnConvert_MouseHover);
			// 
			// gbxBinary
			// 
			this.gbxBinary.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.rbtnBinary,
																					this.rbtnString});
			this.gbxBinary.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbxBinary.Location = new System.Drawing.Point(552, 24);
			this.gbxBinary.Name = "gbxBinary";
			this.gbxBinary.Size = new System.Drawing.Size(216, 48);
			this.gbxBinary.TabIndex = 4;
			this.gbxBinary.TabStop = false;
			this.gbxBinary.Text = "Convert from...";
			// 
			// rbtnBinary
			// 
			this.rbtnBinary.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnBinary.Location = new System.Drawing.Point(120, 16);
			this.rbtnBinary.Name = "rbtnBinary";
			this.rbtnBinary.Size = new System.Drawing.Size(72, 24);
			this.rbtnBinary.TabIndex = 1;
			this.rbtnBinary.Text = "Binary";
			this.rbtnBinary.CheckedChanged += new System.EventHandler(this.rbtnBinary_CheckedChanged);
			// 
			// rbtnString
			// 
			this.rbtnString.Checked = true;
			this.rbtnString.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbtnString.Location = new System.Drawing.Point(8, 16);
			this.rbtnString.Name = "rbtnString";
			this.rbtnString.Size = new System.Drawing.Size(64, 24);
			this.rbtnString.TabIndex = 0;
			this.rbtnString.TabStop = true;
			this.rbtnString.Text = "String";
			// 
			// txtResult
			// 
			this.txtResult.Location = new System.Drawing.Point(8, 160);
			this.txtResult.MaxLength = 0;
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ReadOnly = true;
			this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtResult.Size = new System.Drawing.Size(760, 168);
			this.txtResult.TabIndex = 5;
			this.txtResult.Text = "";
			this.txtResult.WordWrap = false;
			// 
			// lblChars
			// 
			this.lblChars.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblChars.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblChars.Location = new System.Drawing.Point(696, 336);
			this.lblChars.Name = "lblChars";
			this.lblChars.Size = new System.Drawing.Size(72, 20);
			this.lblChars.TabIndex = 6;
			this.lblChars.Text = "0";
			this.lblChars.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTotalChars
			// 
			this.lblTotalChars.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblTotalChars.Location = new System.Drawing.Point(560, 336);
			this.lblTotalChars.Name = "lblTotalChars";
			this.lblTotalChars.Size = new System.Drawing.Size(128, 23);
			this.lblTotalChars.TabIndex = 7;
			this.lblTotalChars.Text = "Total Charactors:";
			// 
			// btnSelect
			// 
			this.btnSelect.Enabled = false;
			this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSelect.Location = new System.Drawing.Point(552, 112);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(96, 40);
			this.btnSelect.TabIndex = 8;
			this.btnSelect.Text = "Paste";
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// Form1
			// 
			this.AcceptButton = this.btnConvert;
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(774, 356);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.lblTotalChars);
			this.Controls.Add(this.lblChars);
			this.Controls.Add(this.txtResult);
			this.Controls.Add(this.gbxBinary);
			this.Controls.Add(this.btnConvert);
			this.Controls.Add(this.txtInput);
			this.Controls.Add(this.lblInput);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BinaryStrings";
			this.gbxBinary.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnConvert_Click(object sender, System.EventArgs e)
		{
			// Paste is only enabled here, and it stays enabled even if the input is later cleared.
			if (txtInput.Text.Length > 0)
				btnSelect.Enabled = true;
			
			stringConvert();
		}

		/// <summary>
		/// Converts txtInput by the checked radio button, and shows the result and its character count.
		/// </summary>
		private void stringConvert()
		{
			string[] codes;
			if (rbtnString.Checked)
			{
				codes = new string[txtInput.Text.Length];
				for (int i = 0; i < codes.Length; i++)
					codes[i] = Convert.ToString(txtInput.Text[i], 2).PadLeft(8, '0');
				txtResult.Text = String.Join(" ", codes);
			}
			else
			{
				// Spaces and line breaks both separate codes, and repeated separators are dropped,
				// so codes can span lines. A token holding any digit other than 0 or 1 makes
				// Convert.ToInt32 throw.
				codes = txtInput.Text.Split(new char[] {' ', '\r', '\n'}, StringSplitOptions.RemoveEmptyEntries);
				char[] chars = new char[codes.Length];
				for (int i = 0; i < codes.Length; i++)
					chars[i] = (char)Convert.ToInt32(codes[i], 2);
				txtResult.Text = new string(chars);
			}
			// In String mode this counts input characters, and in Binary mode it counts parsed
			// codes.
			lblChars.Text = codes.Length.ToString();
		}

		/// <summary>
		/// Fires when Binary is checked and again when String is checked.
		/// </summary>
		private void rbtnBinary_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnBinary.Checked)
				lblInput.Text = "Enter Binary...";
			else
				lblInput.Text = "Enter a String...";
		}

		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			txtInput.Text = txtResult.Text;
		}

		private void btnConvert_MouseHover(object sender, System.EventArgs e)
		{
			if (rbtnString.Checked)
				tipConvert.SetToolTip(btnConvert, "String to Binary");
			else
				tipConvert.SetToolTip(btnConvert, "Binary to String");
		}

	}
}
