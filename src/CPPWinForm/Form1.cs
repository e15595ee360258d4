/*
 * Shows the message board window with sender and text boxes, a list box and three buttons wired up
 * in InitializeComponent. Load seeds dataSet1 with an empty data set. Send and Refresh each create
 * a new Repository proxy, make a blocking SOAP call, replace dataSet1 with the returned data set
 * and then call MyBind to display it. Special multiplies the numbers in the two boxes with
 * CNativeCalc and shows the product.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace CPPWinForm
{
	/// <summary>
	/// Summary for Form1
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.Button cmdSend;
		private System.Windows.Forms.Button cmdRefresh;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdSpecial;

		private System.Windows.Forms.ListBox listMsg;
		private System.Windows.Forms.TextBox txtFrom;
		private System.Windows.Forms.TextBox txtText;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		private void InitializeComponent()
		{
			this.listMsg = new System.Windows.Forms.ListBox();
			this.txtFrom = new System.Windows.Forms.TextBox();
			this.txtText = new System.Windows.Forms.TextBox();
			this.cmdSend = new System.Windows.Forms.Button();
			this.cmdRefresh = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdSpecial = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listMsg
			// 
			this.listMsg.Location = new System.Drawing.Point(0, 0);
			this.listMsg.Name = "listMsg";
			this.listMsg.Size = new System.Drawing.Size(384, 160);
			this.listMsg.TabIndex = 0;
			// 
			// txtFrom
			// 
			this.txtFrom.Location = new System.Drawing.Point(120, 168);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new System.Drawing.Size(256, 20);
			this.txtFrom.TabIndex = 1;
			this.txtFrom.Text = "";
			// 
			// txtText
			// 
			this.txtText.Location = new System.Drawing.Point(120, 192);
			this.txtText.Name = "txtText";
			this.txtText.Size = new System.Drawing.Size(256, 20);
			this.txtText.TabIndex = 2;
			this.txtText.Text = "";
			// 
			// cmdSend
			// 
			this.cmdSend.Location = new System.Drawing.Point(8, 224);
			this.cmdSend.Name = "cmdSend";
			this.cmdSend.TabIndex = 3;
			this.cmdSend.Text = "Wyślij";
			this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
			// 
			// cmdRefresh
			// 
			this.cmdRefresh.Location = new System.Drawing.Point(304, 224);
			this.cmdRefresh.Name = "cmdRefresh";
			this.cmdRefresh.TabIndex = 4;
			this.cmdRefresh.Text = "Odśwież";
			this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 168);
			this.label1.Name = "label1";
			this.label1.TabIndex = 5;
			this.label1.Text = "Od:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 192);
			this.label2.Name = "label2";
			this.label2.TabIndex = 6;
			this.label2.Text = "Tekst:";
			// 
			// cmdSpecial
			// 
			this.cmdSpecial.Location = new System.Drawing.Point(144, 224);
			this.cmdSpecial.Name = "cmdSpecial";
			this.cmdSpecial.Size = new System.Drawing.Size(104, 23);
			this.cmdSpecial.TabIndex = 7;
			this.cmdSpecial.Text = "Specjalne C++";
			this.cmdSpecial.Click += new System.EventHandler(this.cmdSpecial_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(392, 350);
			this.Controls.Add(this.cmdSpecial);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdRefresh);
			this.Controls.Add(this.cmdSend);
			this.Controls.Add(this.txtText);
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.listMsg);
			this.Name = "Form1";
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}

		private void cmdSend_Click(object sender, System.EventArgs e)
		{
			MyWebService.Repository s = new MyWebService.Repository();
			// The call blocks the UI thread until the service answers, so the window stops
			// responding meanwhile; a network or SOAP failure surfaces as an exception thrown out
			// of this click handler.
			this.dataSet1 = s.Append(txtFrom.Text, txtText.Text);
			this.MyBind();
		}
		private System.Data.DataSet dataSet1;
		private void cmdRefresh_Click(object sender, System.EventArgs e)
		{
			MyWebService.Repository s = new MyWebService.Repository();
			this.dataSet1 = s.Get();
			this.MyBind();
		}
		private void Form1_Load(object sender, System.EventArgs e)
		{
			this.dataSet1 = new DataSet();
		}
		private void MyBind()
		{
			this.listMsg.Items.Clear();
			foreach (DataRow row in this.dataSet1.Tables[0].Rows)
			{
				this.listMsg.Items.Add(row["from"] + ": " + row["tekst"]);
			}
		}
		private void cmdSpecial_Click(object sender, System.EventArgs e)
		{
			CNativeCalc calc = new CNativeCalc();
			double result = calc.Multiply(double.Parse(txtFrom.Text), double.Parse(txtText.Text));
			MessageBox.Show(result.ToString());
		}
	}
}
