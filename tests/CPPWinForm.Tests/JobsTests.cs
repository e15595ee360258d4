/*
 * One test a job: the start through Module.Main, Send, Refresh and Special through Form1 as the
 * program creates it, and the localhost proxy's Begin/End pairs. All need the display and the
 * running stand-in service, and share them, so they stay in this one class and run one at a time.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CPPWinForm;
using Xunit;

/// <summary>
/// Each test drives Form1's controls by name with PerformClick, then reads the outcome from the
/// listMsg ListBox, from the message box's private text field, or from the DataSets the proxy
/// returns. Tests that open windows poll Application.OpenForms with a WinForms Timer, so the check
/// runs on the message loop that Main or the message box keeps pumping. A Guid in each sender name
/// keeps rows from other runs from matching. ShownForm and Lines are the shared helpers for
/// creating and reading the form.
/// </summary>
public class JobsTests
{
	[Fact]
	public void MainOpensTheWindowAndReturnsZero()
	{
		object result = null;
		bool opened = false;
		// Main runs its own message loop, so it is invoked on a separate thread. The timer created
		// there ticks on that loop until Form1 appears, records whether it is visible and closes
		// it, which lets Main return.
		Thread thread = new Thread(() =>
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Tick += (s, e) =>
			{
				Form window = Application.OpenForms["Form1"];
				if (window == null) return;
				timer.Stop();
				opened = window.Visible;
				window.Close();
			};
			timer.Start();
			result = typeof(Form1).Assembly.GetType("Module").GetMethod("Main").Invoke(null, null);
		});
		// A background thread cannot keep the test process alive if Join gives up after 30
		// seconds.
		thread.IsBackground = true;
		thread.Start();
		Assert.True(thread.Join(30000));
		Assert.True(opened);
		Assert.Equal(0, result);
	}

	[Fact]
	public void SendShowsEachMessageOfTheBoardOnce()
	{
		string from = "Send " + Guid.NewGuid();
		using (Form1 form = ShownForm())
		{
			form.Controls["txtFrom"].Text = from;
			form.Controls["txtText"].Text = "pierwsza";
			((Button)form.Controls["cmdSend"]).PerformClick();
			form.Controls["txtText"].Text = "druga";
			((Button)form.Controls["cmdSend"]).PerformClick();
			string[] lines = Lines(form);
			// Single, not Contains, checks that after the second send the first message is listed
			// exactly once.
			Assert.Single(lines, line => line == from + ": pierwsza");
			Assert.Contains(from + ": druga", lines);
		}
	}

	[Fact]
	public void RefreshShowsTheBoardThatGetReturns()
	{
		string from = "Refresh " + Guid.NewGuid();
		new MyWebService.Repository().Append(from, "Hej");
		using (Form1 form = ShownForm())
		{
			((Button)form.Controls["cmdRefresh"]).PerformClick();
			Assert.Contains(from + ": Hej", Lines(form));
		}
	}

	[Fact]
	public void SpecialShowsTheProductInAMessageBox()
	{
		string shown = null;
		using (Form1 form = ShownForm())
		using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
		{
			// Formatting uses the current culture's decimal separator; 2.5 times 4 gives the
			// expected "10".
			form.Controls["txtFrom"].Text = 2.5.ToString();
			form.Controls["txtText"].Text = "4";
			timer.Tick += (s, e) =>
			{
				// The first open form that is not a Form1 is taken as the message box.
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
				if (box == null) return;
				timer.Stop();
				shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				box.Close();
			};
			// The timer must start before the click, because PerformClick does not return while
			// the box is open.
			timer.Start();
			((Button)form.Controls["cmdSpecial"]).PerformClick();
		}
		Assert.Equal("10", shown);
	}

	[Fact]
	public void LocalhostProxyAppendsAndGetsThroughBeginEnd()
	{
		string from = "Async " + Guid.NewGuid();
		localhost.Repository service = new localhost.Repository();
		// Begin is called with no callback or state, and End waits for the call, so each pair runs
		// as one blocking call.
		DataSet appended = service.EndAppend(service.BeginAppend(from, "Cześć", null, null));
		DataSet board = service.EndGet(service.BeginGet(null, null));
		Predicate<DataRow> sent = row => from.Equals(row["from"]) && "Cześć".Equals(row["tekst"]);
		Assert.Contains(appended.Tables[0].Rows.Cast<DataRow>(), sent);
		Assert.Contains(board.Tables[0].Rows.Cast<DataRow>(), sent);
	}

	static Form1 ShownForm()
	{
		Form1 form = new Form1();
		form.Show();
		return form;
	}

	static string[] Lines(Form1 form)
	{
		return ((ListBox)form.Controls["listMsg"]).Items.Cast<string>().ToArray();
	}
}
