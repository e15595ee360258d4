/*
 * Starts the program by forwarding Main to WinMain, which marks the thread as single-threaded
 * apartment and runs Form1's message loop; CNativeCalc is a separate helper that multiplies two
 * doubles.
 */
using System;
using System.Threading;
using System.Windows.Forms;

internal class Module
{
	[STAThread]
	public static int Main()
	{
		return WinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 1);
	}

	public static int WinMain(IntPtr hInstance, IntPtr hPrevInstance, IntPtr lpCmdLine, int nCmdShow)
	{
		// Set the default thread apartment state in the runtime to be STA (Single Threaded Apartment)
		Thread.CurrentThread.ApartmentState = ApartmentState.STA;
		Application.Run(new CPPWinForm.Form1());

		// Reached only after the form closes and Application.Run returns; the exit code is always
		// 0.
		return 0;
	}
}

namespace CPPWinForm
{
	internal class CNativeCalc
	{
		public CNativeCalc()
		{
		}

		public double Multiply(double P1, double P2)
		{
			double result = P1 * P2;
			return result;
		}
	}
}
